/*
 * A plain record for one file: its names, two integer markers, its content and the text shown for
 * it, plus a static counter of File constructions.
 */
namespace ScriptedController
{    
    public class File
    {
        /// <summary>
        /// Incremented by both constructors and zeroed only by Reset, so it counts constructions
        /// since the last Reset, not live objects.
        /// </summary>
        public static int Count = 0;

        public string FullName;
        public string FileName;
        public string DirectoryName;

        public string RootName;
        public bool Relative;
        
        public int StartMarker;
        public int EndMarker;

        public string FileContent;

        public string SquashedName;

        public override string ToString()
        {
            return SquashedName;
        }

        public File()
        {
            Count++;
            FileName = "Undefined";
            DirectoryName = "Undefined";
            // With the defaults above this gives "Undefined\Undefined".
            FullName = DirectoryName + "\\" + FileName;
            StartMarker = 0;
            EndMarker = 0;
            RootName = "Default root name";
            Relative = true;
        }

        /// <summary>
        /// Copies the names and markers; RootName and Relative get the same defaults as the
        /// parameterless constructor.
        /// </summary>
        public File( File Args )
        {
            Count++;
            FullName = Args.FullName;
            FileName = Args.FileName;
            DirectoryName = Args.DirectoryName;
            StartMarker = Args.StartMarker;
            EndMarker = Args.EndMarker;
            RootName = "Default root name";
            Relative = true;
        }

        public static void Reset()
        {
            Count = 0;            
        }
        
    }
}
