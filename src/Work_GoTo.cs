/*
 * Sends a go-to request with the solution and display intervals as strings. Calc does nothing
 * while WorkManager is skipping ahead; otherwise it posts a GoData through IPC_Out_GoTo, waits on
 * WorkManager, and only then logs the intervals.
 */
namespace ScriptedController
{
    public class Work_GoTo: Work_Base
    {
        public string SolutionInt;
        public string DisplayInt;

        public Work_GoTo()
        {
            Task = "Go To";
        }

        public override void Calc()
        {
            if (WorkManager.SkippingAhead) return;

            GoData Gd = new GoData();

            Gd.SolutionInt = SolutionInt;
            Gd.DisplayInt = DisplayInt;

            IPC_Out_GoTo.Make(Gd);
            WorkManager.Wait();

            IO_LoggerFile.Post("Go To");
            // ToString on a null interval string would throw here, after the request has already
            // been sent.
            IO_LoggerFile.AppendLine("    Solution Interval : " + SolutionInt.ToString());
            IO_LoggerFile.AppendLine("    Display Interval : " + DisplayInt.ToString());
        }
    }

} //end of namespace ScriptedController
