/*
 * Work item that adds each RosterData in List to the results roster, in list order. It logs a
 * "Roster Add" header and then each name indented by two spaces.
 */
using System.Collections;

namespace ScriptedController
{
	public class Work_RosterAdd : Work_Base
	{
		public ArrayList List;

		public Work_RosterAdd()
		{
			Task = "Roster Add";
			List = new ArrayList();
		}

		public override void Calc()
		{
			IO_LoggerFile.Post("Roster Add");

			foreach (RosterData RD in List)
			{
				ResultsRoster.Add(RD);

				IO_LoggerFile.AppendLine("  " + RD.Name);
			}
		}
	}
}
