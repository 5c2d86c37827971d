namespace ScriptedController
{
	/// <summary>
	/// Root of the script grammar; every element built between the open and the close tag is a
	/// child of script, and each may appear any number of times in any order.
	/// </summary>
	public class S_Script
	{
		public static void Make()
		{
			new STag("script", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);

			S_ActionButton.Make();
			S_CloseLoggerFile.Make();
			S_Comment.Make();
			S_ContinueOnError.Make();
			S_ControllerPipeInterval.Make();
			S_DisplayPages.Make();
			S_DisplayRuntimeErrors.Make();
			S_DumpPoint.Make();
			S_DumpRoster.Make();
			S_DumpSegment.Make();
			S_DumpSolution.Make();
			S_Exit.Make();
			S_GoFor.Make();
			S_GoTo.Make();
			S_InitialX.Make();
			S_Launch.Make();
			S_LoadICs.Make();
			S_LoadSolution.Make();
			S_LogPoint.Make();
			S_LogSegment.Make();
			S_LogSolution.Make();
			S_ModelTitle.Make();
			S_NewICs.Make();
			S_NewLine.Make();
			S_OpenLoggerFile.Make();
			S_Pause.Make();
			S_Restart.Make();
			S_Roster.Make();
			S_RosterAdd.Make();
			S_RosterAll.Make();
			S_RosterParms.Make();
			S_SaveICs.Make();
			S_SaveSolution.Make();
			S_Scramble.Make();
			S_SetValue.Make();
			S_SkipAheadOnError.Make();
			S_SkipToHereOnError.Make();
			S_SolverPipeInterval.Make();
			S_Stats_Log_Global.Make();
			S_Stats_Log_Local.Make();
			S_Stats_Reset_Global.Make();
			S_Stats_Reset_Local.Make();
			S_Stats_Test.Make();
			S_Terminate.Make();

			// Must come after all the children, since it pops script off the tag stack.
			new STag("/script", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		}
	}
}
