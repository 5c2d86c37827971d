/*
 * Fills one Work_DumpPoint across several tag callouts through the static Work field, so Open must
 * run before any Add call. AddAppend and AddTimestamp only set flags and ignore the tag text, and
 * Close does nothing.
 */
namespace ScriptedController
{    
    public class Script_DumpPoint
    {
        private static Work_DumpPoint Work;

        public static void Open( PData PD )
        {
            Work = new Work_DumpPoint();
        }

        public static void AddFilename( PData PD )
        {
            Work.Filename = PD.Content;
        }

        public static void AddAppend( PData PD )
        {
            Work.Append = true;
        }

        public static void AddComment( PData PD )
        {
            Work.Comment = PD.Content;
            Work.HasComment = true;
        }

        public static void AddTimestamp( PData PD )
        {
            Work.WantTimestamp = true;
        }
        
        public static void Close( PData PD )
        {
        }
    }
}
