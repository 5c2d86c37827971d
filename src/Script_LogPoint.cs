namespace ScriptedController
{
    public class Script_LogPoint
    {
        //<logpoint/> Callouts
        public static void Empty(PData PD)
        {
            // Only construction is needed here, because the constructor queues the step.
            new Work_LogPoint();
        }
    }

} //end of namespace ScriptedController
