/*
 * Lays out the schema for an initial-conditions document: one <ics> element containing any number
 * of <var> elements, each holding a <name> and then a <val>. The STag objects are not kept here,
 * so any effect comes from the STag constructor, and the calls follow the element order ics, var,
 * name, /name, val, /val, /var, /ics. The text of name and val reaches IO_Load_ICs callouts, and
 * /ics triggers its Close.
 */
namespace ScriptedController
{
    public class S_ICs
    {
        public static void Make()
        {
            new STag(
                "ics",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);
       
            //----------------- Var Loop -------------------

            new STag(
                "var",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                null);

            //------- Child 1 -------------
            new STag(
                "name",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IO_Load_ICs.AddName));

            // Name and val are ONEONLY, so a second <name> in one var throws 2230 once the first
            // has made it DONE.
            new STag(
                "/name",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);

            //------- Child 2 -------------

            new STag(
                "val",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IO_Load_ICs.AddVal));

           new STag(
                "/val",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);

            // The var permit is ANYNUMBER, which Parsing never changes on a match, so var may
            // repeat without limit.
            new STag(
                "/var",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null);

            //----------------- Var Loop -------------------

            new STag(
                "/ics",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate(IO_Load_ICs.Close));
        }
    }

} //end of namespace ScriptedController
