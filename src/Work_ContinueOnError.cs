namespace ScriptedController
{
	// This work object sets a flag that tells the Application Work Manager to ignore
	// script errors through an activity.
	public class Work_ContinueOnError : Work_Base
	{
		public Work_ContinueOnError()
		{
			Task="Continue On Error";
		}

		/// <summary>
		/// The flag is set when this step runs, not while the script is being parsed.
		/// </summary>
		public override void Calc()
		{
			IO_LoggerFile.Post("Continue On Error");
			WorkManager.ContinueOnError = true;
		}
	}
}
