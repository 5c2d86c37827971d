/*
 * Work item that puts all variables on the results roster, then logs it.
 */
namespace ScriptedController
{
	public class Work_RosterAll : Work_Base
	{
		public Work_RosterAll()
		{
			Task = "Roster All";
		}
		public override void Calc()
		{
			ResultsRoster.RosterAll();
			IO_LoggerFile.Post("Roster All");
		}
	}
}
