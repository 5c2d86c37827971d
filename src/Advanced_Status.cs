/*
 * Tab page with two groups of Note labels. The first shows the controller's own executable name
 * and directory with a fixed Running status. The second shows the same three lines for the solver
 * task reported by Solver_Manager. The solver notes are created empty and filled afterwards,
 * depending on whether a solver task name exists.
 */
using System.Windows.Forms;
using System.IO;

namespace ScriptedController
{
    public class Advanced_Status : TabPage
    {
        public Advanced_Status()
        {
            Text = " Status ";

            // top note
            new Note( this, 10, 10, "Scripted Controller" );

            // line 1
            string SC = System.Windows.Forms.Application.ExecutablePath;
            new Note( this, 20, 30, "Name : " + Path.GetFileName( SC ) );
            new Note( this, 20, 45, "Directory : " + Path.GetDirectoryName( SC ) );
            new Note( this, 20, 60, "Status : Running" );

            // notes on solver application
            new Note( this, 10, 90, "Model Solver" );
            Note Note1 = new Note( this, 20, 110, "" );
            Note Note2 = new Note( this, 20, 125, "" );
            Note Note3 = new Note( this, 20, 140, "" );
            string SA = Solver_Manager.GetTaskName(); 
            // The literal "None" means no solver task. Any other value is split as a path, so
            // "dir\solver.exe" gives name "solver.exe" and directory "dir".
            if ( SA == "None" )
            {
                Note1.Text = "Name : None";
                Note2.Text = "Directory : None";
                Note3.Text = "Status : Not Running";
            }
            else
            {
                Note1.Text = "Name : " + Path.GetFileName(SA);
                Note2.Text = "Directory : " + Path.GetDirectoryName(SA);
                Note3.Text = "Status : Running";
            }
        }
    }
}
