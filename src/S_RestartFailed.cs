/*
 * Defines the self-closing restartfailed tag with IPC_In_RestartFailed.Empty as its callout; like
 * the other empty tags, its name ends in a slash.
 */
namespace ScriptedController
{    
    public class S_RestartFailed
    {        
        public static void Make()
        {
            new STag
            (
                "restartfailed/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( IPC_In_RestartFailed.Empty )
            );
        }
    }
}
