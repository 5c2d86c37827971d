/*
 * Creates a Work_Comment holding the tag text; the object itself is not kept here.
 */
namespace ScriptedController
{    
    public class Script_Comment
    {
        public static void AddContent( PData PD )
        {
            Work_Comment Work = new Work_Comment();
            Work.Content = PD.Content;
        }
    }
}
