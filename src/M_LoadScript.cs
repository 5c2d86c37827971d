using System;
using System.Windows.Forms;

namespace ScriptedController
{
	/// <summary>
	/// The Load Script menu item: picks a script file and hands it to the script loader.
	/// </summary>
	public class M_LoadScript
	{
		public static MenuItem Instance;

		public M_LoadScript()
		{
			Instance = new MenuItem();
			Instance.Text = "Load Script";
			Instance.Click += new EventHandler(OnClick);
		}
		private void OnClick(Object Obj, EventArgs EA)
		{
			OpenFileDialog OFD = new OpenFileDialog();
			OFD.Title = AppMain.AppName + " - Load Script";
			if (OFD.ShowDialog() == DialogResult.OK)
				Manager_Script.Load(OFD.FileName);
		}
		public static void Create()
		{
			new M_LoadScript();
		}
	}
}
