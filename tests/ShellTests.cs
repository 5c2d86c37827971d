/*
 * Checks the main window's shell: its top-level menus, its status notes, the placement it saves on
 * close, and the About and viewer windows its menus open. Closing the main window here is
 * cancelled by the UI thread, so the window stays up while the saved location and state are read
 * back.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ScriptedController.Tests
{
    public class ShellTests
    {
        [Fact]
        public void StartShowsNotesMenusAndKeepsPlacement()
        {
            Ui.Run(() =>
            {
                string[] Menus = M_TopLevel.Instance.MenuItems.Cast<MenuItem>().Select(M => M.Text).ToArray();
                Assert.Equal(new[] { "File", "Stop", "View", "Advanced", "Help" }, Menus);
                foreach (string Name in new[] { "Script", "Bytes", "Logger File", "Status", "Solver", "Model",
                    "Message Parser", "File IO", "Task", "Work Status", "Elapsed Time" })
                    Assert.NotNull(Ui.Note(Name));
                // The last Note among the window's controls must lie fully inside the client area.
                Assert.True(MainWindow.This.ClientRectangle.Contains(
                    MainWindow.This.Controls.OfType<Note>().Last().Bounds));

                MainWindow.This.Location = new Point(40, 30);
                MainWindow.This.Size = new Size(500, 320);
                // The UI thread cancels this close, yet the location and size set just before are
                // expected to be saved.
                MainWindow.This.Close();
                Assert.Equal(new Rectangle(40, 30, 500, 320), WindowLocationManager.GetLocation());
                Assert.Equal((int)FormWindowState.Normal, WindowStateManager.GetState());
            });
        }

        [Fact]
        public void HelpAndViewMenusOpenTheirWindows()
        {
            Ui.Run(() =>
            {
                M_About.Instance.PerformClick();
                Assert.Contains("Scripted Controller - About", Ui.Dialogs.Single());

                Session.Run(Session.Logger() + "<comment>viewed</comment>");
                // The Bytes note must equal the loaded script file's size on disk.
                Assert.Equal(new System.IO.FileInfo(Session.File("test.script")).Length.ToString(), Ui.Note("Bytes"));
                M_LoggerFile.Instance.PerformClick();
                M_Script.Instance.PerformClick();
                Form[] Viewers = Application.OpenForms.OfType<TextViewer>().ToArray();
                Assert.Contains("viewed", Ui.Texts(Viewers.Single(F => F.Text.EndsWith("Logger File"))));
                Assert.Contains("<comment>viewed</comment>", Ui.Texts(Viewers.Single(F => F.Text.EndsWith("Script"))));
                // Viewers are closed so later tests find only the windows they open.
                foreach (Form F in Viewers) F.Close();
            });
        }
    }
}
