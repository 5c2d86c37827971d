using System;
using System.IO;

namespace ScriptedController
{
    /// <summary>
    /// Finds the script on the command line, loads and parses a script, and starts its work.
    /// </summary>
    public class Manager_Script
    {
        public static string StartupScript = "None";
        private static STag ScriptRoot = null;

        /// <summary>
        /// The arguments after the program's own name are joined and parsed as
        /// &lt;root&gt;&lt;script&gt;path&lt;/script&gt;&lt;/root&gt;; with none, nothing happens.
        /// </summary>
        public static void FindScript()
        {
            string[] Args = Environment.GetCommandLineArgs();
            if (Args.Length < 2) return;
            Utility_Parser.ParseCommandLine(String.Join(" ", Args, 1, Args.Length - 1));
        }

        public static void CommandLineScript(PData PD)
        {
            StartupScript = PD.Content;
            Load(PD.Content);
        }

        /// <summary>
        /// Each element of the script queues its work item as it parses; a parse error drops them
        /// all, so a faulty script runs nothing.
        /// </summary>
        public static void Load(string Filename)
        {
            MainWindow.AddScript(Path.GetFileName(Filename));
            Manager_Filenames.AddScript(Filename);
            PFileManager.StoreRootData(Filename);
            WorkManager.Clear();

            PData Data;
            try
            {
                Data = new PData();
                Data.Attr = PFileManager.RootFileName;
                // The schema is built on the first load only and reused after that.
                if (ScriptRoot == null)
                {
                    ScriptRoot = SchemaMaker.Make(new SchemaMaker.RootType(S_Script.Make));
                    if (ScriptRoot == null)
                    {
                        MsgBox.Show("Schema maker failed.");
                    }
                }
                Data.SchemaRoot = ScriptRoot;
                PFileStack.Reset();
                PParserEngine.Reset();
                PTimer.Start();
                PFileManager.Load(Data);
                MainWindow.AddBytes(new FileInfo(Filename).Length.ToString());
                PParserEngine.Call(Data);
                PTimer.Finish();
                PMetrics.Make();
            }
            catch (PData DataError)
            {
                WorkManager.Clear();
                Data = DataError;
                Data.Application = AppMain.AppName;
                Data.Activity = "Parsing Script";
                PTagStack.GetImage(Data);
                PParserReport.ShowReport(Data);
                StatusBarManager.ShowText("Parsing Script ... Failed.");
                return;
            }
            StatusBarManager.ShowText("Parsing Script ... Done.");
            WorkManager.Start();
        }
    }
}
