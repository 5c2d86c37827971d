/*
 * Pairs a name with an integer index. ToString returns only the name, so controls that display
 * items via ToString show the name.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
{  

    public class V_Local 
    {
        public string Name;
        public int Index;

        public override string ToString()
        {
            return Name;
        }
   
    }
} //end of namespace ScriptedController
