using System;
using System.IO;
using System.Text;

namespace ScriptedController
{
	// A global object queried by the Program scheduler to determine when
	// a file arrival has occurred.
	public class IPC_InBox
	{
		static StringBuilder Archive = new StringBuilder(10000);

		static string Message;

		static bool ShowPipeErrors = false;

		static int ArchiveCount = 0;

		public static string GetArchive()
		{
			return Archive.ToString();
		}

		public static int GetArchiveCount()
		{
			return ArchiveCount;
		}

		public static int GetArchiveBytes()
		{
			return Archive.Length;
		}

		public static void ClearArchive()
		{
			Archive.Length = 0;
			ArchiveCount = 0;
		}

		static bool Locked = false;

		// Detects message arrived.
		public static void Receive()
		{
			if(Locked)
				return;

			if(!System.IO.File.Exists(IPC_Pipe.In))
				return;

			StreamReader SR;

			try
			{
				Locked = true;
				MainWindow.AddMessageParser("Working");

				using(SR = new StreamReader(IPC_Pipe.In))
					Message = SR.ReadToEnd();
			}
			catch(Exception ex)
			{
				// On a read failure the pipe file is left in place, so the next poll retries it.
				Locked = false;

				if(!ShowPipeErrors)
					return;

				string nl, Alert;
				Alert = "";
				nl = Environment.NewLine;
				Alert += "Scripted controller pipe inbox failure.";
				Alert += nl + nl;
				Alert += ex.ToString();
				MsgBox.Show(Alert);
			}

			// Locked is still true only if the read succeeded.
			if(!Locked)
				return;

			Archive.Append(Message);
			ArchiveCount++;

			// The file is deleted before parsing, so a new message can arrive during the parse; a
			// failure in either still unlocks the inbox for the next poll.
			try
			{
				System.IO.File.Delete(IPC_Pipe.In);

				Msg_Parser.Call(Message);
				MainWindow.AddMessageParser("Ready");
			}
			finally
			{
				Locked = false;
			}
		}
	}
}
