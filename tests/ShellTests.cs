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
                Assert.True(MainWindow.This.ClientRectangle.Contains(
                    MainWindow.This.Controls.OfType<Note>().Last().Bounds));

                MainWindow.This.Location = new Point(40, 30);
                MainWindow.This.Size = new Size(500, 320);
                MainWindow.This.Close();
                Assert.Equal(new Rectangle(40, 30, 500, 320), WindowLocationManager.GetLocation());
                Assert.Equal((int)FormWindowState.Normal, WindowStateManager.GetState());
            });
        }
    }
}
