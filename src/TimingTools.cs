/*
 * Returns local clock time in seconds; each tick is 100 ns, so 25,000,000 ticks give 2.5.
 */
using System;

namespace ScriptedController
{
	public class TimingTools
	{
        private static double TicksToSecs = 10000000.0;

        public static double GetSeconds()
        {
            return DateTime.Now.Ticks / TicksToSecs;
        }
	}
}
