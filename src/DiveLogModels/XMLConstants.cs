/*
 * Supplies the lowercase strings "true" and "false" as shared constants.
 */
namespace DiveLogModels
{
    public static class XMLConstants
    {
        public const string RELIABLE_TRUE = "true";
        public const string RELIABLE_FALSE = "false";
    }
}
