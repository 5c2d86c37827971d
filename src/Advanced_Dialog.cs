/*
 * Builds a fixed-size dialog with no minimize, maximize or close box, whose client area is filled
 * by one multiline TabControl holding one tab page per advanced panel. The Variables, Solution and
 * Storage pages are added only if the static ReadyForVars flag is already true when the dialog is
 * constructed. The flag is checked once, so a dialog built before the variable roster arrives
 * never shows those three pages.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
    public class Advanced_Dialog : Form
    {
        /// <summary>
        /// Set to true by IPC_In_VarRoster.Close when the roster is complete, and never reset here.
        /// </summary>
        public static bool ReadyForVars = false;

        public Advanced_Dialog()
        {
            Text = AppMain.AppName + " - Advanced";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(680,420);
            MaximizeBox = false;
            MinimizeBox = false;
            // With ControlBox false the title bar has no close button or system menu, so the
            // button created at the end is the visible way out.
            ControlBox = false;
            ShowInTaskbar = false;

            // the entire client area of this form is covered by a TabControl
            TabControl tp = new TabControl();
            tp.Parent = this;
            tp.Dock = DockStyle.Fill;    // causes TabControl to fill the form
            tp.Multiline = true;

            //add TabPages, one per panel
            tp.Controls.Add( new Advanced_Status() );
            tp.Controls.Add( new Advanced_Startup() );
            tp.Controls.Add( new Advanced_Parsing() );
            tp.Controls.Add( new Advanced_Messages() );
            if ( ReadyForVars )
            {
                tp.Controls.Add( new Advanced_Variables() );
                tp.Controls.Add( new Advanced_Solution() );
                tp.Controls.Add( new Advanced_Storage() );
            }
            tp.Controls.Add( new Advanced_Registry() );
            tp.Controls.Add( new Advanced_CommandLine() );
            tp.Controls.Add( new Advanced_Pipe() );
            tp.Controls.Add( new Advanced_Separators() );

            new OKButton(this);
        }
    }
}
