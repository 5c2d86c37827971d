/*
 * Wraps the given content in sending_current_values tags, each tag followed by a newline, and
 * queues the result on IPC_OutBox, with the content inserted exactly as given.
 */
using System;

namespace ScriptedController
{

public class IPC_Out_Sending_ICs
{
public static void Make(string Content)
{
string EOL;
string Open;
string Close;

EOL = Environment.NewLine;

Open = "<sending_current_values>" + EOL;
Close = "</sending_current_values>" + EOL;

IPC_OutBox.AddContent(Open + Content + Close);
}
}
}
