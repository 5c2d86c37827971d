/*
 * Defines the pause element with one message child. Script_Pause.Open creates a new Work_Pause and
 * AddMessage stores the message text in it, so the pause tag must open before its message; neither
 * closing tag has a callout.
 */
namespace ScriptedController
{    
    public class S_Pause
    {        
        public static void Make()
        {
            new STag
            (
                "pause",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( Script_Pause.Open )
            );

            // GETTEXT pairs with a callout that reads PD.Content, as AddMessage does.
            new STag
            (
                "message",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( Script_Pause.AddMessage )
            );

            new STag
            (
                "/message",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "/pause",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );
        }
    }
}
