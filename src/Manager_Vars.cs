using System;
using System.Windows.Forms;

namespace ScriptedController
{
	public class Manager_Vars
	{
		public delegate void Details(string Data);

		public static void Install(TabPage TP)
		{
			// Create handler object.
			V_Service OS = new V_Service(TP);

			// Pass roster for computing max index value.
			OS.Roster = Roster_Variables.Get();

			// Pass callout handle.
			OS.Pick = new V_Service.Callout(Tech_Request);

			// Make tree.
			OS.MakeTree();

			// Load variable structures.
			OS.LoadStructures();
		}

		/// <summary>
		/// The callout must be set before the request goes out, so the reply is routed to
		/// Advanced_Variables.AddText.
		/// </summary>
		public static void Tech_Request(int Index)
		{
			IPC_In_VarData.Callout = new Details(Advanced_Variables.AddText);
			IPC_Out_RequestVarData.Make(Index);
		}
	}
}
