/*
 * Adds an empty requestparmroster tag, newline-ended, to the IPC out box and logs the request.
 */
using System;

namespace ScriptedController
{
	public class IPC_Out_RequestParmRoster
	{
		private static string nl = Environment.NewLine;

		public static void Make()
		{
			IPC_OutBox.AddContent("<requestparmroster/>" + nl);
			IO_LoggerFile.Post("Parameter roster requested.");
		}
	}
}
