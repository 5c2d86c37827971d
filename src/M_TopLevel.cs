/*
 * Builds the main menu. Each submenu's Create runs first so that its static Instance exists before
 * it is added. The items are then added in the order File, Stop, View, Advanced, Help, which is
 * the order they appear in.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class M_TopLevel
	{
		public static MainMenu Instance;

		public static void Create()
		{
			 Instance = new MainMenu();

			M_File.Create();
			M_Stop.Create();
			M_View.Create();
			M_Advanced.Create();
			M_Help.Create();

			Instance.MenuItems.Add(M_File.Instance);
			Instance.MenuItems.Add(M_Stop.Instance);
			Instance.MenuItems.Add(M_View.Instance);
			Instance.MenuItems.Add(M_Advanced.Instance);
			Instance.MenuItems.Add(M_Help.Instance);
		}
	}
}
