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
			IPC_OutBox.AddContent("<goto>" + nl
				+ "<solutionint>" + GD.SolutionInt + "</solutionint>" + nl
				+ "<displayint>" + GD.DisplayInt + "</displayint>" + nl
				+ "</goto>" + nl);

			IO_LoggerFile.Post("Solution (go to) requested.");
		}
	}
}
