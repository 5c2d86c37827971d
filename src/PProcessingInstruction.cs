/*
 * Parses a processing instruction. It finds the closing "?>" and takes the text between PosInFile
 * and that marker, then moves past it. The text is split into a name and attributes at the first
 * separator.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
{
	public class PProcessingInstruction
	{
		public static void Parse(PData PD)
		{
			/*
				The Processing Instruction must end with ?>
			*/
			PD.Target = "?>";
			PTools.MustAdvanceTo(PD);

			// With PosInFile at 10 and Next at 22, the length is 11, so the content covers
			// positions 11 to 21.
			int instruction_length = PD.Next - PD.PosInFile - 1;

			PD.Content =
				PD.FileContent.Substring(PD.PosInFile + 1, instruction_length);

			// Next points at the "?" of "?>", so PosInFile ends up on the ">".
			PD.PosInFile = PD.Next + 1;

			int separator = GetSeparator(PD);

			// Text with no space or tab, such as "xml", has no attributes and is reported as
			// incomplete.
			if (separator == -1)
				BadProcessingInstruction(PD);

			// "xml version=1.0" gives the name "xml" and the attributes "version=1.0", with
			// surrounding white space trimmed.
			PD.Name = PD.Content.Substring(0, separator);

			PD.Attr = PD.Content.Substring(separator + 1).Trim();
		}
		/// <summary>
		/// A space is looked for first and a tab only when there is no space.
		/// </summary>
		private static int GetSeparator(PData PD)
		{
			int separator;

			separator = PD.Content.IndexOf(' ');

			if (separator != -1)
				return separator;

			separator = PD.Content.IndexOf('\t');

			if (separator != -1)
				return separator;

			return -1;
		}
		/// <summary>
		/// Sets EndOfFile and throws PD as parsing error 2102.
		/// </summary>
		private static void BadProcessingInstruction(PData PD)
		{
			PD.Subject = "Parsing Error";
			PD.No = 2102;
			PD.Error = "Incomplete processing instruction.";
			PD.Comment = "This processing instruction does not have adequate content."; 

			PD.EndOfFile = true;
			throw PD;
		}
	}
}
