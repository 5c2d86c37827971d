namespace ScriptedController
{
	// This work object sets a flag that tells the Application Work Manager to skip
	// to the next activity start when an error occurs.
	public class Work_SkipAheadOnError : Work_Base
	{
		public Work_SkipAheadOnError()
		{
			Task="Skip Ahead On Error";
		}

		/// <summary>
		/// Sets the flag only when the queued step runs, so it affects steps after it.
		/// </summary>
		public override void Calc()
		{
			IO_LoggerFile.Post("Skip Ahead On Error");
			WorkManager.SkipAheadOnError = true;
		}
	}
}
