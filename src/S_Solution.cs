/*
 * Registers the saved-solution grammar. A name callout makes IO_Load_Solution select that name's
 * store, each val callout appends a number to it, and the /solution callout marks storage as
 * holding data.
 */
namespace ScriptedController
{
    /// <summary>
    /// What IO_Save_Solution writes: repeated var blocks, each one name and then its values.
    /// </summary>
    public class S_Solution
    {
        public static void Make()
        {
            new STag("solution",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
            new STag("var",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,null);
            new STag("name",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IO_Load_Solution.AddName));
            new STag("/name",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
            // AddVal appends to whichever store the last name selected, so a var's name must come
            // before its vals; ANYNUMBER lets a var carry none.
            new STag("val",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ANYNUMBER,new STag.CalloutDelegate(IO_Load_Solution.AddVal));
            new STag("/val",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
            new STag("/var",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
            new STag("/solution",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,new STag.CalloutDelegate(IO_Load_Solution.Close));
        }
    }
}
