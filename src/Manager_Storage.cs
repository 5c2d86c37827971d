/*
 * Installs a variable tree on a tab page using the variable roster and Storage.GetImage as the
 * pick callout. The tree is made before the structures are loaded.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class Manager_Storage
	{
		public static void Install(TabPage TP)
		{
			V_Service VS = new V_Service(TP);

			VS.Roster = Roster_Variables.Get();
			VS.Pick = new V_Service.Callout(Storage.GetImage);

			VS.MakeTree();
			VS.LoadStructures();
		}
	}
}
