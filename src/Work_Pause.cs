/*
 * Asks the user whether to continue, showing the tag's message; answering No sets
 * WorkManager.Stopped and logs the pause, while Yes changes nothing.
 */
using System.Windows.Forms;

namespace ScriptedController
{    
    public class Work_Pause : Work_Base
    {
        public string Content;

        public Work_Pause() : base()
        {
            Task = "Pause";
        }

        public override void Calc()
        {
            // If no message was given, Content is null and the prompt is just " Continue?".
            if ( MsgBox.YesNo( Content + " Continue?" ) == DialogResult.No )
            {
                WorkManager.Stopped = true;
                IO_LoggerFile.Post("Script paused");
            }
        }
    }
}
