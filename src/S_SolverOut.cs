/*
 * Builds the top-level grammar of a solverout message: the open solverout tag, then the tags of
 * every message type through their Make calls, then the closing tag. Because solverout is an open
 * tag, everything those calls register nests on its side chain in call order. The closing tag must
 * come last so it pops solverout off the tag stack.
 */
namespace ScriptedController
{
	public class S_SolverOut
	{
		public static void Make()
		{
			// Required exactly once, with no callout of its own.
			new STag("solverout", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null );

            S_ValuesFrame.Make();
            S_ParseOutcome.Make();
            S_ParserReport.Make();
            S_ParseMetrics.Make();
            S_GeneralMessage.Make();
            S_VarRoster.Make();
            S_VarData.Make();
            S_RunReport.Make();
            S_Page.Make();
            S_Message.Make();
            S_Beep.Make();
            S_Title.Make();
            S_SolutionDone.Make();
            S_SolutionFailed.Make();
            S_SolutionStopped.Make();
            S_RestartDone.Make();
            S_RestartFailed.Make();
            S_ParameterChangeDone.Make();
            S_ParameterChangeFailed.Make();
            S_ActionButtonDone.Make();
            S_ActionButtonFailed.Make();
            S_ParmRoster.Make();

			new STag("/solverout", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY , null );
		}
	}
}
