/*
 * Open puts a new Work_GoTo in the shared static field, and the Add methods copy tag text into it
 * as unparsed strings, so they depend on Open having run.
 */
namespace ScriptedController
{
public class Script_GoTo
{
static Work_GoTo Work;
public static void Open(PData PD)
{
Work = new Work_GoTo();
}
public static void AddSolutionInt(PData PD)
{
Work.SolutionInt = PD.Content;
}
public static void AddDisplayInt(PData PD)
{
Work.DisplayInt = PD.Content;
}
}
}
