/*
 * Open creates the Work_LogSegment that AddStart and AddStop then fill with numbers read by
 * CTools.GetNumber; Close does nothing.
 */
namespace ScriptedController
{
	public class Script_LogSegment
	{
		private static Work_LogSegment Work;

		public static void Open(PData PD)
		{
			Work = new Work_LogSegment();
		}
		public static void AddStart(PData PD)
		{
			Work.Start = CTools.GetNumber(PD);
		}
		public static void AddStop(PData PD)
		{
			Work.Stop = CTools.GetNumber(PD);
		}
		public static void Close(PData PD)
		{
		}
	}
}
