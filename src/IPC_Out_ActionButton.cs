using System;

namespace ScriptedController
{

public class IPC_Out_ActionButton
{
public static void Make(string Block)
{
string EOL;
string Open;
string Close;

EOL = Environment.NewLine;

// No newline after the open tag, so the block sits on the same line as the tag.
Open = "<clickactionbutton>";
Close = "</clickactionbutton>" + EOL;

IPC_OutBox.AddContent(Open + Block + Close);

// after clicking an action button, the solver will
// wait until it recieves an action button activity
// completion message before putting the action button
// back into normal.  So tell the WorkManager to wait
// until the action button activity completion message
// is receieved before resuming function sequence.

WorkManager.Wait();
}
}
}
