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
		/// Beeps, blocks on the modal report, and writes the log entry only after the user closes
		/// it.
		/// </summary>
		public static void ShowReport(PParserReportData Data)
		{
			Sounds.Beep();
			using(PParserReport Report = new PParserReport(Data))
				Report.ShowDialog();
			IO_LoggerFile.Post("Fatal script or model parsing error.");
		}

		/// <summary>
		/// Fixed-size topmost dialog without a control box, so the OK button is the only way to
		/// close it.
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

			Label Lb7 = new Label();
			Lb7.Parent = this;
			Lb7.Location = new Point(20,10);
			Lb7.AutoSize = true;
			Lb7.Text = "Application : " + Data.Application;

			Label Lb6 = new Label();
			Lb6.Parent = this;
			Lb6.Location = new Point(20,30);
			Lb6.AutoSize = true;
			Lb6.Text = "Activity : " + Data.Activity;

			Label Lb5 = new Label();
			Lb5.Parent = this;
			Lb5.Location = new Point(20,50);
			Lb5.AutoSize = true;
			Lb5.Text = "Subject : " + Data.Subject;

			Label Lb4 = new Label();
			Lb4.Parent = this;
			Lb4.Location = new Point(20,70);
			Lb4.AutoSize = true;
			Lb4.Text = "Directory : " + Data.Directory;

			Label Lb3 = new Label();
			Lb3.Parent = this;
			Lb3.Location = new Point(20,90);
			Lb3.AutoSize = true;
			Lb3.Text = "File : " + Data.FileName;

			Label Lb2 = new Label();
			Lb2.Parent = this;
			Lb2.Location = new Point(20,110);
			Lb2.AutoSize = true;
			Lb2.Text = "Position In File : " + Data.PosInFile;

			Label Lb1 = new Label();
			Lb1.Parent = this;
			Lb1.Location = new Point(20,130);
			Lb1.AutoSize = true;
			Lb1.Text = "Tag Count : " + Data.TagCount;

			Label Lb0 = new Label();
			Lb0.Parent = this;
			Lb0.Location = new Point(20,150);
			Lb0.AutoSize = true;
			Lb0.Text = "Element : " + Data.Element;

            new Note(this,20,170,"Stack : ");
			TextBox Tx8 = new TextBox();
			Tx8.Parent = this;
			Tx8.Location = new Point(65,170);
			Tx8.Size = new Size(325,70);
			Tx8.ReadOnly = true;
			Tx8.Multiline = true;
			Tx8.BorderStyle = BorderStyle.None;
			Tx8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			Tx8.Text = Data.Stack;

			Label La2 = new Label();
			La2.Parent = this;
			La2.Location = new Point(20,250);
			La2.AutoSize = true;
			La2.Text = "Token : " + Data.Token;

            new Note(this,20,270,"Math : ");
			TextBox Tx7 = new TextBox();
			Tx7.Parent = this;
			Tx7.Location = new Point(60,270);
			Tx7.Size = new Size(330,70);
			Tx7.ReadOnly = true;
			Tx7.Multiline = true;
			Tx7.BorderStyle = BorderStyle.None;
			Tx7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// Math text uses bare "\n" line breaks, and a multiline TextBox needs "\r\n" to break
			// lines.
			Tx7.Text = Data.Math.Replace("\n","\r\n");

            new Note(this,20,350,"Error : ");
			TextBox Tx1 = new TextBox();
			Tx1.Parent = this;
			Tx1.Location = new Point(60,350);
			Tx1.Size = new Size(330,70);
			Tx1.ReadOnly = true;
			Tx1.Multiline = true;
			Tx1.BorderStyle = BorderStyle.None;
			Tx1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			Tx1.Text = Data.Error;

			Label La0 = new Label();
			La0.Parent = this;
			La0.Location = new Point(20,430);
			La0.AutoSize = true;
			La0.Text = "Error No : " + Data.ErrorNo;

            new Note(this,20,450,"Comment : ");
			TextBox Tx6 = new TextBox();
			Tx6.Parent = this;
			Tx6.Location = new Point(85,450);
			Tx6.Size = new Size(305,70);
			Tx6.ReadOnly = true;
			Tx6.Multiline = true;
			Tx6.BorderStyle = BorderStyle.None;
			Tx6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			Tx6.Text = Data.Comment;
		}

		/// <summary>
		/// Builds report data from the parser state; Token and Math are not tracked here, so both
		/// show "N/A".
		/// </summary>
		public static void ShowReport(PData PD)
		{
			PParserReportData Data = new PParserReportData();
			Data.Application = PD.Application;
			Data.Activity	 = PD.Activity;
			Data.Subject	 = PD.Subject;
			Data.Directory	 = PD.File.DirectoryName;
			Data.FileName	 = PD.File.FileName;
			// Position and tag count are relative to the current file, because Load resets both to
			// zero.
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
