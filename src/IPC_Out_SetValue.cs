using System;

namespace ScriptedController
{
	public class IPC_Out_SetValue
	{
		/// <summary>
		/// Queues a setvalue message carrying the variable name and value, each on its own line;
		/// the arguments are inserted without escaping.
		/// </summary>
		public static void Make(string VarArg, string ValArg)
		{
			string CRLF = Environment.NewLine;

			string SV, OV, CV, Var, Val;

			OV = "<var>";
			CV = "</var>" + CRLF;

			Var = OV + VarArg + CV;

			OV = "<val>";
			CV = "</val>" + CRLF;

			Val = OV + ValArg + CV;

			SV = Var + Val;

			OV = "<setvalue>" + CRLF;
			CV = "</setvalue>" + CRLF;

			IPC_OutBox.AddContent(OV + SV + CV);

			IO_LoggerFile.Post("Set value (parameter change) requested.");
		}
	}
}
