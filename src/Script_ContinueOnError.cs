/*
 * Each call constructs a Work_ContinueOnError and keeps no reference to it.
 */
namespace ScriptedController
{
    public class Script_ContinueOnError 
    {
        public static void Empty(PData PD)
        {
           new Work_ContinueOnError();
        }
    }

} //end of namespace ScriptedController
