/*
 * Dumps the stored results at the current index as a one-point range, after a header, to a file,
 * overwriting or appending per Append, then reports Done or Failed through MainWindow.AddFileIO.
 */
using System;
using System.Collections;

namespace ScriptedController
{
	// Act as central object for dump storage point requests.
	public class StorageDumpPoint
	{
		public static void Dump(string Filename,bool Append,string Header)
		{
			IO_LoggerFile.Post("Dumping point.");
			string Content = "";
			Content += Header;

			// Dump with roster.
			int Index = Storage.GetCurrentIndex();
			// With RosterAll set, every result is dumped; otherwise only those in the results
			// roster list.
			if(ResultsRoster.IsUseAll())
				Content += StorageDumper.MakeAll(Index,Index);
			else
			{
				ArrayList List = ResultsRoster.GetRoster();
				Content += StorageDumper.MakeRoster(List,Index,Index);
			}

			IO_Carrier Carry = new IO_Carrier();
			Carry.Filename	= Filename;
			Carry.Content	= Content;

			if(Append)
				IO_Writer.Append(Carry);
			else
				IO_Writer.Write(Carry);

			if(Carry.OK)
				MainWindow.AddFileIO("Dumping Point " + Carry.Filename + " ... Done");
			else
				MainWindow.AddFileIO("Dumping Point " + Carry.Filename + " ... Failed");
		}
	}
}
