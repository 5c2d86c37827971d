namespace ScriptedController
{
	public class Script_OpenLoggerFile
	{
		private static Work_OpenLoggerFile Work;

		public static void Open(PData PD)
		{
			Work = new Work_OpenLoggerFile();
		}
		public static void AddFilename(PData PD)
		{
			Work.Filename = PD.Content;
		}
		/// <summary>
		/// The append tag is a flag whose content is ignored.
		/// </summary>
		public static void Append(PData PD)
		{
			Work.Append = true;
		}
	}
}
