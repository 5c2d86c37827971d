/*
 * Queues a setvalue message with the variable name and value placed as given inside var and val
 * tags, one tag per line. It then logs the request.
 */
using System;

namespace ScriptedController
{
	public class IPC_Out_SetValue
	{
		public static void Make(string VarArg, string ValArg)
		{
			string CRLF = Environment.NewLine;

			IPC_OutBox.AddContent("<setvalue>" + CRLF
				+ "<var>" + VarArg + "</var>" + CRLF
				+ "<val>" + ValArg + "</val>" + CRLF
				+ "</setvalue>" + CRLF);

			IO_LoggerFile.Post("Set value (parameter change) requested.");
		}
	}
}
