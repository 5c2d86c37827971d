/*
 * AddInterval creates a Work_SolverPipeInterval and sets its Interval to the tag text after
 * construction, keeping no reference itself.
 */
namespace ScriptedController
{
public class Script_SolverPipeInterval
{
public static void AddInterval(PData PD)
{
Work_SolverPipeInterval Work = new Work_SolverPipeInterval();
Work.Interval = PD.Content;
}
}
}
