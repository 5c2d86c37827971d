/*
 * Accumulates test results in static counters: the count, sum, minimum and maximum of tests that
 * carry a score, and pass and fail counts for tests that carry bounds. Log appends a summary to
 * the log file. Reset restores the starting values, with Min and Max at the opposite extremes so
 * the first score replaces both.
 */
using System;

namespace ScriptedController
{
public class Stats_Aggregate_Local
{
static int Scores = 0;
static double Sum = 0.0;
static double Min = double.MaxValue;
static double Max = double.MinValue;

static int Bounds = 0;
static int Passed = 0;
static int Failed = 0;

public static void Reset()
{
Scores = 0;
Sum = 0.0;
Min = double.MaxValue;
Max = double.MinValue;

Bounds = 0;
Passed = 0;
Failed = 0;
}

public static void Add(Work_Stats_Test Data)
{
if( Data.HasScore == true )
	{
	Scores++;
	Sum = Sum + Data.Score;
	Min = Data.Score < Min ? Data.Score : Min;
	Max = Data.Score > Max ? Data.Score : Max;
	}

if( Data.HasBounds == true )
	{
	Bounds++;

	// A bounded test that is neither passed nor failed counts only toward Bounds, so Passed +
	// Failed can be less than Bounds.
	if( Data.Passed == true )
		{
		Passed++;
		}
	else if( Data.Failed == true )
		{
		Failed++;
		}
	}
}
public static void Log()
{
string Rec;
string EOL;

Rec = "";
EOL = Environment.NewLine;

Rec = Rec + EOL;

Rec = Rec + "Local Scores : " + Scores.ToString() + EOL;

if (Scores == 0 )
	{
	Rec = Rec + "Average Score : Undefined" + EOL;
	Rec = Rec + "Minimum : Undefined" + EOL;
	Rec = Rec + "Maximum : Undefined" + EOL;
	}
else
	{
	// The cast truncates toward zero: Sum 10 over 3 scores is 3.33, logged as 3.
	int A = (int)(Sum / Scores );
	Rec = Rec + "Average Score : " + A.ToString() + EOL;
	Rec = Rec + "Minimum : " + Min.ToString() + EOL;
	Rec = Rec + "Maximum : " + Max.ToString() + EOL;
	}

Rec = Rec + EOL;

if( Bounds == 0)
	{
	Rec = Rec + "Passed : 0" + EOL;
	Rec = Rec + "Failed : 0" + EOL;
	}
else
	{
	// Integer arithmetic truncates: 2 passed of 3 gives 200/3 = 66, so the two percentages can add
	// up to less than 100.
	int PassedPct = 100*Passed/Bounds;
	int FailedPct = 100*Failed/Bounds;

	string P = " (" + PassedPct.ToString("f0") + "%)";
	string F = " (" + FailedPct.ToString("f0") + "%)";

	Rec = Rec + "Passed : " + Passed + P + EOL;
	Rec = Rec + "Failed : " + Failed + F + EOL;
	}

IO_LoggerFile.Append( Rec );
}
}
}
