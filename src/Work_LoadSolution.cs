/*
 * Clears Storage before IO_Load_Solution.Load runs, so values from an earlier solution are not
 * mixed with the loaded ones.
 */
namespace ScriptedController
{    
    public class Work_LoadSolution : Work_Base
    {
        public string Filename;

        public Work_LoadSolution() : base()
        {
            Task = "Load Solution";
        }

        public override void Calc()
        {
            IO_LoggerFile.Post("LoadSolution : " + Filename);
            Storage.Clear();
            IO_Load_Solution.Load( Filename );
        }
    }
}
