using System.Windows.Forms;

namespace ScriptedController
{
	// Builds application output messages.
	public class IPC_Out_GoTo
	{
		static string nl = "\r\n";

		// Build and post application message.
		public static void Make(GoData GD)
		{
			string d1 = "<solutionint>";
			string d2 = "</solutionint>" + nl;
			string d3 = d1 + GD.SolutionInt + d2;
	
			string d4 = "<displayint>";
			string d5 = "</displayint>" + nl;
			string d6 = d4 + GD.DisplayInt + d5;
	
			string g1 = d3 + d6;
	
			string m1 = "<goto>" + nl;
			string m2 = "</goto>" + nl;
			IPC_OutBox.AddContent(m1 + g1 + m2);

			IO_LoggerFile.Post("Solution (go to) requested.");
		}
	}
}
