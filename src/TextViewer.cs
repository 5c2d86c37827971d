/*
 * Opens a modeless 500x400 window showing read-only, unwrapped text with both scroll bars; the
 * form is shown before the text box is added, which then fills the client area by docking.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
	// Display a simple text information window.
	public class TextViewer : System.Windows.Forms.Form
	{
		public TextViewer(string Label,string Content)
		{
			Text = AppMain.AppName + " - " + Label;
			Icon = ResourceManager.GetAppIcon();
			StartPosition = FormStartPosition.CenterScreen;

			Size = new Size(500,400);
			Show();

			// Create text area.
			TextBox TB = new TextBox();
			TB.Parent = this;
			TB.Dock = DockStyle.Fill;
			TB.Multiline = true;
			TB.WordWrap = false;
			TB.ReadOnly = true;
			TB.ScrollBars = ScrollBars.Both;
			TB.Text = Content;
		}
	}
}
