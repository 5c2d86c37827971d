using System.Drawing;
using System.Windows.Forms;

namespace ScriptedController
{
    /// <summary>
    /// A one-line label placed on its parent at a fixed pixel position; it sizes itself to its
    /// text, so a later change of Text shows in full.
    /// </summary>
    public class Note : Label
    {
        public Note(Control ParentArg, int XArg, int YArg, string TextArg)
        {
            Parent = ParentArg;
            Location = new Point(XArg, YArg);
            AutoSize = true;
            Text = TextArg;
        }
    }
}
