/*
 * Logs the current solution point. When the roster says to use all, every stored variable is
 * written with an empty format; otherwise only the roster's names are written, each with its own
 * format. Every write uses the index that Storage reports as current.
 */
using System;
using System.Collections;

namespace ScriptedController
{    
    public class StorageLogSolution
    {
        public static void Log()
        {
            IO_LoggerFile.Post("Log Solution");
            int Index = Storage.GetCurrentIndex();

            if ( ResultsRoster.IsUseAll() )
            {
                ArrayList vars = Storage.Get();
                
                foreach ( StorageData store in vars )
                {
                    StorageWriter.Write( store, 0, Index, "" );
                }
            }
            else
            {
                ArrayList roster = ResultsRoster.GetRoster();
         
                foreach ( RosterData datum in roster )
                {
                    StorageData store = Storage.GetStore( datum.Name);
                    StorageWriter.Write( store, 0, Index, datum.Format );
                }
            }
        }
    }
}
