/*
 * Holds the shared results roster: a list of RosterData plus a flag, set by RosterAll and cleared
 * by Reset, that makes dumps use every result instead.
 */
using System.Collections;

namespace ScriptedController
{
	// Holds the results roster used for result data dumps.
	public class ResultsRoster
	{
		static ArrayList List = new ArrayList();

		static bool UseAll = false;

		public static void Reset()
		{
			List = new ArrayList();
			UseAll = false;
		}

		public static void Add(RosterData Data)
		{
			List.Add(Data);
		}

		public static void RosterAll()
		{
			UseAll = true;
		}

		public static bool IsUseAll()
		{
			return UseAll;
		}

		public static ArrayList GetRoster()
		{
			return List;
		}
	}
}
