using System.Collections;
namespace ScriptedController
{
	public class StorageDumpSolution
	{
		/// <summary>
		/// Appends or overwrites the file depending on Append; the header is written exactly as
		/// given, with no separator added.
		/// </summary>
		public static void Dump( string Filename, bool Append, string Header )
		{
            IO_LoggerFile.Post("Dumping solution.");

            // start data with any header given
            string Data = "";
            Data += Header;

            // acquire the current indices
            int S = 0;
            // Every stored row from index 0 up to the current one is dumped, so the file grows
            // with the run.
            int E = Storage.GetCurrentIndex();

            // append data as defined in interface to the header
            if ( ResultsRoster.IsUseAll() ) { Data += StorageDumper.MakeAll(S,E); }
            else
            {
                ArrayList ItemNames = ResultsRoster.GetRoster();
                Data += StorageDumper.MakeRoster( ItemNames, S,E );
            }

            // now dump the data
            IO_Carrier C = new IO_Carrier();
            C.Filename = Filename;
            C.Content = Data;
            // Write and Append report failure through C.OK instead of throwing, which is checked
            // below.
            if ( Append ) { IO_Writer.Append(C); }
            else { IO_Writer.Write(C); }

            // show the file dump to the user
            if ( C.OK ) { MainWindow.AddFileIO( "Dumping Solution " + C.Filename + " ... Done"); }
            else { MainWindow.AddFileIO( "Dumping Solution " + C.Filename + " ... Failed"); }
		}
	}
}
