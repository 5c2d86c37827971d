/*
 * Stores the received model title through Manager_Title and logs that it arrived; Close does
 * nothing.
 */
namespace ScriptedController
{
	public class IPC_In_Title
	{
		public static void Open(PData PD)
		{
			Manager_Title.Set(PD.Content);

			IO_LoggerFile.Post("Model title received");
		}
		public static void Close(PData PD)
		{
		}
	}
}
