/*
 * Builds a Work_Pause on Open and stores the message text in it; AddMessage before the first Open
 * throws on the null field.
 */
using System.Windows.Forms;

namespace ScriptedController
{    
    public class Script_Pause
    {
        private static Work_Pause Work;

        public static void Open( PData PD )
        {
            Work = new Work_Pause();
        }

        public static void AddMessage( PData PD )
        {
            Work.Content = PD.Content;
        }
    }
}
