using System;
using System.IO;
using System.Linq;

namespace ScriptedController.Tests
{
    /// <summary>
    /// Writes scripts, models and solver replies into the test folder and runs them through the
    /// program's own loader, message parser and pipe.
    /// </summary>
    public static class Session
    {
        public const string Model = "title Tank\nparm Tank.Drain -0.5\nvar Tank.Level 10 Tank.Drain\nvar Culture.Size 1 0.2\n";

        public static string File(string Name)
        {
            return Path.Combine(Ui.Dir, Name);
        }

        public static string Read(string Name)
        {
            return System.IO.File.ReadAllText(File(Name));
        }

        public static string Launch(string ModelText = Model)
        {
            System.IO.File.WriteAllText(File("tank.model"), ModelText);
            return "<launch><solver>" + Path.Combine(Ui.SolverDir, "ModelSolver.exe") + "</solver><model>"
                + File("tank.model") + "</model></launch>";
        }

        public static string Logger(string Name = "run.log")
        {
            return "<openloggerfile><filename>" + File(Name) + "</filename></openloggerfile>";
        }

        /// <summary>
        /// Loads the script and pumps until its queue has ended or stopped.
        /// </summary>
        public static void Run(string Body)
        {
            Load(Body);
            Ui.Pump(() => Ui.Note("Work Status") == "Done" || Ui.Note("Work Status") == "Stopped", "script end");
        }

        public static void Load(string Body)
        {
            System.IO.File.WriteAllText(File("test.script"), "<script>\n" + Body + "\n</script>\n");
            Manager_Script.Load(File("test.script"));
        }

        public static void Message(string Body)
        {
            Msg_Parser.Call("<solverout>\n" + Body + "\n</solverout>\n");
        }

        /// <summary>
        /// Installs a roster of X and Tank.Level through the solver's reply grammar, then one
        /// values frame per X given, with Level = 10 * X.
        /// </summary>
        public static void Frames(params double[] Xs)
        {
            Message("<varroster><var>System.X</var><var>Tank.Level</var></varroster>");
            foreach (double X in Xs)
                Message("<valuesframe><val>" + X + "</val><val>" + (10 * X) + "</val></valuesframe>");
        }

        public static double[] Stored(string Name)
        {
            return Storage.GetValues(Name).Cast<double>().ToArray();
        }

        /// <summary>
        /// Ends the solver, then clears what the run left in the pipe folder.
        /// </summary>
        public static void Finish()
        {
            if (Solver_Manager.TaskIsRunning())
            {
                Solver_Manager.Close();
                Ui.Wait(400);
            }
            foreach (string F in Directory.GetFiles(Ui.SolverDir, "Solver*")) System.IO.File.Delete(F);
            IO_LoggerFile.Close();
        }
    }
}
