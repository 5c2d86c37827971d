/*
 * Adds an empty requestvarroster tag, newline-ended, to the IPC out box; it writes no log entry.
 */
using System;

namespace ScriptedController
{
	public class IPC_Out_RequestVarRoster
	{
		private static string nl = Environment.NewLine;

		public static void Make()
		{
			IPC_OutBox.AddContent("<requestvarroster/>" + nl);
		}
	}
}
