/*
 * Logs the file name, clears Storage, then loads the values; Storage is cleared even if reading
 * the file then fails.
 */
namespace ScriptedController
{
	public class Work_LoadICs : Work_Base
	{
		public string Filename;

		public Work_LoadICs()
		{
			Task = "Load IC's";
		}
		public override void Calc()
		{
			IO_LoggerFile.Post("LoadICs : " + Filename);

			Storage.Clear();

			IO_Load_ICs.Load(Filename);
		}
	}
}
