/*
 * Registers the launch element. Script_Launch.Open runs at its open tag, the solver and model
 * texts go to AddSolver and AddModel, and an optional usepipeid/ calls UsePipeID.
 */
namespace ScriptedController
{
	public class S_Launch
	{
		/// <summary>
		/// A launch names the solver and then the model; usepipeid/ is optional.
		/// </summary>
		public static void Make()
		{
			new STag("launch",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_Launch.Open));
			new STag("solver",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_Launch.AddSolver));
			new STag("/solver",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("model",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_Launch.AddModel));
			new STag("/model",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("usepipeid/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_Launch.UsePipeID));
			// Neither this tag nor the solver and model close tags has a callout, so launch's work
			// rests on the open-tag callouts.
			new STag("/launch",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
		}
	}
}
