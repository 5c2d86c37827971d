/*
 * Builds the View menu, calling each submenu's Create before adding its Instance, since Instance
 * is only set by Create.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class M_View
	{
		public static MenuItem Instance = null;

		public static void Create()
		{
			Instance = new MenuItem();
			Instance.Text = "View";

			M_Script.Create();
			M_LoggerFile.Create();
			M_LoggerFile.Create();

			Instance.MenuItems.Add(M_Script.Instance);
			Instance.MenuItems.Add(M_LoggerFile.Instance);
			Instance.MenuItems.Add(M_LoggerFile.Instance);
		}
	}
}
