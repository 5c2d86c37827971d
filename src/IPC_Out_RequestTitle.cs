/*
 * Queues a <requesttitle/> line, ended by a newline, in the outgoing IPC box.
 */
using System;

namespace ScriptedController
{
	public class IPC_Out_RequestTitle
	{
		private static string nl = Environment.NewLine;

		public static void Make()
		{
			IPC_OutBox.AddContent("<requesttitle/>" + nl);
		}
	}
}
