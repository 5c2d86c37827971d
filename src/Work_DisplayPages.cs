namespace ScriptedController
{
	public class Work_DisplayPages : Work_Base
	{
		public Work_DisplayPages()
		{
			Task = "Display Pages";
		}
		/// <summary>
		/// From here on, pages the solver sends are shown in a message box as well as logged.
		/// </summary>
		public override void Calc()
		{
			IO_LoggerFile.Post("Display Pages");
			PageManager.DisplayPages = true;
		}
	}
}
