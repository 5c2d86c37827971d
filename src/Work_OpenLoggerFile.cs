namespace ScriptedController
{
	public class Work_OpenLoggerFile : Work_Base
	{
		public string Filename;
		public bool Append;

		public Work_OpenLoggerFile()
		{
			Task = "Open Logger File";
			Append = false;
		}
		/// <summary>
		/// A new logger file starts over; with append/ the file is kept and added to.
		/// </summary>
		public override void Calc()
		{
			IO_LoggerFile.SetFilename(Filename);
			MainWindow.AddLoggerFile(Filename);
			if (Append)
			{
				Manager_Filenames.AddLoggerFile(Filename);
				IO_LoggerFile.Post("Appending to LOG : " + Filename);
			}
			else
			{
				IO_LoggerFile.Create();
			}
		}
	}
}
