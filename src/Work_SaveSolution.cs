/*
 * Work item that logs and then saves the solution to Filename through IO_Save_Solution.Save;
 * Filename must be set first.
 */
namespace ScriptedController
{
	public class Work_SaveSolution : Work_Base
	{
		public string Filename;

		public Work_SaveSolution()
		{
			Task = "Save Solution";
		}

		public override void Calc()
		{
			IO_LoggerFile.Post("Save Solution : " + Filename);
			IO_Save_Solution.Save( Filename );
		}
	}
}
