/*
 * Defines the script tags for an action button: an outer actionbutton element allowed any number
 * of times, holding one block whose text goes to Script_ActionButton.AddBlock. Constructing each
 * STag is the whole action, since no instance is kept; the closing tags carry no callout.
 */
namespace ScriptedController
{    
    public class S_ActionButton
    {        
        public static void Make()
        {
            new STag
            (
                "actionbutton",
                STag.Types.OPENTAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER,
                new STag.CalloutDelegate( Script_ActionButton.Open )
            );

            // The name "block" is also defined in S_RunReport with a different callout.
            new STag
            (
                "block",
                STag.Types.OPENTAG,
                STag.Processes.GETTEXT,
                STag.Permits.ONEONLY,
                new STag.CalloutDelegate( Script_ActionButton.AddBlock )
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
                "/actionbutton",
                STag.Types.CLOSETAG,
                STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY,
                null
            );
        }
    }
}
