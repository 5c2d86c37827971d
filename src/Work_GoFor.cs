/*
 * A work step that does nothing while WorkManager is skipping ahead. Otherwise it sends the
 * solution and display intervals through IPC_Out_GoFor, tells WorkManager to wait, and logs both
 * values.
 */
namespace ScriptedController
{
public class Work_GoFor : Work_Base
{
public string SolutionInt;
public string DisplayInt;

public Work_GoFor()
{
Task = "Go For";
}
public override void Calc()
{
if( WorkManager.SkippingAhead == true )
	{
	return;
	}

GoData GD = new GoData();

GD.SolutionInt = SolutionInt;
GD.DisplayInt = DisplayInt;

IPC_Out_GoFor.Make(GD);
WorkManager.Wait();

IO_LoggerFile.Post("Go For");
// Both intervals must be set by this point, since calling ToString on a null string throws.
IO_LoggerFile.AppendLine("    Solution Interval : " + SolutionInt.ToString() );
IO_LoggerFile.AppendLine("    Display Interval : " + DisplayInt.ToString() );
}
}
}
