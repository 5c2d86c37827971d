/*
 * Writes the stored solution to a text file: a header with the file name, a timestamp and five
 * names from Manager_Filenames, then every Storage variable wrapped in var, name and val tags. The
 * text is handed to IO_Writer and the outcome is posted to the main window.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;

namespace ScriptedController
{    
    public class IO_Save_Solution
    {        

        public static void Save( string Filename )
        {
            StringBuilder output = new StringBuilder(10000);
            string nl = Environment.NewLine;

            output.Append("Filename : " + Filename + nl);
            output.Append("Timestamp : " + Timestamp.Get() + nl + nl);

            output.Append("Controller : " + Manager_Filenames.GetController() + nl );
            output.Append("Solver : " + Manager_Filenames.GetSolver() + nl );
            output.Append("Model : " + Manager_Filenames.GetModel() + nl );
            output.Append("Script : " + Manager_Filenames.GetScript() + nl );
            output.Append("Logger File : " + Manager_Filenames.GetLoggerFile() + nl + nl );


            output.Append("<solution>" + nl + nl);

            ArrayList vars = Storage.Get();

            // Example: a variable X holding 1.5 and 2 becomes <var>, <name> X </name>, <val> 1.5
            // </val>, <val> 2 </val>, </var>, then a blank line.
            foreach ( StorageData item in vars )
            {
                output.Append("<var>" + nl );
                output.Append("<name> " + item.Name + " </name>" + nl);

                foreach ( double val in item.Values )
                {
                    // ToString uses the current culture, so the decimal separator written depends
                    // on the machine's settings.
                    output.Append("<val> " + val.ToString() + " </val>" + nl);
                }

                output.Append("</var>" + nl + nl);
            }

            output.Append("</solution>" + nl);

            IO_Carrier Data = new IO_Carrier();

            Data.Filename = Filename;
            Data.Content = output.ToString();
            IO_Writer.Write( Data );
            // The message depends only on the carrier's OK flag after Write.
            if (Data.OK)
            {
                MainWindow.AddFileIO("Saving Solution " + Data.Filename + " ... Done");
            }
            else
            {
                MainWindow.AddFileIO("Saving Solution " + Data.Filename + " ... Failed");
            }
        }
        
    }
}
