/*
 * Declares a self-closing tag allowed any number of times; the trailing slash is part of its name,
 * and each occurrence calls Script_SkipToHereOnError.Empty.
 */
namespace ScriptedController
{
    public class S_SkipToHereOnError
    {
        public static void Make()
        {
            new STag(
                "skiptohereonerror/",
                STag.Types.EMPTYTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate(Script_SkipToHereOnError.Empty));
        }
    }

} //end of namespace ScriptedController
