/*
 * A tab page that shows the parse status of the controller script and of the solver model in two
 * labels. The texts live in static fields that AddController and AddSolver overwrite, and each
 * label copies its text only when the page is constructed. A message set after a page is built
 * therefore appears only in pages built later.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
	public class Advanced_Parsing : TabPage
	{
		/// <summary>
		/// Stays "Not Available" until AddController is called; SolverText follows the same rule
		/// through AddSolver.
		/// </summary>
		private static string ControllerText = "Not Available";
		private static string SolverText = "Not Available";

		public Advanced_Parsing()
		{
			Text = " Parsing ";

			new Note(this, 10, 10, "Scripted Controller - Script");

			Label ControllerLabel = new Label();

			ControllerLabel.Parent = this;
			ControllerLabel.Location = new Point(20, 30);
			ControllerLabel.Size = new Size(260, 100);
			ControllerLabel.Text = ControllerText;

			new Note(this, 10, 150, "Model Solver - Model");

			Label SolverLabel = new Label();

			SolverLabel.Parent = this;
			SolverLabel.Location = new Point(20, 170);
			SolverLabel.Size = new Size(260, 150);
			SolverLabel.Text = SolverText;
		}
		public static void AddController(string Msg)
		{
			ControllerText = Msg;
		}
		public static void AddSolver(string Msg)
		{
			SolverText = Msg;
		}
	}
}
