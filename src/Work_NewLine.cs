/*
 * A work step whose only action is writing a line break to the log file.
 */
namespace ScriptedController
{    
    public class Work_NewLine : Work_Base
    {
        public Work_NewLine() : base()
        {
            Task = "New Line";
        }

        public override void Calc()
        {
            IO_LoggerFile.NewLine();
        }
    }
}
