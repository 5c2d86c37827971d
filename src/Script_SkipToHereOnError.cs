/*
 * Callout that only constructs a Work_SkipToHereOnError, keeping no reference.
 */
namespace ScriptedController
{
	public class Script_SkipToHereOnError
	{
		public static void Empty(PData PD)
		{
			new Work_SkipToHereOnError();
		}
	}
}
