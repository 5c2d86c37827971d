/*
 * Gathers launch settings. Open creates a Work_Launch, which AddSolver, AddModel and UsePipeID
 * then fill, so Open must run first. The solver and model names are also copied into static fields
 * that default to "None". They are shown in the main window and registered with Manager_Filenames.
 */
namespace ScriptedController
{
	public class Script_Launch
	{
		public static string Solver = "None";
		public static string Model = "None";

		private static Work_Launch Launch;

		public static void Open(PData PD)
		{
			Launch = new Work_Launch();
		}
		public static void AddSolver(PData PD)
		{
			Launch.Solver = PD.Content;
			MainWindow.AddSolver(PD.Content);
			Solver = PD.Content;
			Manager_Filenames.AddSolver(PD.Content);
		}
		public static void AddModel(PData PD)
		{
			Launch.Model = PD.Content;
			MainWindow.AddModel(PD.Content);
			Model = PD.Content;
			Manager_Filenames.AddModel(PD.Content);
		}
		public static void UsePipeID(PData PD)
		{
			Launch.UsePipeID = true;
		}
	}
}
