/*
 * Defines the self-closing solutiondone tag, whose callout IPC_In_SolutionDone.Empty logs success
 * and resumes a waiting WorkManager.
 */
namespace ScriptedController
{    
    public class S_SolutionDone
    {        
        public static void Make()
        {
            new STag
            (
                "solutiondone/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( IPC_In_SolutionDone.Empty )
            );
        }
    }
}
