using System;
using System.Windows.Forms;

namespace ScriptedController
{
//	<app>
//	<setpipeinterval>
//	2000
//	</setpipeinterval>
//	</app>

	// Builds application output messages.
	public class IPC_Out_SetPipeInterval
	{
		// Build and post application message.
		public static void Make(string PipeInterval)
		{
			string s = Environment.NewLine;

			string d1 = "<setpipeinterval>";
			string d2 = "</setpipeinterval>" + s;

			IPC_OutBox.AddContent(d1 + PipeInterval + d2);
		}
	}
}
