/*
 * Work item that logs the global aggregate statistics when run.
 */
namespace ScriptedController
{
	public class Work_Stats_Log_Global : Work_Base
	{
		public override void Calc()
		{
			Stats_Aggregate_Global.Log();
		}
	}
}
