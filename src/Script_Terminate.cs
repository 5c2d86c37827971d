/*
 * Each call creates a Work_Terminate, ignoring PD and keeping no reference.
 */
using System.Windows.Forms;

namespace ScriptedController
{    
    public class Script_Terminate
    {
       
        public static void Empty( PData PD )
        {
            new Work_Terminate();
        }
    }
}
