/*
 * Holds the file names of the current run in static fields. Each Add method overwrites its name,
 * except AddIncludedFile, which appends to a list, and each Get method returns the stored name.
 * GetController alone stores nothing.
 */
using System.Collections;
using System.Windows.Forms;

namespace ScriptedController
{
	/// <summary>
	/// The names of the files the run uses; each reads "None" until it is set.
	/// </summary>
	public class Manager_Filenames
	{
		private static string Script = "None";
		private static string Solver = "None";
		private static string Model = "None";
		private static string LoggerFile = "None";
		private static ArrayList IncludedFiles = new ArrayList();

		public static void AddScript(string NameArg)
		{
			Script = NameArg;
		}
		public static void AddSolver(string NameArg)
		{
			Solver = NameArg;
		}
		public static void AddModel(string NameArg)
		{
			Model = NameArg;
		}
		public static void AddLoggerFile(string NameArg)
		{
			LoggerFile = NameArg;
		}
		public static void AddIncludedFile(string NameArg)
		{
			IncludedFiles.Add(NameArg);
		}
		public static string GetScript()
		{
			return Script;
		}
		public static string GetSolver()
		{
			return Solver;
		}
		public static string GetModel()
		{
			return Model;
		}
		public static string GetLoggerFile()
		{
			return LoggerFile;
		}
		/// <summary>
		/// Reads the running executable's path on each call, so unlike the stored names it never
		/// reads None.
		/// </summary>
		public static string GetController()
		{
			return Application.ExecutablePath;
		}
	}
}
