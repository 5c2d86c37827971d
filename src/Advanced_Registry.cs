using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace ScriptedController
{
    /// <summary>
    /// Tab listing registry entries, with a switch to clear them when the program exits.
    /// </summary>
    public class Advanced_Registry : TabPage
    {
        /// <summary>
        /// Static so the exit code can read the choice after this page is gone; it resets to false
        /// only when the process restarts.
        /// </summary>
        public static bool IsChecked = false;
        public CheckBox CB;
        public Advanced_Registry()
        {
            Text = " Registry ";

            // retrieve the registry for this application
            // make a string with a line per item
            string Switches = "";
            ArrayList Entries = RegistryManager.GetEntries();
            // Each entry goes on its own CRLF line, the break a multiline TextBox needs to show
            // separate lines.
            foreach ( string Entry in Entries )
            {
                Switches += Entry + "\r\n";
            }

            // display a label showing how many items are in the registry
            Label Title = new Label();
            Title.Parent = this;
            Title.Text = "Registry Entries = " + Entries.Count;
            Title.AutoSize = true;
            Title.Location = new Point(10,6);

            // in a textbox, display each registry entry
            TextBox Listing = new TextBox();
            Listing.Parent = this;
            Listing.Location = new Point(10,32);
            Listing.Size = new Size(370,110);
            Listing.Multiline = true;
            Listing.WordWrap = false;
            Listing.ReadOnly = true;
            Listing.ScrollBars = ScrollBars.Vertical;
            Listing.Text = Switches;

            // create a checkbox, to control clearing the registry on exit
            CB = new CheckBox();
            CB.Parent = this;
            CB.Text = "Clear application registry on program exit.";
            CB.AutoSize = true;
            CB.Location = new Point(10,158);
            CB.Checked = IsChecked;
            // Hooked after the initial state is set, so building the page never fires the handler.
            CB.CheckedChanged += new EventHandler(OnCheckedChanged);
        }

        public void OnCheckedChanged(object Obj, EventArgs EA)
        {
            IsChecked = CB.Checked;
        }
    }
}
