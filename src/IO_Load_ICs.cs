/*
 * Loads stored values from a file. The file is read through IO_Reader, and on success Storage is
 * cleared and the content goes to Utility_Parser.ParseICs. AddName picks the store that later
 * AddVal calls append numbers to, and Close sends the values on.
 */
using System.Windows.Forms;

namespace ScriptedController
{
	public class IO_Load_ICs
	{
		/// <summary>
		/// Shared between calls, so AddName must run before any AddVal.
		/// </summary>
		private static StorageData Store;

		public static void Load(string Filename)
		{
			IO_Carrier IOC = new IO_Carrier();

			IOC.Filename = Filename;

			IO_Reader.Read(IOC);

			if (IOC.OK)
			{
				MainWindow.AddFileIO("Loading Current Values "
					+ IOC.Filename + " ... Done");

				Storage.Clear();

				Utility_Parser.ParseICs(IOC.Content);
			}
			else
				MainWindow.AddFileIO("Loading Current Values "
					+ IOC.Filename + " ... Failed");
		}
		public static void AddName(PData PD)
		{
			Store = Storage.GetStore(PD.Content);
		}
		public static void AddVal(PData PD)
		{
			Store.Values.Add(CTools.GetNumber(PD));
		}
		public static void Close(PData PD)
		{
			Storage_SendICs.Send();
		}
	}
}
