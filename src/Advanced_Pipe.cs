/*
 * Builds the Pipe tab. It shows whether IPC_Timer is active and the current pipe ID, offers a pair
 * of radio buttons that define or undefine that ID, and shows the timer interval with a box to
 * change it or reset it to the default. The controls sit in static fields so the static refresh
 * helpers can rewrite label text. The Active line, though, is read only once, when the page is
 * built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{

public class Advanced_Pipe: TabPage
{
/// <summary>
/// Static fields, so constructing a second page repoints them to its controls.
/// </summary>
public static Label ID;
public static RadioButton Automatic;
public static RadioButton None;
public static Label Interval;
public static TextBox NewInterval;

public Advanced_Pipe()
{
Text = " Pipe ";

Label Label_Active;

string Act;

if( IPC_Timer.IsActive() == true )
	Act = "Yes";
else
	Act = "No";
	
Label_Active = new Label();
Label_Active.Parent = this;
Label_Active.Text = "Active : " + Act;
Label_Active.AutoSize = true;
Label_Active.Location = new Point(10,6);

ID = new Label();
ID.Parent = this;
ID.AutoSize = true;
ID.Location = new Point (10,26);

RefreshID();

Automatic = new RadioButton();
Automatic.Parent = this;
Automatic.Text = "Automatic";
Automatic.AutoSize = true;
Automatic.Location = new Point(30,46);

// The radio buttons start out matching whether an ID is defined at build time, and Checked is set
// before the handlers are attached, so this setup never calls Define or Undefine.
if( IPC_Pipe_ID.IsDefined() == true )
	Automatic.Checked = true;
else
	Automatic.Checked = false;

// Checking one radio button unchecks the other, so CheckedChanged fires on both; each handler acts
// only when its own button became checked.
Automatic.CheckedChanged += new EventHandler(OnAutomatic);

None = new RadioButton();
None.Parent = this;
None.Text = "None";
None.AutoSize = true;
None.Location = new Point(110,46);

if( IPC_Pipe_ID.IsDefined() == true )
	None.Checked = false;
else
	None.Checked = true;

None.CheckedChanged += new EventHandler(OnNone);


Interval = new Label();
Interval.Parent = this;
// This text is rewritten with the same content by RefreshInterval just below.
Interval.Text = "Interval (MS) : " + IPC_Timer.GetInterval();
Interval.AutoSize = true;
Interval.Location = new Point(10,76);

RefreshInterval();

Label label_change = new Label();
label_change.Parent = this;
label_change.Text = "Change";
label_change.AutoSize = true;
label_change.Location = new Point(30,100);

NewInterval = new TextBox();
NewInterval.Parent = this;
NewInterval.Location = new Point(80,98);
NewInterval.Size = new Size(50,20);

Button Apply = new Button();
Apply.Parent = this;
Apply.Text = "Apply";
Apply.Location = new Point(140,94);
Apply.Size = new Size(50,25);
Apply.Click += new EventHandler(OnApply);

Button Reset = new Button();
Reset.Parent = this;
Reset.Text = "Reset";
Reset.Location = new Point(200,94);
Reset.Size = new Size(50,25);
Reset.Click += new EventHandler(OnReset);
}

static void RefreshID()
{
ID.Text = "ID : " + IPC_Pipe_ID.Get();
}
void OnAutomatic(Object Obj, EventArgs EA)
{
if( Automatic.Checked == true )
	{
	IPC_Pipe_ID.Define();
	RefreshID();
	}
}
void OnNone(Object Obj, EventArgs EA)
{
if( None.Checked == true )
	{
	IPC_Pipe_ID.Undefine();
	RefreshID();
	}
}
static void RefreshInterval()
{
Interval.Text = "Interval (MS) : " + IPC_Timer.GetInterval();
}
void OnApply(Object Obj, EventArgs EA)
{
// Convert.ToInt32 throws on text such as "abc", "" or "99999999999". The empty catch then leaves
// both the interval and its label unchanged, and it also swallows anything SetInterval throws.
try
	{
	int I;
	I = Convert.ToInt32(NewInterval.Text);
	IPC_Timer.SetInterval(I);
	RefreshInterval();
	}
catch
	{
	}
}
void OnReset(Object Obj, EventArgs EA)
{
// After the reset the label is refreshed from IPC_Timer, so it shows whatever value the default
// turns out to be.
IPC_Timer.SetIntervalToDefault();
RefreshInterval();
}
}
}
