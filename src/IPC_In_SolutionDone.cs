/*
 * Logs that the solution succeeded and resumes WorkManager only while it is waiting, so otherwise
 * only the log changes.
 */
using System.Windows.Forms;

namespace ScriptedController
{    
    public class IPC_In_SolutionDone
    {
        public static void Empty( PData PD )
        {
            IO_LoggerFile.Post( "Solution (go for or go to) succeeded." );

            if ( WorkManager.Waiting )
            {
                WorkManager.Resume();
            }
        }
    }
}
