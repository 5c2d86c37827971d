using System;
using System.Windows.Forms;

namespace ScriptedController
{
	/// <summary>
	/// The top-level Stop menu item; the work manager empties its queue on its next tick.
	/// </summary>
	public class M_Stop
	{
		public static MenuItem Instance;

		public M_Stop()
		{
			Instance = new MenuItem();
			Instance.Text = "Stop";
			Instance.Click += new EventHandler(OnClick);
		}
		private void OnClick(Object Obj, EventArgs EA)
		{
			WorkManager.Stopped = true;
		}
		public static void Create()
		{
			new M_Stop();
		}
	}
}
