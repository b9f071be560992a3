// Replacement for the outside remote-time library. In place of a time server's answer, the clock
// offset comes from the setting REMOTE_TIME_OFFSET_MS (environment variable, whole milliseconds);
// unset or not a number gives 0, meaning no remote time is known.
using System;

namespace QUARITOR.RemoteTime
{
    public static class RemoteDateTime
    {
        public static DateTime UtcNow
        {
            get { return DateTime.UtcNow.AddMilliseconds(GetOffsetMs()); }
        }

        public static long GetOffsetMs()
        {
            long offset;
            return long.TryParse(Environment.GetEnvironmentVariable("REMOTE_TIME_OFFSET_MS"), out offset) ? offset : 0;
        }
    }
}
