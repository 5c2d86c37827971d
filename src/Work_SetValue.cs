/*
 * Sends a variable's new value, waits on WorkManager, then logs both. While WorkManager is
 * skipping ahead it does nothing; Work_SkipToHereOnError clears that flag.
 */
namespace ScriptedController
{
    
    public class Work_SetValue : Work_Base
    {
        public string Var;
        public string Val;

        public Work_SetValue() : base()
        {
            Task = "Set Value";
        }

        public override void Calc()
        {
            if ( WorkManager.SkippingAhead )
            { return;}

            IPC_Out_SetValue.Make( Var, Val );
            // The log lines come after Wait, so they are written once Wait returns.
            WorkManager.Wait();
            IO_LoggerFile.Post("Set Value");
            IO_LoggerFile.AppendLine("    Variable : " + Var);
            IO_LoggerFile.AppendLine("    Value : " + Val);
            
        }
    }
}
