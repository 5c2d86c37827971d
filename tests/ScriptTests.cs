/*
 * Exercises script loading, the logger file and run control on the shared UI thread. Each test
 * body writes a script through Session, lets the program load and run it, then checks the logger
 * file, the main window's notes and the dialogs the UI thread recorded. Ui.Run clears the recorded
 * dialogs and calls Session.Finish around every body, so the logger and solver state of one test
 * does not leak into the next.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ScriptedController.Tests
{
    public class ScriptTests
    {
        [Fact]
        public void ScriptLoadsWithIncludeAndPathAndABadScriptQueuesNothing()
        {
            Ui.Run(() =>
            {
                // middle.inc goes under parts, the folder the script's path directive names, so
                // the include can find it by its bare name.
                Directory.CreateDirectory(Session.File("parts"));
                System.IO.File.WriteAllText(Session.File("parts/middle.inc"), "<comment>from include</comment>\n");
                Session.Run(Session.Logger() + "<?path parts?>\n<?include middle.inc?>\n<comment>after include</comment>");
                string Log = Session.Read("run.log");
                Assert.True(Log.IndexOf("from include") < Log.IndexOf("after include"));
                Assert.Equal("test.script", Ui.Note("Script"));
                // Two files are counted: the script itself and the one include.
                Assert.Equal(2, PFileStack.FileCount);

                // A script that fails to parse is reported in a dialog and queues nothing, so even
                // the logger opening ahead of the bad goto never runs. The wait gives any queued
                // step time to act before checking that bad.log is absent.
                Session.Load(Session.Logger("bad.log") + "<comment>never</comment>\n<goto><displayint>1</displayint></goto>");
                Assert.Contains("Parsing Script", Ui.Dialogs.Single());
                Assert.Contains("Error No : 2220", Ui.Dialogs.Single());
                Ui.Wait(200);
                Assert.False(System.IO.File.Exists(Session.File("bad.log")));
            });
        }

        [Fact]
        public void LoggerFileOpensAppendsAndCloses()
        {
            Ui.Run(() =>
            {
                Session.Run(Session.Logger() + "<comment>first</comment><closeloggerfile/>");
                // This run reopens the same file with append, so its entries follow the first
                // run's. The comment after closeloggerfile has no open logger to land in.
                Session.Run("<openloggerfile><filename>" + Session.File("run.log") + "</filename><append/></openloggerfile>"
                    + "<newline/><modeltitle/><closeloggerfile/><comment>lost</comment>");
                string Log = Session.Read("run.log");
                Assert.Contains("Creating LOG", Log);
                Assert.Contains("Comment : first", Log);
                Assert.Contains("Appending to LOG", Log);
                Assert.Contains("\nModel Title : ", Log);
                Assert.DoesNotContain("lost", Log);
                Assert.Equal("None", Ui.Note("Logger File"));

                // Opening without append starts the file over, so the first run's text is gone.
                Session.Run(Session.Logger() + "<comment>again</comment>");
                Assert.DoesNotContain("first", Session.Read("run.log"));
            });
        }

        [Fact]
        public void PauseExitAndStopEndTheRun()
        {
            Ui.Run(() =>
            {
                // Answer is what the UI thread's dialog closer returns. Yes lets the pause
                // continue, and No ends the queue as Stopped.
                Ui.Answer = DialogResult.Yes;
                Session.Run(Session.Logger() + "<pause><message>Go on?</message></pause><comment>yes went on</comment>");
                Assert.Contains("Go on? Continue?", Ui.Dialogs.Single());
                Assert.Contains("yes went on", Session.Read("run.log"));

                Ui.Answer = DialogResult.No;
                Session.Run(Session.Logger() + "<pause><message>Stop?</message></pause><comment>no went on</comment>");
                Assert.Equal("Stopped", Ui.Note("Work Status"));
                Assert.DoesNotContain("no went on", Session.Read("run.log"));

                // Exit asks the main window to close. The UI thread cancels and counts that close,
                // so the count rises by one and the window stays for later tests.
                int Closes = Ui.CloseRequests;
                Session.Run(Session.Logger() + "<exit/>");
                Assert.Equal(Closes + 1, Ui.CloseRequests);
                Assert.Contains("Script requests exit", Session.Read("run.log"));

                // Three hundred ticks are loaded without waiting, so the stop click lands mid-run.
                // The range 1 to 299 shows that at least one tick ran but not all of them.
                Session.Load(Session.Logger() + string.Concat(Enumerable.Repeat("<comment>tick</comment>", 300)));
                Ui.Pump(() => System.IO.File.Exists(Session.File("run.log")) && Session.Read("run.log").Contains("tick"), "first tick");
                M_Stop.Instance.PerformClick();
                Ui.Pump(() => Ui.Note("Work Status") == "Stopped", "stop");
                Assert.InRange(Regex.Matches(Session.Read("run.log"), "tick").Count, 1, 299);
            });
        }
    }
}
