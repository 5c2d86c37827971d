/*
 * Builds the Exit menu item, whose click closes the application through MainWindow; each Create
 * call replaces the static Instance with a fresh item.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
{    
    public class M_Exit
    {
        public static MenuItem Instance;

        public M_Exit()
        {
            Instance = new MenuItem();
            Instance.Text = "Exit";
            Instance.Click += new EventHandler(OnClick);
        }

        private void OnClick(Object Obj, EventArgs EA)
        {
            MainWindow.CloseApplication();
        }

        public static void Create()
        {
            new M_Exit();
        }
    }

}
