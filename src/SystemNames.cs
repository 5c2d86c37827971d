/*
 * Holds the names of built-in variables as public static strings, each made of "System." followed
 * by the field's own name. Code can use a field instead of spelling the text. The fields are not
 * readonly, so assigning one changes the name for every later reader.
 */
namespace ScriptedController
{
	public class SystemNames
	{
		public static string DefaultDx         = "System.DefaultDx";
		public static string DisplayInterval   = "System.DisplayInterval";
		public static string Dx                = "System.Dx";
		public static string InitialX          = "System.InitialX";
		public static string NormalDistribution= "System.NormalDistribution";
		public static string Pi                = "System.Pi";
		public static string Retries           = "System.Retries";
		public static string SolutionInterval  = "System.SolutionInterval";
		public static string Starting          = "System.Starting";
		public static string Steps             = "System.Steps";
		public static string StopAt            = "System.StopAt";
		public static string Tries             = "System.Tries";
		public static string WhiteNoise        = "System.WhiteNoise";
		public static string X                 = "System.X";

		/// <summary>
		/// A second group, set apart from the first only by a blank line; the class handles both
		/// groups alike.
		/// </summary>
		public static string BiggestDx         = "System.BiggestDx";
		public static string SmallestDx        = "System.SmallestDx";
		public static string ElapsedTime       = "System.ElapsedTime";
		public static string IntegrationError  = "System.IntegrationError";
	}
}
