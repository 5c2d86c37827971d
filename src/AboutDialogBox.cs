/*
 * Builds a fixed-size About box, centred on its parent, that shows the application name as its
 * title and as its only label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ScriptedController
{
    /// <summary>
    /// Modal box from Help > About, closed by its OK button.
    /// </summary>
    public class AboutDialogBox : Form
    {
        public AboutDialogBox()
        {
            Text = AppMain.AppName + " - About";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(300, 110);
            MaximizeBox = false;
            MinimizeBox = false;
            // Hiding the control box removes the title-bar close button.
            ControlBox = false;
            ShowInTaskbar = false;

            new Note(this, 20, 20, AppMain.AppName);
            new OKButton(this);
        }
    }
}
