using System;
using System.Windows.Forms;

namespace ScriptedController
{
    /// <summary>
    /// The command line the program was started with.
    /// </summary>
    public class Advanced_CommandLine : TabPage
    {
        public Advanced_CommandLine()
        {
            Text = " Command Line ";

            new Note( this, 10, 10, "Command Line" );
            new Note( this, 20, 30, Environment.CommandLine );
        }
    }
}
