using System;

namespace ScriptedController
{
public class RunErrorLogger
{
/// <summary>
/// Builds a runtime error record from a RunData, writing one "Label : value" line per field in a
/// fixed order under a heading and a blank line, then posts it to the log file. A field equal to
/// the string "N/A" is left out. A null field is not "N/A", so it is written with an empty value.
/// </summary>
public static void Log (RunData RD )
{
string Rec;
string EOL;
EOL = Environment.NewLine;

Rec = "";
Rec += "Runtime Error" + EOL + EOL;

if( RD.Application != "N/A" )
	Rec += "Application : " + RD.Application + EOL;
	
if( RD.Topic != "N/A" )
	Rec += "Topic : " + RD.Topic + EOL;
	
if( RD.FileName != "N/A" )
	Rec += "FileName : " + RD.FileName + EOL;
	
if( RD.Directory != "N/A" )
	Rec += "Directory : " + RD.Directory + EOL;
	
if( RD.Element != "N/A" )
	Rec += "Element : " + RD.Element + EOL;
	
if( RD.Parent != "N/A" )
	Rec += "Parent : " + RD.Parent + EOL;
	
if( RD.Math != "N/A" )
	Rec += "Math : " + RD.Math + EOL;
	
if( RD.Block != "N/A" )
	Rec += "Block : " + RD.Block + EOL;

if( RD.Variable != "N/A" )
	Rec += "Variable : " + RD.Variable + EOL;
	
if( RD.Value != "N/A" )
	Rec += "Value : " + RD.Value + EOL;
	
if( RD.Error != "N/A" )
	Rec += "Error : " + RD.Error + EOL;

if( RD.ErrorNo != "N/A" )
	Rec += "ErrorNo : " + RD.ErrorNo + EOL;

if( RD.Comment != "N/A" )
	Rec += "Comment : " + RD.Comment + EOL;
	
IO_LoggerFile.Post(Rec);
}
}
}
