using System;
using System.Windows.Forms;

namespace ScriptedController
{
    /// <summary>
    /// The start of the program. AppName titles the windows and message boxes and names the
    /// registry key; the command line is read by Manager_Script.FindScript as the window opens.
    /// </summary>
    public class AppMain
    {
        public static string AppName = "Scripted Controller";

        [STAThread]
        public static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
