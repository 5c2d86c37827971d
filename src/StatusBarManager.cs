/*
 * Owns one spring-sized panel on a status bar added to the given form; Create must run before any
 * text method, since they all write Panel.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	// Manage the status bar in the main window form.
	public class StatusBarManager
	{
		public static StatusBarPanel Panel;
		public static StatusBarPanel Rect1;
		public static StatusBarPanel Rect2;

		static int Counter = 0;

		public static void Create(Form Parent)
		{
			StatusBar SB = new StatusBar();
			SB.Parent = Parent;
			Parent.Controls.Add(SB);

			Panel = new StatusBarPanel();
			Panel.BorderStyle = StatusBarPanelBorderStyle.Sunken;
			Panel.AutoSize = StatusBarPanelAutoSize.Spring;
			SB.ShowPanels = true;
			SB.Panels.Add(Panel);

			ShowText(" Ready");
		}

		public static void ShowText(string Message)
		{
			Panel.Text = Message;
			Counter = 0;
		}

		/// <summary>
		/// Counter counts appends since the last ShowText; the 31st makes it 31, so the text
		/// becomes "More " and Counter returns to 0.
		/// </summary>
		public static void AddText(string Message)
		{
			Panel.Text += Message;

			Counter++;
			if(Counter > 30)
				ShowText("More ");
		}

		public static void ClearText()
		{
			Panel.Text = "";
		}
	}
}
