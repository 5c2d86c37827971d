/*
 * Builds the "Logger File" menu item. Create constructs an instance whose constructor stores the
 * item in the static Instance, so each call replaces it. A click shows the logger file.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace ScriptedController
{
	public class M_LoggerFile
	{
		public static MenuItem Instance;

		public M_LoggerFile()
		{
			Instance = new MenuItem();

			Instance.Text = "Logger File";

			Instance.Click += new EventHandler(OnClick);
		}
		private void OnClick(Object Obj, EventArgs EA)
		{
			TextManager.ShowLoggerFile();
		}
		public static void Create()
		{
			new M_LoggerFile();
		}
	}
}
