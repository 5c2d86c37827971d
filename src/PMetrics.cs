/*
 * Appends a three-line summary of parsing time to two decimals, file count and tag count to
 * Advanced_Parsing.
 */
namespace ScriptedController
{
	// Creates key performance metrics.
	public class PMetrics
	{
		public static void Make()
		{
			Advanced_Parsing.AddController("Parsing Time : " + PTimer.ElapsedTime.ToString("f2") + "\n"
				+ "Files : " + PFileStack.FileCount.ToString() + "\n"
				+ "Tags : " + PParserEngine.TagCount.ToString() + "\n");
		}
	}
}
