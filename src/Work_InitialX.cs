/*
 * Registers an Initial X work item whose Calc only posts a not-available message to the logger;
 * the InitialX field is not read.
 */
namespace ScriptedController
{
    public class Work_InitialX : Work_Base
    {
        public string InitialX;

        public Work_InitialX()
        {
            Task = "Initial X";
        }

        public override void Calc()
        {
            IO_LoggerFile.Post("InitialX : Not Yet Available");
        }
    }

} //end of namespace ScriptedController
