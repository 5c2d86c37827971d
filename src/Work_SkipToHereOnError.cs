/*
 * Clears both skip flags on WorkManager, so steps after it that check SkippingAhead, such as
 * Work_SetValue, run normally again.
 */
namespace ScriptedController
{    
    public class Work_SkipToHereOnError : Work_Base
    {
        
        public Work_SkipToHereOnError() : base()
        {
            Task = "Skip To Here On Error";
        }

        public override void Calc()
        {
            IO_LoggerFile.Post("Skip To Here On Error");
            WorkManager.SkipAheadOnError = false;
            WorkManager.SkippingAhead = false;
            
        }
    }
}
