namespace ScriptedController
{
	// Creates key performance metrics.
	public class PMetrics
	{
		/// <summary>
		/// Each metric goes on its own line, with parsing time shown to 2 decimals, e.g. "Parsing
		/// Time : 1.25".
		/// </summary>
		public static void Make()
		{
			string PT = "Parsing Time : " + PTimer.ElapsedTime.ToString("f2");
			string FC = "Files : " + PFileStack.FileCount.ToString();
			string AC = "Tags : " + PParserEngine.TagCount.ToString();

			string Content = PT + "\n" + FC + "\n" + AC + "\n";
			Advanced_Parsing.AddController(Content);
		}
	}
}
