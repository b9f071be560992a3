/*
 * Holds dive computer model names as string constants, two model-number strings, and an array
 * built from those names. DCArray copies the constant values in a fixed order, so a new model name
 * is listed there only if it is also added to the array initializer.
 */
namespace Assets.Scripts.UI.Helpers
{
    public partial struct DiveComputersConstId
    {
        /// <summary>
        /// Unknown is the only name here that DCArray leaves out, so looping over the array never
        /// yields it.
        /// </summary>
        public const string Unknown = "--"; //no quotes here, already in.
        public const string Predator = "Predator";
        public const string Petrel = "Petrel";
        public const string Petrel2 = "Petrel 2";
        public const string Petrel3 = "Petrel 3";
        public const string Perdix = "Perdix";
        public const string PerdixAi = "Perdix AI";
        public const string Perdix2 = "Perdix 2";
        public const string Nerd = "NERD";
        public const string Nerd2 = "NERD 2";
        public const string Teric = "Teric";
        public const string Tern = "Tern";
        public const string TernTx = "Tern TX";
        public const string Peregrine = "Peregrine";
        public const string PeregrineTx = "Peregrine TX";
        public const string Pursuit = "Pursuit";
        public const string GF = "GF";
        public const string ShearwaterDevice = "Shearwater Device"; //prepared for gracefull degradation
    }

    public partial class DiveComputerModelNumberAscii
    {
        /// <summary>
        /// Model numbers are kept as text rather than numbers, so they must be compared as strings:
        /// "15301" and 15301 do not match.
        /// </summary>
        public const string Tern = "15301";
        public const string TernTx = "15302";
    }
    public partial class DiveComputerProductArray
    {
        public DiveComputerProductArray() { }
        /// <summary>
        /// This is a public static field without readonly, so every caller shares one array, and
        /// any code can replace it or overwrite its entries. Its order sets the order in which the
        /// names are enumerated.
        /// </summary>
        public static string[] DCArray = new string[] { 
          DiveComputersConstId.Predator, 
          DiveComputersConstId.Petrel, 
          DiveComputersConstId.Petrel2, 
          DiveComputersConstId.Petrel3, 
          DiveComputersConstId.Perdix, 
          DiveComputersConstId.PerdixAi, 
          DiveComputersConstId.Perdix2,
          DiveComputersConstId.Nerd,
          DiveComputersConstId.Nerd2,
          DiveComputersConstId.Teric,
          DiveComputersConstId.Tern,
          DiveComputersConstId.TernTx,
          DiveComputersConstId.Peregrine,
          DiveComputersConstId.PeregrineTx,
          DiveComputersConstId.Pursuit, 
          DiveComputersConstId.GF,
          DiveComputersConstId.ShearwaterDevice
    };
    
    }
}
