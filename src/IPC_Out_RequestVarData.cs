using System;
using System.Windows.Forms;

namespace ScriptedController
{
	// Builds application output messages.
	public class IPC_Out_RequestVarData
	{
		// Build and post application message.
		public static void Make(int Index)
		{
			string s = "\r\n";

			string d1 = "<requestvardata>";
			string d2 = "</requestvardata>" + s;

			IPC_OutBox.AddContent(d1 + Index.ToString() + d2);
		}
	}
}
