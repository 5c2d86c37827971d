using System.Collections;

namespace ScriptedController
{
    /// <summary>
    /// Logs the current index only, for every stored variable or for the roster variables with
    /// their own formats.
    /// </summary>
    public class StorageLogPoint
    {
        public static void Log()
        {
            IO_LoggerFile.Post("Log Point");
            int Index = Storage.GetCurrentIndex();

            if ( ResultsRoster.IsUseAll() )
            {
                foreach ( StorageData store in Storage.Get() )
                {
                    StorageWriter.Write( store, Index, Index, "" );
                }
            }
            else
            {
                foreach ( RosterData datum in ResultsRoster.GetRoster() )
                {
                    StorageWriter.Write( Storage.GetStore( datum.Name ), Index, Index, datum.Format );
                }
            }
        }
    }
}
