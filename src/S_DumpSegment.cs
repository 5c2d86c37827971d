/*
 * Registers the tag grammar for a dumpsegment script block, wiring each tag to a
 * Script_DumpSegment callout. It repeats the dumppoint set, with required filename and optional
 * append, comment and timestamp, and adds required start and stop tags handled by AddStart and
 * AddStop.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	// Perform a full raw result data dump segment.
	public class S_DumpSegment
	{
		public static void Make()
		{
			new STag("dumpsegment",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(Script_DumpSegment.Open));
			new STag("filename",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_DumpSegment.AddFilename));
			new STag("/filename",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("append/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_DumpSegment.AddAppend));
			new STag("comment",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_DumpSegment.AddComment));
			new STag("/comment",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("timestamp/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,new STag.CalloutDelegate(Script_DumpSegment.AddTimestamp));
			// start and stop are each ONEONLY, unlike the optional tags above; their closing tags
			// are indented only to show nesting and have no callout.
			new STag("start",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_DumpSegment.AddStart));
				new STag("/start",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("stop",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_DumpSegment.AddStop));
				new STag("/stop",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// Close is attached to the closing dumpsegment tag rather than to any child tag.
			new STag("/dumpsegment",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(Script_DumpSegment.Close));
		}
	}
}
