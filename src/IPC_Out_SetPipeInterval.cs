using System;
using System.Windows.Forms;

namespace ScriptedController
{
//	<solverin>
//	<setpipeinterval>
//	2000
//	</setpipeinterval>
//	</solverin>

	// Builds application output messages.
	public class IPC_Out_SetPipeInterval
	{
		// Build and post application message.
		public static void Make(string PipeInterval)
		{
			IPC_OutBox.AddContent("<setpipeinterval>" + PipeInterval + "</setpipeinterval>"
				+ Environment.NewLine);
		}
	}
}
