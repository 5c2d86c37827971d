/*
 * Adds an empty restart tag, newline-ended, to the IPC out box and logs the restart request.
 */
using System;

namespace ScriptedController
{
	public class IPC_Out_Restart
	{
		private static string nl = Environment.NewLine;

		public static void Make()
		{
			IPC_OutBox.AddContent("<restart/>" + nl);
			IO_LoggerFile.Post("Model restart requested.");
		}
	}
}
