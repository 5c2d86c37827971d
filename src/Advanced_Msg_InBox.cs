/*
 * A 300x340 panel placed on a given tab page that shows the inbox archive kept by IPC_InBox. A
 * label shows the message count and size, and a read-only, non-wrapping text box shows the
 * archived text. The constructor builds the controls and fills them once. Refresh re-reads the
 * archive. Clear empties the archive inside IPC_InBox before re-reading it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
    public class Advanced_Msg_InBox : Panel
    {
        public static Advanced_Msg_InBox This;
        private Label Messages;
        private TextBox Box;
        private Button RefreshBox;
        private Button ClearBox;

        public Advanced_Msg_InBox( TabPage ParentArg )
        {
            Parent = ParentArg;
            // Each new panel overwrites This, so it refers only to the most recently constructed
            // instance.
            This = this;

            Location = new Point(0,0);
            Size = new Size(300,340);

            Messages = new Label();
            Messages.Parent = this;
            Messages.Location = new Point(10,10);
            Messages.AutoSize = true;

            Box = new TextBox();
            Box.Parent = this;
            Box.Location = new Point(10,30);
            Box.Size = new Size(280,260);
            Box.Multiline = true;
            Box.WordWrap = false;
            Box.ReadOnly = true;
            Box.ScrollBars = ScrollBars.Both;

            RefreshBox = new Button();
            RefreshBox.Parent = this;
            RefreshBox.Location = new Point(10,300);
            RefreshBox.Size = new Size(70,20);
            RefreshBox.Text = "Refresh";
            RefreshBox.Click += new EventHandler(OnRefreshBox);

            ClearBox = new Button();
            ClearBox.Parent = this;
            ClearBox.Location = new Point(90,300);
            ClearBox.Size = new Size(70,20);
            ClearBox.Text = "Clear";
            ClearBox.Click += new EventHandler(OnClearBox);

            // Fill once here so the panel shows current data before the user presses Refresh.
            RefreshPanel();
        }

        // refresh local inbox
        private void OnRefreshBox( object Obj, EventArgs EA )
        {
            RefreshPanel();
        }

        // clear local inbox
        private void OnClearBox( object Obj, EventArgs EA )
        {
            // This clears the shared archive in IPC_InBox, not just the text shown in this box.
            IPC_InBox.ClearArchive();
            RefreshPanel();
        }

        // refresh contents of the inbox
        private void RefreshPanel()
        {
            string Report = "";
            Report += "In Box   ";
            // For example, a count of 2 and a size of 150 give the label "In Box   Messages : 2
            // Bytes : 150".
            Report += "Messages : " + IPC_InBox.GetArchiveCount().ToString() + "   ";
            Report += "Bytes : " + IPC_InBox.GetArchiveBytes().ToString();
            Messages.Text = Report;
            Box.Text = IPC_InBox.GetArchive();
        }
    }
}
