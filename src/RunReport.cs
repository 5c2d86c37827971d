/*
 * Handles a runtime error report. The report is always logged and shown in a dialog only if that
 * option is set. Skipping ahead is checked before continuing, and waiting work resumes in either
 * case. With neither option set, the application closes.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class RunReport : Form
	{
		public static void ProcessReport(RunData RD)
		{
			RunErrorLogger.Log(RD);

			if (WorkManager.DisplayRuntimeErrors)
				RunErrorDialog.Show(RD);

			if (WorkManager.SkipAheadOnError)
			{
				WorkManager.SkippingAhead = true;
				if (WorkManager.Waiting)
					WorkManager.Resume();

				return;
			}

			if (WorkManager.ContinueOnError)
			{
				if (WorkManager.Waiting)
					WorkManager.Resume();

				return;
			}

			MainWindow.CloseApplication();
		}
	}
}
