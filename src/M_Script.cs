/*
 * Create makes the Script menu item and stores it in the static Instance; clicking it calls
 * TextManager.ShowScript.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
{
	public class M_Script
	{
		public static MenuItem Instance;

		public M_Script()
		{
			Instance = new MenuItem();
			Instance.Text = "Script";
			Instance.Click += new EventHandler(OnClick);
		}
		private void OnClick(Object Obj, EventArgs EA)
		{
			TextManager.ShowScript();
		}
		public static void Create()
		{
			new M_Script();
		}
	}
}
