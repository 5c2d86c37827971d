/*
 * Work item whose Calc hands the logging to StorageLogSolution.Log.
 */
namespace ScriptedController
{
	public class Work_LogSolution : Work_Base
	{
		public Work_LogSolution()
		{
			Task = "Log Solution";
		}
		public override void Calc()
		{
			StorageLogSolution.Log();
		}
	}
}
