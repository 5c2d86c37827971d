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
			V_Service VS = new V_Service(TP);

			// Pass roster for computing max index value.
			VS.Roster = Roster_Variables.Get();

			// Pass callout handle.
			VS.Pick = new V_Service.Callout(RequestDetails);

			// Make tree.
			VS.MakeTree();

			// Load variable structures.
			VS.LoadStructures();
		}

		/// <summary>
		/// The callout must be set before the request goes out, so the reply is routed to
		/// Advanced_Variables.AddText.
		/// </summary>
		public static void RequestDetails(int Index)
		{
			IPC_In_VarData.Callout = new Details(Advanced_Variables.AddText);
			IPC_Out_RequestVarData.Make(Index);
		}
	}
}
