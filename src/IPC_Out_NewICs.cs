/*
 * Adds an empty newics tag, newline-ended, to the IPC out box and logs the request.
 */
using System;

namespace ScriptedController
{
	public class IPC_Out_NewICs
	{
		private static string nl = Environment.NewLine;

		public static void Make()
		{
			IPC_OutBox.AddContent("<newics/>" + nl);
			IO_LoggerFile.Post("New IC's requested.");
		}
	}
}
