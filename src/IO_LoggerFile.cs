/*
 * Keeps one static log file name that every writing method uses. SetFilename must come before
 * Create, which registers the name and writes a timestamped header line. Post, AppendLine and
 * NewLine all go through Append, which appends to the file and reports "Done" or "Failed" in the
 * main window. Close clears the name, and after that GetFilename shows a message box and returns
 * null.
 */
using System;

namespace ScriptedController
{
	public class IO_LoggerFile
	{
		public static void SetFilename(string FilenameArg)
		{
			Filename = FilenameArg;
		}
		public static string GetFilename()
		{
			if (Filename == null)
			{
				MsgBox.Show("Requesting name of Logger File, but it" +
					" has not yet been named.");
				return null;
			}
			else
				return Filename;
		}
		/// <summary>
		/// Create writes rather than appends, so it starts the file with only the header line.
		/// </summary>
		public static void Create()
		{
			Manager_Filenames.AddLoggerFile(Filename);

			IO_Carrier IOC = new IO_Carrier();

			string CRLF = Environment.NewLine;
		
			IOC.Filename = Filename;

			IOC.Content = Timestamp.Get()
				+ " Creating LOG : " + Filename + CRLF;

			IO_Writer.Write(IOC);

			if (IOC.OK)
				MainWindow.AddLoggerStatus("Creating ... Done");
			else
				MainWindow.AddLoggerStatus("Creating ... Failed");
		}
		public static void Append(string Content)
		{
			IO_Carrier IOC = new IO_Carrier();

			IOC.Filename = Filename;
			IOC.Content = Content;

			IO_Writer.Append(IOC);

			if (IOC.OK)
				MainWindow.AddLoggerStatus("Appending ... Done");
			else
				MainWindow.AddLoggerStatus("Appending ... Failed");
		}
		/// <summary>
		/// Returns early when no file is named, so a second Close neither touches the window nor
		/// changes state.
		/// </summary>
		public static void Close()
		{
			if (Filename == null)
				return;

			Filename = null;

			MainWindow.AddLoggerFile("None");
			MainWindow.AddLoggerStatus("Closing ... Done");
		}
		/// <summary>
		/// Post("Run") appends a blank line, then the time, two spaces and "Run", and then a line
		/// end.
		/// </summary>
		public static void Post(string Activity)
		{
			string CRLF = Environment.NewLine;
			string Msg = "";

			Msg += CRLF;
			Msg += Timestamp.GetTime() + "  " + Activity + CRLF;

			Append(Msg);
		}
		public static void AppendLine(string Content)
		{
			string CRLF = Environment.NewLine;

			Append(Content + CRLF);
		}
		public static void NewLine()
		{
			AppendLine("");
		}

		/// <summary>
		/// Null until SetFilename runs and again after Close.
		/// </summary>
		private static string Filename = null;
	}
}
