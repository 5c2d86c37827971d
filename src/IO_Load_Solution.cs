namespace ScriptedController
{
	/// <summary>
	/// Reads back a file written by IO_Save_Solution into storage.
	/// </summary>
	public class IO_Load_Solution
	{
		private static StorageData Store;

		public static void Load(string Filename)
		{
			IO_Carrier IOC = new IO_Carrier();

			IOC.Filename = Filename;

			IO_Reader.Read(IOC);

			if (IOC.OK)
			{
				MainWindow.AddFileIO("Loading Solution "
					+ IOC.Filename + " ... Done");

				Storage.Clear();

				Utility_Parser.ParseSolution(IOC.Content);
			}
			else
				MainWindow.AddFileIO("Loading Solution "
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
		/// <summary>
		/// The loaded values are the stored solution, as a values frame's close marks them.
		/// </summary>
		public static void Close(PData PD)
		{
			Storage.HasData = true;
		}
	}
}
