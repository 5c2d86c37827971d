/*
 * Defines the self-closing parameterchangedone tag, whose name keeps its trailing slash, with
 * IPC_In_ParameterChangeDone.Empty as its callout.
 */
namespace ScriptedController
{    
    public class S_ParameterChangeDone
    {        
        public static void Make()
        {
            new STag
            (
                "parameterchangedone/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( IPC_In_ParameterChangeDone.Empty )
            );
        }
    }
}
