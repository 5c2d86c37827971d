/*
 * Defines the savesolution element: the opening tag calls Script_SaveSolution.Open and its single
 * filename child hands its text to AddFilename, while neither closing tag has a callout.
 */
namespace ScriptedController
{    
    public class S_SaveSolution
    {        
        public static void Make()
        {
            new STag
            (
                "savesolution",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( Script_SaveSolution.Open )
            );

            // The same "filename" name is defined in S_RunReport with
            // IPC_In_RunReport.AddFileName.
            new STag
            (
                "filename",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( Script_SaveSolution.AddFilename )
            );

            new STag
            (
                "/filename",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "/savesolution",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );
        }
    }
}
