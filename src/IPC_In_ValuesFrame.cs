/*
 * Handles a frame of values: Open prepares Storage, each Add appends one converted number, and
 * Close marks Storage as holding data.
 */
namespace ScriptedController
{
	public class IPC_In_ValuesFrame
	{
		public static void Open(PData PD)
		{
			Storage.Prepare();
		}
		public static void Add(PData PD)
		{
			Storage.Add(CTools.GetNumber(PD));
		}
		public static void Close(PData PD)
		{
			Storage.HasData = true;
		}
	}
}
