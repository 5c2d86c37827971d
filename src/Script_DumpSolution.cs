/*
 * Callouts that fill one Work_DumpSolution held in a static field. Open must run first to create
 * it, the later tag callouts set its fields, and Close does nothing.
 */
namespace ScriptedController
{
	public class Script_DumpSolution
	{
		private static Work_DumpSolution Work;

		public static void Open(PData PD)
		{
			Work = new Work_DumpSolution();
		}
		public static void AddFilename(PData PD)
		{
			Work.Filename = PD.Content;
		}
		public static void AddAppend(PData PD)
		{
			Work.Append = true;
		}
		public static void AddComment(PData PD)
		{
			Work.Comment = PD.Content;
			Work.HasComment = true;
		}
		public static void AddTimestamp(PData PD)
		{
			Work.WantTimestamp = true;
		}
		public static void Close(PData PD)
		{
		}
	}
}
