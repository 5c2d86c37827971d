/*
 * A 40-pixel panel docked to the bottom of a form, holding one OK button whose DialogResult is OK,
 * so clicking it closes a form shown with ShowDialog and returns that result.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
public class OKButton: Panel
{
public OKButton(Form ParentArg)
{
Parent = ParentArg;

// The width of 0 does not matter, because bottom docking stretches the panel to the form's width.
Size = new Size(0,40);
Dock = DockStyle.Bottom;

Button Button_OK = new Button();
Button_OK.Parent = this;
Button_OK.Text = "OK";
Button_OK.Size = new Size(70,20);
Button_OK.Location = new Point(10,10);
Button_OK.DialogResult = DialogResult.OK;
}
}
}
