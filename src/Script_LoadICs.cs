/*
 * Open creates the Work_LoadICs that AddFilename then fills, so Open must run first.
 */
namespace ScriptedController
{
	public class Script_LoadICs // <loadics>...</loadics>
	{
		static Work_LoadICs Work;

		public static void Open(PData PD)
		{
			Work = new Work_LoadICs();
		}

		public static void AddFilename(PData PD)
		{
			Work.Filename = PD.Content;
		}
	}
}
