namespace ScriptedController
{
	// This work object sets a flag that tells the Application Work Manager to skip
	// to the next activity start when an error occurs.
	public class Script_SkipAheadOnError // <skipaheadonerror/>
	{
		/// <summary>
		/// Only queues the work object; the flag is set later, when the work step runs.
		/// </summary>
		public static void Empty(PData PD)
		{
			new Work_SkipAheadOnError();
		}
	}
}
