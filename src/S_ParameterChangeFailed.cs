/*
 * Registers the repeatable empty tag "parameterchangefailed/" with
 * IPC_In_ParameterChangeFailed.Empty as its callout.
 */
namespace ScriptedController
{
	public class S_ParameterChangeFailed
	{
		public static void Make()
		{
			new STag(
				"parameterchangefailed/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_ParameterChangeFailed.Empty)
			);
		}
	}
}
