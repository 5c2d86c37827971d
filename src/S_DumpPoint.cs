/*
 * Registers the tag grammar for a dumppoint script block, wiring each tag to a Script_DumpPoint
 * callout. dumppoint may repeat, filename is required once, and append, comment and timestamp are
 * optional.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	// Perform a full raw result data dump point.
	public class S_DumpPoint
	{
		public static void Make()
		{
			new STag("dumppoint",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_DumpPoint.Open));
			new STag("filename",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_DumpPoint.AddFilename));
			new STag("/filename",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// append/ and timestamp/ are EMPTYTAG entries with their own callouts, while /filename
			// and /comment pass null and have no callout.
			new STag("append/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_DumpPoint.AddAppend));
			new STag("comment",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_DumpPoint.AddComment));
			new STag("/comment",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("timestamp/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_DumpPoint.AddTimestamp));
			new STag("/dumppoint",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_DumpPoint.Close));
		}
	}
}
