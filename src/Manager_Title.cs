/*
 * Holds the model title, "Not Available" by default; Set also appends it to the main window's
 * title.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class Manager_Title
	{
		private static string Title = "Not Available";

		public static void Set(string TitleArg)
		{
			Title = TitleArg;

			MainWindow.AppendTitle(Title);
		}

		public static string Get()
		{
			return Title;
		}
	}
}
