/*
 * Creates a Work_Stats_Reset_Global when its tag is parsed.
 */
namespace ScriptedController
{
	public class Script_Stats_Reset_Global
	{
		public static void Empty(PData PD)
		{
			new Work_Stats_Reset_Global();
		}
	}
}
