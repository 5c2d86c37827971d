/*
 * Open creates a fresh Work_LoadSolution in a static field, and AddFilename sets its Filename from
 * the element content.
 */
namespace ScriptedController
{
	public class Script_LoadSolution
	{
		private static Work_LoadSolution Work;

		public static void Open( PData PD )
		{
            Work = new Work_LoadSolution();
		}

		public static void AddFilename( PData PD )
		{
			// Work is null until Open has run, so Open must come first.
			Work.Filename = PD.Content;
		}
	}
}
