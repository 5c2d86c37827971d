/*
 * Holds a Start and Stop position and, in Calc, hands them to StorageLogSegment.Log, which writes
 * the stored values within that range.
 */
namespace ScriptedController
{
    public class Work_LogSegment : Work_Base
    {
        public double Start;
        public double Stop;

        public Work_LogSegment()
        {
            Task = "Log Segment";
        }

        public override void Calc()
        {
            StorageLogSegment.Log(Start, Stop);
        }
    }

} //end of namespace ScriptedController
