/*
 * Defines the logsegment script element: opening it calls Script_LogSegment.Open, one start and
 * one stop child each hand their text to AddStart and AddStop, and the closing tag calls Close. No
 * STag instance is kept, so each constructor call is the whole effect.
 */
namespace ScriptedController
{
    public class S_LogSegment
    {
        public static void Make()
        {
            new STag
            (
                "logsegment",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( Script_LogSegment.Open )
            );

            new STag
            (
                "start",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( Script_LogSegment.AddStart )
            );

            new STag
            (
                "/start",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "stop",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( Script_LogSegment.AddStop )
            );

            new STag
            (
                "/stop",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            // Unlike the start and stop closers, this closing tag has a callout, so the segment
            // gets a final call after its children.
            new STag
            (
                "/logsegment",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( Script_LogSegment.Close )
            );
        }
    }       
}
