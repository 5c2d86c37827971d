/*
 * Static outgoing queue for the file-based pipe to the solver. Callers append text with
 * AddContent. Send, called on each IPC_Timer tick, wraps all pending content in a solverin element
 * and writes it to the IPC_Pipe.Out file. It writes only when that file does not already exist, so
 * a new message waits until the previous one is gone. A successful write clears the pending
 * content and appends the message to an archive with a running count. A failed write leaves the
 * content queued for the next call.
 */
using System;
using System.IO;
using System.Text;

namespace ScriptedController
{
	public class IPC_OutBox
	{
        private static StringBuilder Content = new StringBuilder(10000);
        private static StringBuilder Archive = new StringBuilder(10000);
        private static string Message;
        private static string nl = Environment.NewLine;
        private static bool ShowPipeErrors = false;
        private static int ArchiveCount = 0;
        /// <summary>
        /// Locked also serves as the success flag. It is still true after the try block only if the
        /// write completed, because the catch block clears it.
        /// </summary>
        private static bool Locked = false;

        /////////////
        // content //
        /////////////
        public static void AddContent(string ContentArg )
        {
            Content.Append( ContentArg );
        }

        /////////////
        // archive //
        /////////////
        public static string GetArchive()
        {
            return Archive.ToString();
        }

        public static int GetArchiveCount()
        {
            return ArchiveCount;
        }

        public static int GetArchiveBytes()
        {
            return Archive.Length;
        }

        public static void ClearArchive()
        {
            // Setting Length to 0 empties the builder while keeping its allocated capacity.
            Archive.Length = 0;
            ArchiveCount = 0;
        }

        ////////////
        // method //
        ////////////
        public static void Send()
        {
            if ( Locked ) { return; }

            // With nothing queued, no file is created.
            if ( Content.Length == 0 ) { return; }

            // The out file still exists, so the previous message has not been consumed yet.
            // Content stays queued and is retried on a later call.
            if ( System.IO.File.Exists( IPC_Pipe.Out ) ) { return; }

            try
            {
                Locked = true;
                Message = "<solverin>" + nl + Content.ToString() + "</solverin>" + nl + nl;
                // Example: content "<a/>" becomes "<solverin>", a newline, "<a/></solverin>", then
                // two newlines. No newline comes before the closing tag unless the content ends
                // with one.
                using ( StreamWriter SW = new StreamWriter( IPC_Pipe.Out ) ) { SW.Write( Message ); }
            }
            catch ( Exception E )
            {
                Locked = false;
                // ShowPipeErrors starts false and this class never changes it, so a failure
                // returns here silently with the content kept.
                if ( ! ShowPipeErrors ) { return; }
                string Alert = "";
                Alert += "Scripted controller pipe outbox failure.";
                Alert += nl + nl;
                Alert += E.ToString();
                MsgBox.Show(Alert);
            }

            if ( Locked )
            {
                // Only a written message is removed from Content and counted in the archive.
                Content.Length = 0;
                Archive.Append( Message );
                ArchiveCount++;
                Locked = false;
            }
        }
   
        //////////
        // Test //
        //////////
        public static bool HasContent()
        {
            if ( Content.Length > 0 ) { return true; }
            else { return false; }
        }

        /// <summary>
        /// Uses the same test as Send: the outbox is ready only when the previous out file is gone.
        /// </summary>
        public static bool IsReady()
        {
            if ( System.IO.File.Exists( IPC_Pipe.Out ) ) { return false; }
            else { return true; }
        }
	}
}
