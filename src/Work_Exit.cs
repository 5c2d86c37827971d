namespace ScriptedController
{
	/// <summary>
	/// Work item that logs the script's exit request and then calls MainWindow.CloseApplication.
	/// </summary>
	public class Work_Exit : Work_Base
	{
		public Work_Exit() 
		{
			Task = "Exit";
		}

		public override void Calc()
		{
			IO_LoggerFile.Post("Script requests exit from scripted controller.");
			MainWindow.CloseApplication();
		}
	}
}
