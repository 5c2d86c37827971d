/*
 * Builds the Variables tab. A variable manager installs itself on the page, a note shows the
 * variable count, and a read-only multiline box shows text sent through AddText.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ScriptedController
  {
  public class Advanced_Variables : TabPage
    {
    /// <summary>
    /// Static, so AddText writes to the box of the most recently built page, and a page must be
    /// built before AddText is called.
    /// </summary>
    static TextBox Box;
    public Advanced_Variables ()
      {
      Text = " Variables ";
      Manager_Vars.Install (this);
      // The count is read once, here, and is not refreshed later.
      new Note (this, 10, 290, "Total : " + Roster_Variables.GetCount ().ToString ());
      new Note (this, 220, 10, "Variable Data");
      Box = new TextBox ();
      Box.Parent = this;
      Box.Location = new Point (220, 30);
      Box.Size = new Size (360, 250);
      Box.Multiline = true;
      Box.WordWrap = false;
      Box.ReadOnly = true;
      Box.ScrollBars = ScrollBars.Vertical;
      }

    public static void AddText (string Msg)
      {
      Box.Text = Msg;
      }
    }
  }
