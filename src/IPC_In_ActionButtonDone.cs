/*
 * Handles an action-button-done message: logs the task line and resumes WorkManager only if it is
 * waiting; PD is not used.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
{    
    public class IPC_In_ActionButtonDone
    {
        public static void Empty( PData PD )
        {
            MainWindow.AddTask("Action Button ... Done");

            if ( WorkManager.Waiting )
            {
                WorkManager.Resume();
            }
        }
    }
}
