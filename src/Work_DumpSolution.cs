/*
 * Dumps the stored solution to Filename through StorageDumpSolution, with a header built from an
 * optional comment line and an optional timestamp line. The base constructor runs first, so the
 * item is registered with WorkManager before these defaults are set.
 */
using System;

namespace ScriptedController
{

    public class Work_DumpSolution : Work_Base
    {
        public string Filename;
        public bool Append;
        public string Comment;
        public bool HasComment;
        public bool WantTimestamp;
        
        public Work_DumpSolution()
        {
            Task = "Dump Solution";
            Append = false;
            HasComment = false;
            WantTimestamp = false;
        }

        public override void Calc()
        {
            string CrLf = System.Environment.NewLine;
            // With HasComment and the comment "run A", and no timestamp, the header is "run A"
            // plus a newline. With neither flag, it is empty.
            string Str = "";


            if (HasComment)
            {
                Str = Str + Comment + CrLf;
            }

            if (WantTimestamp)
            {
                Str = Str + Timestamp.Get() + CrLf;
            }
 
            StorageDumpSolution.Dump(Filename, Append, Str);
        }
    }

} //end of namespace ScriptedController
