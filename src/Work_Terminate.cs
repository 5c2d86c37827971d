/*
 * Work item that closes the model solver and logs it. It then resets the main window to show no
 * solver, no model and no installed message parser.
 */
namespace ScriptedController
{
	public class Work_Terminate : Work_Base
	{
		public Work_Terminate()
		{
			Task = "Terminate";
		}
		public override void Calc()
		{
			Solver_Manager.Close();
			IO_LoggerFile.Post("Terminate -- Closing down the" +
				" model solver.");
			MainWindow.AddSolver("None");
			MainWindow.AddModel("None");
			MainWindow.AddMessageParser("Not Installed");
		}
	}
}
