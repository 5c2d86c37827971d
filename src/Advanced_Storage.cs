/*
 * A tab page that installs the storage tree view and shows the count of stored entries taken at
 * construction time. It also holds a read-only, vertically scrolling text box whose whole text
 * AddText replaces.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
	public class Advanced_Storage : TabPage
	{
		/// <summary>
		/// Static, so AddText writes into the most recently constructed page, and a page must exist
		/// before AddText is called.
		/// </summary>
		private static TextBox Box;

		public Advanced_Storage()
		{
			Text = " Storage ";

			Manager_Storage.Install(this);

			new Note(this, 10, 290,
				"Total : " + Storage.Get().Count);
			new Note(this, 220, 10, "Storage Data");

			Box = new TextBox();

			Box.Parent = this;
			Box.Location = new Point(220, 30);
			Box.Size = new Size(360, 250);
			Box.Multiline = true;
			Box.WordWrap = false;
			Box.ReadOnly = true;
			Box.ScrollBars = ScrollBars.Vertical;
		}
		public static void AddText(string Msg)
		{
			Box.Text = Msg;
		}
	}
}
