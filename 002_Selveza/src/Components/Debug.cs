/*
 * Prints text to the console while a private switch is on; it starts on and nothing here turns it
 * off.
 */
using System;


namespace Selveza.Components
{
    public class Debug
    {
        public Debug()
        { }

        private static bool _debugEnabled = true;

        public static void Print(string value)
        {
            if (_debugEnabled)
            {
                Console.WriteLine(value);
            }
        }
    }
}
