/*
 * A work step that logs its task name and sets WorkManager.DisplayRuntimeErrors to true; nothing
 * here sets it back.
 */
namespace ScriptedController
{
public class Work_DisplayRuntimeErrors : Work_Base
{
public Work_DisplayRuntimeErrors()
{
Task = "Display Runtime Errors";
}
public override void Calc()
{
IO_LoggerFile.Post ( "Display Runtime Errors" );
WorkManager.DisplayRuntimeErrors = true;
}
}
}
