/*
 * Defines the parsemetrics element with IPC_In_ParseMetrics.Open as the callout of its opening
 * tag. Unlike most outer tags here, it uses GETTEXT rather than SKIPTEXT; its closing tag has no
 * callout.
 */
namespace ScriptedController
{    
    public class S_ParseMetrics
    {
        public static void Make()
        {
            new STag
            (
                "parsemetrics",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( IPC_In_ParseMetrics.Open )
            );

            new STag
            (
                "/parsemetrics",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );
        }
    }
}
