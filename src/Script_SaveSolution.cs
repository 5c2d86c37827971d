/*
 * Open creates the Work_SaveSolution held in a static field; AddFilename fills it, so it must
 * follow Open.
 */
namespace ScriptedController
{
	public class Script_SaveSolution // <savesolution>...</savesolution>
	{
		static Work_SaveSolution Work;

		public static void Open(PData PD)
		{
			Work = new Work_SaveSolution();
		}

		public static void AddFilename(PData PD)
		{
			Work.Filename = PD.Content;
		}
	}
}
