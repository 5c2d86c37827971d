/*
 * Sends the new-ICs message through IPC_Out_NewICs and then logs it; unlike Work_SetValue, it does
 * not call WorkManager.Wait.
 */
namespace ScriptedController
{    
    public class Work_NewICs : Work_Base
    {
        public Work_NewICs() : base()
        {
            Task = "New IC's";
        }

        public override void Calc()
        {
            IPC_Out_NewICs.Make();
            IO_LoggerFile.Post("NewICs");
        }
    }
}
