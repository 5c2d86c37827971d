/*
 * Collects the options for a roster dump. Open creates a fresh Work_DumpRoster in a shared static
 * field, and the Add callouts then fill in its file name, append flag, comment and timestamp
 * request. Open must therefore run before them, and Close does nothing.
 */
namespace ScriptedController
{
	public class Script_DumpRoster
	{
		private static Work_DumpRoster Work;

		public static void Open(PData PD)
		{
			Work = new Work_DumpRoster();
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
