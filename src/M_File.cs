/*
 * Builds the File menu from Load Script, a separator and Exit. Both child Create calls run first,
 * because their Instance fields are added afterwards.
 */
using System.Windows.Forms;

namespace ScriptedController
{    
    public class M_File
    {
        public static MenuItem Instance;

        public static void Create()
        {
            Instance = new MenuItem();
            Instance.Text = "File";

            M_LoadScript.Create();
            M_Exit.Create();

            Instance.MenuItems.Add( M_LoadScript.Instance );
            // A WinForms MenuItem whose text is "-" is drawn as a separator line.
            Instance.MenuItems.Add ( new MenuItem("-"));
            Instance.MenuItems.Add( M_Exit.Instance );
        }
    }
}
