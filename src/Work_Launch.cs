/*
 * A launch step: starts the solver through Solver_Manager, then switches WorkManager from working
 * to waiting and updates MainWindow's parser and status text. The switch happens even when Launch
 * returned early because a solver was still running or the file was not found.
 */
namespace ScriptedController
{
public class Work_Launch : Work_Base
{
public string Solver;
public string Model;
public bool UsePipeID;
public Work_Launch()
{
Task = "Launch";
UsePipeID = false;
}
public override void Calc()
{
Solver_Manager.Launch(Solver,Model,UsePipeID);

MainWindow.AddMessageParser ("Ready");

WorkManager.Working = false;
WorkManager.Waiting = true;
MainWindow.AddWorkStatus("Waiting");
}
}
}
