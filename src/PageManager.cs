/*
 * Keeps the latest message and X value. On Close it formats them as two lines, shows them in a
 * message box when DisplayPages is true, and appends them to the log file wrapped in page tags.
 * Each Add overwrites the stored value and Close clears neither, so a page that omits one repeats
 * the previous value.
 */
using System;

namespace ScriptedController
{

public class PageManager
{
static string Message;
static string X;

public static bool DisplayPages = false;

public static void AddMessage (string MessageArg)
{
Message = MessageArg;
}
public static void AddX (string XArg)
{
X = XArg;
}
public static void Close ()
{
string EOL = Environment.NewLine;
string R;
string P;

R = "";
R += Message		+ EOL;
R += "X = " + X + EOL;

if( DisplayPages == true )
	{
	MsgBox.Show ( R );
	}

P = "";
P += "<page>" + EOL;
P += R;
P += "</page>" + EOL;

IO_LoggerFile.Append( P );
}
}
}
