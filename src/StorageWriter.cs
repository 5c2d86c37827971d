/*
 * Appends a variable's name and then one formatted value per line, each indented two spaces, for
 * indices Start through Stop inclusive; if Start is greater than Stop, only the name line is
 * written.
 */
using System;

namespace ScriptedController
{

public class StorageWriter
{
public static void Write(StorageData SD, int Start, int Stop, string Fmt)
{
string S;
string EOL;

S = "";
EOL = Environment.NewLine;

S += "Var : " + SD.Name + EOL;

for( int IX = Start; IX <= Stop; IX++ )
{
double V;
string VST;

V = (double)SD.Values[ IX ];
VST = V.ToString (Fmt);

S += "  " + VST + EOL;
}

IO_LoggerFile.Append(S);
}
}
}
