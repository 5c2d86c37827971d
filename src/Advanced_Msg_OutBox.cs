/*
 * Shows the outgoing message archive kept by IPC_OutBox inside a tab page. A header label gives
 * the message and byte counts, and a read-only text box below it holds the archive text, with
 * Refresh and Clear buttons underneath. The panel does not follow the archive as it changes; it
 * copies a snapshot when it is built and again only when a button is pressed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{

public class Advanced_Msg_OutBox: Panel
{
/// <summary>
/// Holds the most recently constructed instance, so building a second panel repoints it.
/// </summary>
public static Advanced_Msg_OutBox This;

Label Messages;

TextBox Box;

Button RefreshBox;
Button ClearBox;

public Advanced_Msg_OutBox(TabPage ParentArg)
{
Parent = ParentArg;

This = this;

Location = new Point(300,0);
Size = new Size(300,340);

Messages = new Label();
Messages.Parent = this;
Messages.Location = new Point(10,10);
Messages.AutoSize = true;

Box = new TextBox();
Box.Parent = this;
Box.Location = new Point(10,30);
Box.Size = new Size(280,260);
// Multiline with no word wrap and both scroll bars keeps long archive lines whole and lets the
// user scroll to their ends.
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

RefreshPanel();
}
void OnRefreshBox(Object Obj, EventArgs EA)
{
RefreshPanel();
}
void OnClearBox(Object Obj, EventArgs EA)
{
// The archive is cleared before the refresh, so the header and text then show the emptied archive.
IPC_OutBox.ClearArchive();
RefreshPanel();
}
void RefreshPanel()
{
string Out;

Out = "";
Out += "Out Box   ";
Out += "Messages : " + IPC_OutBox.GetArchiveCount().ToString() + "   ";
Out += "Bytes : " + IPC_OutBox.GetArchiveBytes().ToString();
Messages.Text=Out;

Box.Text = IPC_OutBox.GetArchive();
}
}
}
