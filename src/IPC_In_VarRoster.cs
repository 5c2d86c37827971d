/*
 * Handles the variable roster in three phases: Open starts it, Add passes each entry's content to
 * Roster_Variables, and Close completes it.
 */
namespace ScriptedController
{
	public class IPC_In_VarRoster
	{
		public static void Open( PData PD )
		{
			Roster_Variables.Open();
		}

		public static void Add( PData PD )
		{
			Roster_Variables.Add( PD.Content);
		}

		public static void Close( PData PD )
		{
			// The roster is marked ready and Storage is installed before any waiting WorkManager
			// is resumed.
			Roster_Variables.SetReady();
			Advanced_Dialog.ReadyForVars = true;
            IO_LoggerFile.Post("Variable roster received.");
            Storage.Install();
            if ( WorkManager.Waiting ) { WorkManager.Resume(); }
		}
    }
}
