/*
 * Open forwards the incoming element's content to Advanced_Parsing.AddSolver; Close does nothing.
 */
namespace ScriptedController
{
	public class IPC_In_ParseMetrics
	{
		public static void Open( PData PD )
		{
            Advanced_Parsing.AddSolver( PD.Content );
		}

		public static void Close( PData PD )
		{
		}
	}
}
