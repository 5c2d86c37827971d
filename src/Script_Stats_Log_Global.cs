/*
 * Each call constructs a Work_Stats_Log_Global and keeps no reference to it.
 */
namespace ScriptedController
{
    public class Script_Stats_Log_Global
    {
        public static void Empty(PData PD)
        {
            new Work_Stats_Log_Global();
        }
    }

} //end of namespace ScriptedController
