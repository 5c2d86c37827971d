/*
 * Creates a Work_Stats_Log_Local for the tag and keeps no reference to it.
 */
namespace ScriptedController
{    
    public class Script_Stats_Log_Local
    {
        public static void Empty( PData PD )
        {
            new Work_Stats_Log_Local();
        }
    }
}
