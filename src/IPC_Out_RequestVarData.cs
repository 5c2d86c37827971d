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
			IPC_OutBox.AddContent("<requestvardata>" + Index.ToString() + "</requestvardata>\r\n");
		}
	}
}
