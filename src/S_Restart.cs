/*
 * Defines the self-closing restart tag, allowed any number of times, with Script_Restart.Empty as
 * its callout.
 */
namespace ScriptedController
{    
    public class S_Restart
    {        
        public static void Make()
        {
            new STag
            (
                "restart/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( Script_Restart.Empty )
            );
        }
    }
}
