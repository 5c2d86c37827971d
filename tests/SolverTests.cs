/*
 * Drives the stub ModelSolver through scripts. Each test launches it on Session's Tank model, runs
 * solutions, and checks storage, the logger file, dump files, pipe archives and the Advanced
 * dialog. The expected numbers match Level = 10·e^(−0.5·X), starting from Level 10 with Drain
 * −0.5: 10.00 at X = 0, 6.07 at X = 1 and 3.68 at X = 2.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScriptedController.Tests
{
    public class SolverTests
    {
        /// <summary>
        /// A go to with solution interval 2 and display interval 1. From a fresh launch it stores
        /// frames at X = 0, 1 and 2, as the stored System.X checks show.
        /// </summary>
        const string GoTo2 = "<goto><solutionint>2</solutionint><displayint>1</displayint></goto>";

        [Fact]
        public void LaunchHandshakeTerminateAndRestart()
        {
            Ui.Run(() =>
            {
                // Storage keeps growing across the restart: the goto stores 0, 1, 2, the restart
                // goes back to 0, and the go to 1 adds 0, 1, giving {0,1,2,0,1}.
                Session.Run(Session.Logger() + Session.Launch() + "<modeltitle/>" + GoTo2 + "<restart/>"
                    + "<goto><solutionint>1</solutionint><displayint>1</displayint></goto><terminate/>");
                string Log = Session.Read("run.log");
                Assert.Contains("Model Title : Tank", Log);
                Assert.Equal("Scripted Controller : Tank", MainWindow.This.Text);
                Assert.Equal(21, Roster_Variables.GetCount());
                Assert.Equal("Tank.Level", ((Var)Roster_Variables.Get()[19]).GlobalName);
                Assert.Equal(new double[] { 0, 1, 2, 0, 1 }, Session.Stored("System.X"));
                Assert.Contains("Model restart succeeded.", Log);
                Assert.Contains("Terminate -- Closing down", Log);
                Assert.Equal("None", Ui.Note("Solver"));
                // The counts come from parsing this test's script, which has no include, hence one
                // file.
                Assert.Contains("Lines : 4", Ui.Texts(new Advanced_Parsing()));
                Assert.Contains("Files : 1", Ui.Texts(new Advanced_Parsing()));
            });
        }

        [Fact]
        public void RunsStoreFramesAndDriveTheSolver()
        {
            Ui.Run(() =>
            {
                // X trace: goto 2 stores 0, 1, 2 and newics makes X = 2 the start. Gofor 1 adds 3.
                // Restart returns to 2, and gofor 1 stores 2 and 3. After the drain is zeroed,
                // gofor 2 adds 4 and 5, and the final goto 6 adds 6.
                Session.Run(Session.Logger() + Session.Launch() + GoTo2 + "<newics/>"
                    + "<gofor><solutionint>1</solutionint><displayint>1</displayint></gofor>"
                    + "<restart/><gofor><solutionint>1</solutionint><displayint>1</displayint></gofor>"
                    + "<setvalue><var>Tank.Drain</var><val>0</val></setvalue>"
                    + "<gofor><solutionint>2</solutionint><displayint>1</displayint></gofor><scramble/>"
                    + "<displaypages/><actionbutton><block>page Half way</block></actionbutton>"
                    + "<actionbutton><block>beep</block></actionbutton><actionbutton><block>message Hello</block></actionbutton>"
                    + "<controllerpipeinterval>150</controllerpipeinterval><solverpipeinterval>100</solverpipeinterval>"
                    + GoTo2.Replace(">2<", ">6<") + "<terminate/>");
                double[] X = Session.Stored("System.X");
                double[] Level = Session.Stored("Tank.Level");
                Assert.Equal(new double[] { 0, 1, 2, 3, 2, 3, 4, 5, 6 }, X);
                // Level[2] is X = 2, about 3.68. Level[4] is X = 2 again after restarting from the
                // new initial conditions, so it matches. With the drain zeroed at X = 3, Level
                // stays flat, so X = 4 and X = 6 agree.
                Assert.Equal(10 * Math.Exp(-1), Level[2], 2);
                Assert.Equal(Level[2], Level[4]);
                Assert.Equal(Level[6], Level[8]);
                string Log = Session.Read("run.log");
                // The page action logs its text followed by the current X, which is 5 at that
                // point in the run.
                Assert.Contains("Half way" + Environment.NewLine + "X = 5", Log);
                Assert.Contains(Ui.Dialogs, D => D.Contains("Half way"));
                Assert.Contains(Ui.Dialogs, D => D.Contains("General Message : Hello"));
                // The beep shows up in the inbound archive, while scramble and the solver's new
                // pipe interval show up in the outbound one. The controller's own pipe timer takes
                // the separate 150.
                Assert.Contains("<beep/>", IPC_InBox.GetArchive());
                Assert.Contains("<scramble/>", IPC_OutBox.GetArchive());
                Assert.Contains("<setpipeinterval>100</setpipeinterval>", IPC_OutBox.GetArchive());
                Assert.Equal(150, IPC_Timer.GetInterval());
                // The controller's pipe interval outlives the test, so it is put back to the
                // default.
                IPC_Timer.SetIntervalToDefault();
            });
        }

        [Fact]
        public void RostersAndDumpsWriteTheStoredResults()
        {
            Ui.Run(() =>
            {
                // Commas makes the dump files comma-separated, and the type is set back to Spaces
                // afterwards.
                RegistrySeparators.SetType("Commas");
                Session.Run(Session.Logger() + Session.Launch() + GoTo2
                    + "<roster><var><name>System.X</name><format>1</format></var></roster>"
                    + "<rosteradd><var><name>Tank.Level</name><format>2</format></var></rosteradd><rosterparms/>"
                    + "<dumproster><filename>" + Session.File("roster.txt") + "</filename><comment>c</comment></dumproster>"
                    + "<dumppoint><filename>" + Session.File("point.txt") + "</filename></dumppoint>"
                    + "<dumpsegment><filename>" + Session.File("segment.txt") + "</filename><start>1</start><stop>2</stop></dumpsegment>"
                    + "<dumpsolution><filename>" + Session.File("solution.txt") + "</filename><comment>head</comment></dumpsolution>"
                    + "<rosterall/><dumppoint><filename>" + Session.File("point.txt") + "</filename><append/></dumppoint><terminate/>");
                RegistrySeparators.SetType("Spaces");
                string N = Environment.NewLine;
                // The dump lists the roster that roster, rosteradd and rosterparms built, in that
                // order, under the heading and its comment line.
                Assert.Equal("Roster" + N + "  c" + N + N + "  System.X" + N + "  Tank.Level" + N + "  Tank.Drain" + N,
                    Session.Read("roster.txt"));
                string[] Point = Session.Read("point.txt").Split(new[] { N }, StringSplitOptions.RemoveEmptyEntries);
                // Each row follows roster order and format: X with one decimal, Level with two,
                // Drain as given, and each value ends with a separator. After rosterall, the
                // appended row carries 21 separators, one per value.
                Assert.Equal("2.0,3.68,-0.5,", Point[0]);
                Assert.Equal(21, Point[1].Split(',').Length - 1);
                // Start 1 and stop 2 select the frames at X = 1 and 2, whose levels are 6.07 and
                // 3.68.
                Assert.Equal("1.0,6.07,-0.5," + N + "2.0,3.68,-0.5," + N, Session.Read("segment.txt"));
                // The solution dump starts with its comment, then the first frame at X = 0 with
                // Level 10.00.
                Assert.StartsWith("head" + N + "0.0,10.00,-0.5," + N, Session.Read("solution.txt"));
            });
        }

        [Fact]
        public void LogPointSegmentAndSolutionWriteTheLogger()
        {
            Ui.Run(() =>
            {
                Session.Run(Session.Logger() + Session.Launch() + GoTo2
                    + "<roster><var><name>Tank.Level</name><format>1</format></var></roster>"
                    + "<logpoint/><logsegment><start>0.5</start><stop>1</stop></logsegment><logsolution/><terminate/>");
                string N = Environment.NewLine;
                string Log = Session.Read("run.log");
                // The point is the last frame, X = 2. The segment with start 0.5 and stop 1 logs
                // two values, 10.0 and 6.1, which match X = 0 and X = 1.
                Assert.Contains("Log Point" + N + "Var : Tank.Level" + N + "  3.7" + N + N, Log);
                Assert.Contains("Stop : 1" + N + "Var : Tank.Level" + N + "  10.0" + N + "  6.1" + N + N, Log);
                Assert.Contains("Log Solution" + N + "Var : Tank.Level" + N + "  10.0" + N + "  6.1" + N + "  3.7" + N, Log);
            });
        }

        [Fact]
        public void InitialConditionsAndSolutionsSaveAndLoad()
        {
            Ui.Run(() =>
            {
                // With storage cleared there is nothing to save, so saveics reports Failed in the
                // note and writes no file.
                Storage.Clear();
                Session.Run("<saveics><filename>" + Session.File("none.txt") + "</filename></saveics>");
                Assert.Equal("Saving IC's " + Session.File("none.txt") + " ... Failed", Ui.Note("File IO"));
                Assert.False(System.IO.File.Exists(Session.File("none.txt")));

                // ICs are saved at X = 2, then the goto runs on to 4. After loadics, storage holds
                // only X = 2 and 3, so the gofor starts from the saved point. Level at X = 3 is
                // 10·e^−1.5 ≈ 2.23.
                Session.Run(Session.Logger() + Session.Launch() + GoTo2
                    + "<saveics><filename>" + Session.File("ics.txt") + "</filename></saveics>"
                    + "<savesolution><filename>" + Session.File("sol.txt") + "</filename></savesolution>"
                    + GoTo2.Replace(">2<", ">4<")
                    + "<loadics><filename>" + Session.File("ics.txt") + "</filename></loadics>"
                    + "<gofor><solutionint>1</solutionint><displayint>1</displayint></gofor>");
                Assert.Contains("<name> Tank.Level </name>", Session.Read("ics.txt"));
                Assert.Equal(new double[] { 2, 3 }, Session.Stored("System.X"));
                Assert.Equal(10 * Math.Exp(-1.5), Session.Stored("Tank.Level")[1], 2);
                // The loaded initial conditions are sent to the solver as current values.
                Assert.Contains("<sending_current_values>", IPC_OutBox.GetArchive());

                // Loading sol.txt replaces storage with its frames at X = 0, 1 and 2.
                Session.Run("<loadsolution><filename>" + Session.File("sol.txt") + "</filename></loadsolution><terminate/>");
                Assert.Equal(new double[] { 0, 1, 2 }, Session.Stored("System.X"));
                Assert.Contains("Loading Solution", Ui.Note("File IO"));
                Assert.Contains("Solver : ", Session.Read("sol.txt"));
            });
        }

        [Fact]
        public void StatisticsTestLogAndReset()
        {
            Ui.Run(() =>
            {
                // At X = 2 the first test, with datum 2 and bounds 0 to 4, scores 100 and passes.
                // The second test has only max 1, so it gets no score and fails. The local log
                // shows one score, and one pass and one fail at 50% each. After the local reset
                // the count is 0, while the global count keeps its one score.
                Session.Run(Session.Logger() + Session.Launch() + GoTo2 + "<stats_reset_global/><stats_reset_local/>"
                    + "<stats_test><var>System.X</var><datum>2</datum><min>0</min><max>4</max><format>1</format></stats_test>"
                    + "<stats_test><var>System.X</var><max>1</max></stats_test>"
                    + "<stats_log_local/><stats_reset_local/><stats_log_local/><stats_log_global/><terminate/>");
                string N = Environment.NewLine;
                string Log = Session.Read("run.log");
                Assert.Contains("Value : 2.0" + N + "Score : 100" + N + "In Bounds? Passed", Log);
                Assert.Contains("Score : No Score" + N + "In Bounds? Failed", Log);
                Assert.Contains("Local Scores : 1" + N + "Average Score : 100", Log);
                Assert.Contains("Passed : 1 (50%)" + N + "Failed : 1 (50%)", Log);
                Assert.Contains("Local Scores : 0", Log);
                Assert.Contains("Global Scores : 1", Log);
            });
        }

        [Fact]
        public void RuntimeErrorsCloseContinueSkipOrDisplay()
        {
            Ui.Run(() =>
            {
                const string Bad = "<setvalue><var>Nope</var><val>1</val></setvalue>";
                // With continueonerror, the bad setvalue is logged and the next comment still
                // runs. With skipaheadonerror, the second error skips GoTo2 and resumes at
                // skiptohereonerror. Neither mode shows a dialog.
                Session.Run(Session.Logger() + Session.Launch() + "<continueonerror/>" + Bad
                    + "<comment>continued</comment><skipaheadonerror/>" + Bad + GoTo2
                    + "<skiptohereonerror/><comment>landed</comment><terminate/>");
                string Log = Session.Read("run.log");
                Assert.Contains("Variable : Nope", Log);
                Assert.Contains("continued", Log);
                Assert.DoesNotContain("Go To", Log);
                Assert.Contains("landed", Log);
                Assert.Empty(Ui.Dialogs);

                int Closes = Ui.CloseRequests;
                // With displayruntimeerrors, the error shows a dialog and asks the main window to
                // close, and the rest of the script never runs. The extra wait lets the 50 ms
                // dialog closer record the dialog.
                Session.Load(Session.Logger() + Session.Launch() + "<displayruntimeerrors/>" + Bad + "<comment>ran on</comment>");
                Ui.Pump(() => Ui.CloseRequests == Closes + 1, "close");
                Ui.Wait(200);
                Assert.Contains(Ui.Dialogs, D => D.Contains("Runtime Error") && D.Contains("Variable : Nope"));
                Assert.DoesNotContain("ran on", Session.Read("run.log"));
            });
        }

        [Fact]
        public void AdvancedTabsShowAndChangeCurrentValues()
        {
            Ui.Run(() =>
            {
                // The Solution tab shows the last frame, X = 2, and the Status tab names the
                // launched solver.
                Session.Run(Session.Launch() + GoTo2);
                Advanced_Dialog Dialog = new Advanced_Dialog();
                Dialog.Show();
                TabControl Control = Dialog.Controls.OfType<TabControl>().Single();
                TabPage[] Tabs = Control.TabPages.Cast<TabPage>().ToArray();
                Assert.Equal(new[] { "Status", "Startup", "Parsing", "Messages", "Variables", "Solution", "Storage",
                    "Registry", "Command Line", "Pipe", "Separators" }, Tabs.Select(T => T.Text.Trim()));
                Assert.Contains("X = 2", Ui.Texts(Tabs[5]));
                Assert.Contains("ModelSolver.exe", Ui.Texts(Tabs[0]));

                TreeView Vars = Tabs[4].Controls.OfType<TreeView>().Single();
                Control.SelectedTab = Tabs[4];
                // Picking Tank's second node fills the text box later, so the test pumps until
                // Tank.Level appears there.
                Vars.SelectedNode = Vars.Nodes.Cast<TreeNode>().Single(T => T.Text == "Tank").Nodes[1];
                TextBox VarBox = Tabs[4].Controls.OfType<TextBox>().Single();
                Ui.Pump(() => VarBox.Text.Contains("Tank.Level"), "var data");
                Assert.Contains("Rate : Tank.Drain", VarBox.Text);

                Control.SelectedTab = Tabs[6];
                TreeView Stores = Tabs[6].Controls.OfType<TreeView>().Single();
                Stores.SelectedNode = Stores.Nodes.Cast<TreeNode>().Single(T => T.Text == "System").Nodes[13];
                Assert.Equal("False\nTrue\n2\n", Tabs[6].Controls.OfType<TextBox>().Single().Text.Replace("\r", ""));

                Control.SelectedTab = Tabs[9];
                // Automatic makes Get return the pipe's ID. Apply sets the timer from the box, and
                // Reset restores it before returning to None.
                Tabs[9].Controls.OfType<RadioButton>().First(R => R.Text == "Automatic").Checked = true;
                Assert.Equal(IPC_Pipe_ID.ID, IPC_Pipe_ID.Get());
                Tabs[9].Controls.OfType<TextBox>().Single().Text = "120";
                Tabs[9].Controls.OfType<Button>().First(B => B.Text == "Apply").PerformClick();
                Assert.Equal(120, IPC_Timer.GetInterval());
                Tabs[9].Controls.OfType<Button>().First(B => B.Text == "Reset").PerformClick();
                Tabs[9].Controls.OfType<RadioButton>().First(R => R.Text == "None").Checked = true;

                // Checking the registry box makes the main window's close remove the application's
                // key, even though the close itself is cancelled. The box is cleared afterwards
                // and the account recreated for later tests.
                Tabs[7].Controls.OfType<CheckBox>().Single().Checked = true;
                Assert.True(new Advanced_Registry().CB.Checked);
                MainWindow.This.Close();
                Assert.Null(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(AppMain.AppName));
                Dialog.Close();
                Advanced_Registry.IsChecked = false;
                RegistryManager.CreateAccount();
            });
        }

        [Fact]
        public void SolverFailuresAreReportedAndLogged()
        {
            Ui.Run(() =>
            {
                Session.Load(Session.Logger() + Session.Launch("title Broken\nvar Tank.Level ten 1\n"));
                Ui.Pump(() => Ui.Dialogs.Count > 0, "parser report");
                Assert.Contains("Bad statement", Ui.Dialogs[0]);
                Assert.Contains("Line 2", Ui.Dialogs[0]);
                Ui.Pump(() => Ui.Note("Work Status") == "Stopped", "stop");
                Assert.Contains("Model failed to parse.", Session.Read("run.log"));
                Session.Finish();

                // Display interval 0 fails the goto and value x fails the setvalue, and
                // continueonerror lets both be logged.
                Session.Run(Session.Logger() + Session.Launch() + "<continueonerror/>"
                    + "<goto><solutionint>1</solutionint><displayint>0</displayint></goto>"
                    + "<setvalue><var>Tank.Level</var><val>x</val></setvalue><terminate/>");
                // These replies go straight into the message parser, as if from the solver. Each
                // failure tag logs its line, and the unclosed title raises a parsing dialog.
                Session.Message("<solutionstopped/><restartfailed/><actionbuttonfailed/>");
                Session.Message("<title>unclosed");
                string Log = Session.Read("run.log");
                foreach (string Line in new[] { "Solution (go for or go to) failed.", "Set value (parameter change) failed.",
                    "Solution (go for or go to) stopped.", "Model restart failed.", "Action button failed." })
                    Assert.Contains(Line, Log);
                Assert.Contains(Ui.Dialogs, D => D.Contains("Parsing Solver Message"));
            });
        }
    }
}
