/*
 * Runs one external solver process at a time, tracked in static state. Launch refuses while the
 * previous task has not exited. It then installs the pipe and a timer, checks that the solver file
 * exists, and starts it with a single quoted XML argument naming the model and, optionally, the
 * pipe ID. Close asks a running process to close its main window and clears the running flag,
 * which TaskIsRunning and GetTaskName report.
 */
using System.Diagnostics;

namespace ScriptedController
{
public class Solver_Manager
{
static string TaskName = "None";
static bool TaskRunning = false;
static Process Task;

public static void Launch(string Solver, string Model, bool UsingPipeID )
{
bool Flag;
string ModelXml;
string PipeID;
string Arg;

// If the flag is still set but the process has exited, the launch goes ahead and replaces it.
if( TaskRunning == true )
	{
	if( Task.HasExited == false )
		{
		MsgBox.Show(
			"Model solver is currently running."
			);
		return;
		}
	}

// The name, pipe and timer are set up before the existence check, so a solver that fails to launch
// still leaves TaskName set to it.
TaskName = Solver;

IPC_Pipe.Install( Solver );
new IPC_Timer();

// does the designated solver exist?
// if so, use it.

Flag = System.IO.File.Exists(Solver);

if( Flag == false )
	{
	SolverStartupFailed(Solver);
	return;
	}

// use it

ModelXml = "";
ModelXml = ModelXml + "<model> " + Model + " </model>";

if( UsingPipeID == true )
	{
	PipeID = IPC_Pipe_ID.Get();
	ModelXml = ModelXml + " <pipeid> " + PipeID + " </pipeid>";
	}

// With Model "m1" and pipe ID "7", the argument becomes a space followed by "<root><model> m1
// </model> <pipeid> 7 </pipeid></root>" in double quotes.
Arg = " \"<root>" + ModelXml + "</root>\"";

// The earlier process object, alive or exited, is released before it is replaced.
if( Task != null ) Task.Dispose();
Task = new Process();
Task.StartInfo.FileName = Solver;
Task.StartInfo.Arguments = Arg;

Flag = Task.Start();

if( Flag == false )
	{
	SolverStartupFailed(Solver);
	}
else
	{
	TaskRunning = true;
	IO_LoggerFile.Post( Solver + " launched.");
	}
}
static void SolverStartupFailed(string Solver)
{
string M;
M = "";
M += "This model solver failed to launch : ";
M += Solver + ". ";
M += "Review the solver name and location ";
M += "specification.";
MsgBox.Show(M);
}
public static void Close()
{
// CloseMainWindow only requests a close, but TaskRunning is cleared either way.
if( TaskRunning == true )
	{
	if( Task.HasExited == false )
		{
		Task.CloseMainWindow();
		}
	TaskName = "None";
	TaskRunning = false;
	}
}
public static string GetTaskName()
{
return TaskName;
}
public static bool TaskIsRunning()
{
return TaskRunning;
}
}
}
