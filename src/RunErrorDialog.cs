/*
 * Shows the fields of a RunData record in a fixed-size modal form: Show builds the form and blocks
 * in ShowDialog until it is closed. Each field becomes one labelled line. With the control box
 * off, the OK button is the way to close the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ScriptedController
{
    /// <summary>
    /// Modal form with the fields of a runtime error, in the order RunErrorLogger writes them.
    /// </summary>
    public class RunErrorDialog : Form
    {
        public static void Show(RunData RD)
        {
            RunErrorDialog Dialog = new RunErrorDialog(RD);
            Dialog.ShowDialog();
        }

        public RunErrorDialog(RunData RD)
        {
            Text = AppMain.AppName + " - Runtime Error";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(460, 320);
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = false;
            ShowInTaskbar = false;

            // Lines step 20 pixels from y=10, so the thirteen fields end at y=250, leaving 70
            // pixels between the last label's top and the bottom of the 320-pixel client area.
            new Note(this, 20, 10, "Application : " + RD.Application);
            new Note(this, 20, 30, "Topic : " + RD.Topic);
            new Note(this, 20, 50, "FileName : " + RD.FileName);
            new Note(this, 20, 70, "Directory : " + RD.Directory);
            new Note(this, 20, 90, "Element : " + RD.Element);
            new Note(this, 20, 110, "Parent : " + RD.Parent);
            new Note(this, 20, 130, "Math : " + RD.Math);
            new Note(this, 20, 150, "Block : " + RD.Block);
            new Note(this, 20, 170, "Variable : " + RD.Variable);
            new Note(this, 20, 190, "Value : " + RD.Value);
            new Note(this, 20, 210, "Error : " + RD.Error);
            new Note(this, 20, 230, "ErrorNo : " + RD.ErrorNo);
            new Note(this, 20, 250, "Comment : " + RD.Comment);

            new OKButton(this);
        }
    }
}
