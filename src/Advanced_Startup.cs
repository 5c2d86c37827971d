using System.Windows.Forms;

namespace ScriptedController
{
    /// <summary>
    /// The folder the program started from and the script it found on its command line.
    /// </summary>
    public class Advanced_Startup : TabPage
    {
        public Advanced_Startup()
        {
            Text = " Startup ";

            new Note( this, 10, 10, "Startup" );
            new Note( this, 20, 30, "Directory : " + Application.StartupPath );
            new Note( this, 20, 45, "Script : " + Manager_Script.StartupScript );
        }
    }
}
