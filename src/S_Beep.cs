/*
 * Registers the empty tag "beep/", allowed any number of times, with IPC_In_Beep.Empty as its
 * callout.
 */
namespace ScriptedController
{
	public class S_Beep
	{
		public static void Make()
		{
			new STag(
				"beep/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_Beep.Empty)
			);
		}
	}
}
