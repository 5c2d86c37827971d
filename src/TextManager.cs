
/*
 * Shows a text file in a TextViewer window: an IO_Carrier gets the file name, IO_Reader fills in
 * its Content, and the viewer opens titled "Script" or "Logger File".
 */
namespace ScriptedController
{
    public class TextManager
    {
        public static void ShowScript()
        {
            IO_Carrier Carrier = new IO_Carrier();
            Carrier.Filename = Manager_Filenames.GetScript();
            IO_Reader.Read(Carrier);
            
            new TextViewer("Script", Carrier.Content);
        }

        public static void ShowLoggerFile()
        {
            IO_Carrier Carrier = new IO_Carrier();
            Carrier.Filename = IO_LoggerFile.GetFilename();
            IO_Reader.Read(Carrier);
            
            new TextViewer("Logger File", Carrier.Content);
        }
    }

} //end of namespace ScriptedController
