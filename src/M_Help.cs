/*
 * Builds the Help menu into the static Instance; Create must run before Instance is read, and it
 * creates the About item first so it can be attached.
 */
using System.Windows;
using System.Windows.Forms;

namespace ScriptedController
{
    public class M_Help
    { 
        public static MenuItem Instance;

        public static void Create()
        {
            Instance = new MenuItem();
            Instance.Text = "Help";
        
            M_About.Create();
            
            Instance.MenuItems.Add(M_About.Instance);
        }
    }
} //end of namespace ScriptedController
