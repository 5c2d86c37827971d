/*
 * Declares the schema for a varroster element holding any number of var texts. Open runs at the
 * start and Close at the end, and each var's captured text goes to IPC_In_VarRoster.Add.
 */
namespace ScriptedController
{
    public class S_VarRoster
    {
        public static void Make()
        {
            new STag(
                "varroster",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_VarRoster.Open));
            
            // Var is ANYNUMBER with GETTEXT, so Add runs once per var with that var's text.
            new STag(
                "var",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(IPC_In_VarRoster.Add));

            new STag(
                "/var",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);

            new STag(
                "/varroster",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IPC_In_VarRoster.Close));

        }
    }

} //end of namespace ScriptedController
