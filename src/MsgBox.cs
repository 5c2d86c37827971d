/*
 * Wraps MessageBox.Show so every dialog carries AppMain.AppName as its caption. The two question
 * variants show a question icon and return the button the user picked, either Yes/No or
 * Yes/No/Cancel.
 */
using System.Windows;
using System.Windows.Forms;

namespace ScriptedController
{
    public class MsgBox
    {
        public static void Show(string TextArg)
        {
            MessageBox.Show(TextArg, AppMain.AppName);
        }

        public static DialogResult YesNo(string TextArg)
        {
            return MessageBox.Show(
                TextArg,
                AppMain.AppName,
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question);
        }

        public static DialogResult YesNoCancel(string TextArg)
        {
            return MessageBox.Show(
                TextArg,
                AppMain.AppName,
                 MessageBoxButtons.YesNoCancel,
                 MessageBoxIcon.Question);
        }

    }
} //end of namespace ScriptedController
