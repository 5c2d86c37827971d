using System.IO;

namespace ScriptedController
{
	public class IPC_Pipe
	{
		public static string ID = "";
		public static string In;
		public static string Out;

		public static void Install(string Solver)
		{
			if (IPC_Pipe_ID.IsDefined())
				ID = IPC_Pipe_ID.Get();

			string Dir = Path.GetDirectoryName(Solver);
			// A separator is added only when the solver path has a directory part, so a bare file
			// name gives pipes in the current directory.
			string Folder = Dir + (Dir.Length > 0 ? Path.DirectorySeparatorChar.ToString() : "");

			// The names are reversed on purpose: the controller reads what the solver writes out.
			In = Folder + "SolverOut" + ID;
			Out = Folder + "SolverIn" + ID;
		}
		public static void Close()
		{
			if (IPC_Timer.IsActive())
			{
				System.IO.File.Delete(In);
				System.IO.File.Delete(Out);
			}
		}
		public static void SetID(string IDArg)
		{
			ID = IDArg;
		}
		public static string GetID()
		{
			// An empty ID is shown as "None".
			if (ID == "")
				return "None";

			return ID;
		}
	}
}
