/*
 * Defines the runreport element: its opening tag calls IPC_In_RunReport.Open, each of its thirteen
 * children hands its text to a matching IPC_In_RunReport Add method, and the closing tag calls
 * IPC_In_RunReport.Close. Every child tag is GETTEXT and ONEONLY, and every child's closing tag
 * has a null callout, so only the two outer tags bracket the report with calls of their own. The
 * outer tag is SKIPTEXT and ANYNUMBER, unlike its children.
 */
namespace ScriptedController
{    
    public class S_RunReport
    {

        public static void Make()
        {
            // Open takes no text, since the outer tag is SKIPTEXT; the report's data arrives only
            // through the child callouts.
            new STag
            (
                "runreport",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( IPC_In_RunReport.Open )
            );

            new STag
            (
                "application",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddApplication )
            );

            // A null callout means reaching this closing tag triggers no call; the same holds for
            // every child closer below.
            new STag
            (
                "/application",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "topic",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddTopic )
            );

            new STag
            (
                "/topic",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            // "filename" is also defined by S_SaveSolution, with Script_SaveSolution.AddFilename
            // as its callout, so one name carries two callouts across these definitions.
            new STag
            (
                "filename",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddFileName )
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
                "directory",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddDirectory )
            );

            new STag
            (
                "/directory",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            // "block" likewise appears in S_ActionButton, with Script_ActionButton.AddBlock.
            new STag
            (
                "block",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddBlock )
            );

            new STag
            (
                "/block",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "element",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddElement )
            );

            new STag
            (
                "/element",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "parent",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddParent )
            );

            new STag
            (
                "/parent",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );
            
            new STag
            (
                "math",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddMath )
            );

            new STag
            (
                "/math",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "variable",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddVariable )
            );

            new STag
            (
                "/variable",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            new STag
            (
                "value",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddValue )
            );

            new STag
            (
                "/value",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            // error and errorno are separate tags, each with its own Add method.
            new STag
            (
                "error",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddError )
            );

            new STag
            (
                "/error",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            
            new STag
            (
                "errorno",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddErrorNo )
            );

            new STag
            (
                "/errorno",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );
            
            new STag
            (
                "comment",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.AddComment )
            );

            new STag
            (
                "/comment",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );

            // The only closing tag in the report with a callout; it follows all the child tags in
            // the script text.
            new STag
            (
                "/runreport",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( IPC_In_RunReport.Close )
            );
        }
    }       
}
