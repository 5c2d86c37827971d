/*
 * Registers the repeatable empty tag "solutionstopped/" with IPC_In_SolutionStopped.Empty as its
 * callout.
 */
namespace ScriptedController
{
	public class S_SolutionStopped
	{
		public static void Make()
		{
			new STag(
				"solutionstopped/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_SolutionStopped.Empty)
			);
		}
	}
}
