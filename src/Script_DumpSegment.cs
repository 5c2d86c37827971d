
/*
 * Fills in one Work_DumpSegment through parser callouts. Open creates the object in a static field
 * and the other callouts set its fields, so Open must run before them. AddAppend and AddTimestamp
 * only set flags, and Close does nothing.
 */
namespace ScriptedController
{
    public class Script_DumpSegment 
    {
        private static Work_DumpSegment Work;

        public static void Open(PData PD)
        {
            Work = new Work_DumpSegment(); 
        }

        public static void AddFilename(PData PD)
        {
            Work.Filename = PD.Content;
        }

        public static void AddAppend(PData PD)
        {
            Work.Append = true;
        }

        public static void AddComment(PData PD)
        {
            Work.Comment = PD.Content;
            Work.HasComment = true;
        }

        public static void AddTimestamp(PData PD)
        {
            Work.WantTimestamp = true;
        }

        public static void AddStart(PData PD)
        {
            // Start and Stop are read as numbers through CTools.GetNumber.
            Work.Start = CTools.GetNumber(PD);
        }

        public static void AddStop(PData PD)
        {
            Work.Stop = CTools.GetNumber(PD);
        }

        public static void Close(PData PD) { }

    }
}
