/*
 * Callout that only constructs a Work_DisplayRuntimeErrors, keeping no reference.
 */
namespace ScriptedController
{
	public class Script_DisplayRuntimeErrors
	{
		public static void Empty(PData PD)
		{
			new Work_DisplayRuntimeErrors();
		}
	}
}
