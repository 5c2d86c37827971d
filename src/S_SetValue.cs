/*
 * Declares the schema for a setvalue element, allowed any number of times, containing a var text
 * and then a val text. Each part hands its captured text to a Script_SetValue callout: Open at the
 * start, AddVar, AddVal, and Close at the end.
 */
namespace ScriptedController
{
    public class S_SetValue
    {
        public static void Make()
        {
            new STag(
                "setvalue",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(Script_SetValue.Open));

            // Var and val are ONEONLY, so each can be matched once per setvalue before its status
            // is DONE.
            new STag(
                "var",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate(Script_SetValue.AddVar));

            new STag(
                "/var",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);

            new STag(
                "val",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate(Script_SetValue.AddVal));

            new STag(
                "/val",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);

            new STag(
                "/setvalue",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate(Script_SetValue.Close));

        }
    }

} //end of namespace ScriptedController
