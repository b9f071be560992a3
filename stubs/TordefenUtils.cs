// Replacement for the outside utility library: only the RemoveMs extension that the library calls.
using System;

namespace TordefenUtils
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The same instant with its sub-second part dropped, keeping the Kind.
        /// </summary>
        public static DateTime RemoveMs(this DateTime dateTime)
        {
            return new DateTime(dateTime.Ticks - dateTime.Ticks % TimeSpan.TicksPerSecond, dateTime.Kind);
        }
    }
}
