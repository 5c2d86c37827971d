/*
 * Shows a fixed-size modal dialog describing a script or model parsing failure, then logs it. The
 * PData overload copies the failing parser state into a PParserReportData, turning numbers into
 * strings and setting Token and Math to N/A. It then passes that to the data overload, which
 * beeps, shows the form modally, disposes it once closed and only then posts to the log file. The
 * constructor lays out one auto-sized label per short field, with read-only scrolling text boxes
 * for the longer stack, math, error and comment texts.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
	// Displays/dumps information on a scripted controller parsing exception (syntax error.)
	public class PParserReport : System.Windows.Forms.Form
	{
		/// <summary>
		/// ShowDialog blocks until the report is dismissed, and the using block disposes the form
		/// afterwards, so the log entry is written only after the user closes it.
		/// </summary>
		public static void ShowReport(PParserReportData Data)
		{
			Sounds.Beep();
			using(PParserReport Report = new PParserReport(Data))
				Report.ShowDialog();
			IO_LoggerFile.Post("Fatal script or model parsing error.");
		}

		/// <summary>
		/// Only builds the layout; with ControlBox off the title bar has no close box, and TopMost
		/// keeps the report above other windows.
		/// </summary>
		public PParserReport(PParserReportData Data)
		{
			Text						= AppMain.AppName + " - Parser Report";
			StartPosition				= FormStartPosition.CenterScreen;
			FormBorderStyle				= FormBorderStyle.FixedDialog;
			ClientSize					= new Size(400,560);
			MaximizeBox					= false;
			MinimizeBox					= false;
			ControlBox					= false;
			ShowInTaskbar				= false;
			TopMost						= true;

			new OKButton(this);

			// Single-line fields are placed 20 pixels apart starting at y=10, so a new field must
			// keep this spacing or shift every control below it.
			Label ApplicationLabel = new Label();
			ApplicationLabel.Parent = this;
			ApplicationLabel.Location = new Point(20,10);
			ApplicationLabel.AutoSize = true;
			ApplicationLabel.Text = "Application : " + Data.Application;

			Label ActivityLabel = new Label();
			ActivityLabel.Parent = this;
			ActivityLabel.Location = new Point(20,30);
			ActivityLabel.AutoSize = true;
			ActivityLabel.Text = "Activity : " + Data.Activity;

			Label SubjectLabel = new Label();
			SubjectLabel.Parent = this;
			SubjectLabel.Location = new Point(20,50);
			SubjectLabel.AutoSize = true;
			SubjectLabel.Text = "Subject : " + Data.Subject;

			Label DirectoryLabel = new Label();
			DirectoryLabel.Parent = this;
			DirectoryLabel.Location = new Point(20,70);
			DirectoryLabel.AutoSize = true;
			DirectoryLabel.Text = "Directory : " + Data.Directory;

			Label FileLabel = new Label();
			FileLabel.Parent = this;
			FileLabel.Location = new Point(20,90);
			FileLabel.AutoSize = true;
			FileLabel.Text = "File : " + Data.FileName;

			Label PositionLabel = new Label();
			PositionLabel.Parent = this;
			PositionLabel.Location = new Point(20,110);
			PositionLabel.AutoSize = true;
			PositionLabel.Text = "Position In File : " + Data.PosInFile;

			Label TagCountLabel = new Label();
			TagCountLabel.Parent = this;
			TagCountLabel.Location = new Point(20,130);
			TagCountLabel.AutoSize = true;
			TagCountLabel.Text = "Tag Count : " + Data.TagCount;

			Label ElementLabel = new Label();
			ElementLabel.Parent = this;
			ElementLabel.Location = new Point(20,150);
			ElementLabel.AutoSize = true;
			ElementLabel.Text = "Element : " + Data.Element;

            // Multi-line fields pair a Note caption with a borderless read-only text box 70 pixels
            // tall, its x offset chosen to clear the caption, e.g. 65 for Stack and 85 for
            // Comment.
            new Note(this,20,170,"Stack : ");
			TextBox StackBox = new TextBox();
			StackBox.Parent = this;
			StackBox.Location = new Point(65,170);
			StackBox.Size = new Size(325,70);
			StackBox.ReadOnly = true;
			StackBox.Multiline = true;
			StackBox.BorderStyle = BorderStyle.None;
			StackBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			StackBox.Text = Data.Stack;

			Label TokenLabel = new Label();
			TokenLabel.Parent = this;
			TokenLabel.Location = new Point(20,250);
			TokenLabel.AutoSize = true;
			TokenLabel.Text = "Token : " + Data.Token;

            new Note(this,20,270,"Math : ");
			TextBox MathBox = new TextBox();
			MathBox.Parent = this;
			MathBox.Location = new Point(60,270);
			MathBox.Size = new Size(330,70);
			MathBox.ReadOnly = true;
			MathBox.Multiline = true;
			MathBox.BorderStyle = BorderStyle.None;
			MathBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// A multiline TextBox breaks lines only on \r\n, so bare \n separators in Math are
			// converted before display.
			MathBox.Text = Data.Math.Replace("\n","\r\n");

            new Note(this,20,350,"Error : ");
			TextBox ErrorBox = new TextBox();
			ErrorBox.Parent = this;
			ErrorBox.Location = new Point(60,350);
			ErrorBox.Size = new Size(330,70);
			ErrorBox.ReadOnly = true;
			ErrorBox.Multiline = true;
			ErrorBox.BorderStyle = BorderStyle.None;
			ErrorBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			ErrorBox.Text = Data.Error;

			Label ErrorNoLabel = new Label();
			ErrorNoLabel.Parent = this;
			ErrorNoLabel.Location = new Point(20,430);
			ErrorNoLabel.AutoSize = true;
			ErrorNoLabel.Text = "Error No : " + Data.ErrorNo;

            new Note(this,20,450,"Comment : ");
			TextBox CommentBox = new TextBox();
			CommentBox.Parent = this;
			CommentBox.Location = new Point(85,450);
			CommentBox.Size = new Size(305,70);
			CommentBox.ReadOnly = true;
			CommentBox.Multiline = true;
			CommentBox.BorderStyle = BorderStyle.None;
			CommentBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			CommentBox.Text = Data.Comment;
		}

		/// <summary>
		/// Adapts parser state to the report: position, tag count and error number become strings,
		/// directory and file name come from PD.File, and Token and Math are fixed to N/A.
		/// </summary>
		public static void ShowReport(PData PD)
		{
			PParserReportData Data = new PParserReportData();
			Data.Application = PD.Application;
			Data.Activity	 = PD.Activity;
			Data.Subject	 = PD.Subject;
			Data.Directory	 = PD.File.DirectoryName;
			Data.FileName	 = PD.File.FileName;
			Data.PosInFile	 = PD.PosInFile.ToString();
			Data.TagCount	 = PD.FileTagCount.ToString();
			Data.Element	 = PD.Name;
			Data.Stack		 = PD.Stack;
			Data.Token		 = "N/A";
			Data.Math		 = "N/A";
			Data.Error		 = PD.Error;
			Data.ErrorNo	 = PD.No.ToString();
			Data.Comment	 = PD.Comment;
			ShowReport(Data);
		}
	}
}
