/*
 * Work item that logs "Scramble" and then queues the scramble message.
 */
namespace ScriptedController
{
	public class Work_Scramble : Work_Base
	{
		public Work_Scramble()
		{
			Task = "Scramble";
		}
		public override void Calc()
		{
			IO_LoggerFile.Post("Scramble");
			IPC_Out_Scramble.Make();
		}
	}
}
