// Stand-in for the game engine's logging: only Debug.LogError, writing to standard error.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
