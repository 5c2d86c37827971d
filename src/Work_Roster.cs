using System.Collections;

namespace ScriptedController
{
	// This work object adds the received roster data to the results roster object.
	public class Work_Roster : Work_Base
	{
		public ArrayList List;

		public Work_Roster()
		{
			Task="Roster";
			List = new ArrayList();
		}

		/// <summary>
		/// Replaces the results roster entirely, which also clears any earlier roster-all flag
		/// through Reset.
		/// </summary>
		public override void Calc()
		{
			ResultsRoster.Reset();
			IO_LoggerFile.Post("Roster");

			foreach(RosterData Data in List)
			{
				ResultsRoster.Add(Data);
				IO_LoggerFile.AppendLine("  " + Data.Name);
			}
		}
	}
}
