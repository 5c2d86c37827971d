/*
 * Builds an About menu item whose click opens a modal about dialog; Create constructs one and
 * stores the item in the static Instance field, replacing any earlier one.
 */
namespace ScriptedController {
using System;
using System.Windows.Forms;

  public class M_About {
    public static System.Windows.Forms.MenuItem Instance;

  public M_About() { // Constructor
    Instance = new MenuItem();
    Instance.Text = "About";
    Instance.Click += new System.EventHandler( this.OnClick );
  }

  private void OnClick( object Obj, EventArgs EA ) {
    AboutDialogBox ADB = new AboutDialogBox();
    ADB.ShowDialog();
  }

  public static void Create() {
    new M_About();
  }

}
}
