/*
 * A work step that writes the roster's variable names to a file, replacing it or appending, then
 * reports the result in the main window. The fields are filled before Calc runs; the constructor
 * starts with overwrite, no comment and no timestamp.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace ScriptedController
{    

    public class Work_DumpRoster : Work_Base
    {
        public string Filename;
        public bool Append;

        public string Comment;
        public bool HasComment;

        public bool WantTimestamp;

        public Work_DumpRoster() : base()
        {
            Task = "Dump Roster";
            Append = false;
            HasComment = false;
            WantTimestamp = false;
        }

        public override void Calc()
        {
            IO_LoggerFile.Post("Dumping roster.");
            string nl = Environment.NewLine;
            // Example with comment "run A", no timestamp and roster names X and Y: "Roster", "
            // run A", a blank line, "  X", "  Y".
            string Data = "";

            Data += "Roster" + nl;

            if ( HasComment )
            {
                Data += "  " + Comment + nl;
            }

            if ( WantTimestamp )
            {
                Data += "  " + Timestamp.Get() + nl;
            }

            Data += nl;

            ArrayList Vars = ResultsRoster.GetRoster();

            foreach ( RosterData item in Vars )
            {
                Data += "  " + item.Name + nl;
            }
    
            IO_Carrier Carrier = new IO_Carrier();
            Carrier.Filename = Filename;
            Carrier.Content = Data;

            if ( Append )
            {
                IO_Writer.Append( Carrier );
            }
            else
            {
                IO_Writer.Write( Carrier );
            }
            // The message reflects only the carrier's OK flag after the write or append call.
            if ( Carrier.OK )
            {
                MainWindow.AddFileIO("Dumping Roster " + Carrier.Filename + " ... Done");
            }
            else
            {
                MainWindow.AddFileIO("Dumping Roster " + Carrier.Filename + " ... Failed");
            }
        }
    }
}
