/*
 * Cursor helpers for a hand-written XML scanner over PData. Each routine searches FileContent from
 * PosInFile for a Target string, stores the match in Next, and usually moves PosInFile onto it.
 * Routines built on MustAdvanceTo treat a missing target as fatal: they fill PData's error fields
 * and throw the PData itself. SkipToOpen instead just sets EndOfFile when no '<' remains.
 */
using System;
namespace ScriptedController
{
	public class PTools
	{
		public static void CanBump( PData PD )
		{
			// Requires at least one character after PosInFile. With a length of 10, position 8
			// passes and position 9 throws.
			if ( ! ( PD.PosInFile < PD.FileContent.Length - 1 ) ) { UnexpectedEndOfFile(PD); }
		}

        public static void AdvanceTo( PData PD )
		{
			// Next is -1 when Target does not occur at or after PosInFile.
			PD.Next = PD.FileContent.IndexOf( PD.Target, PD.PosInFile );
		}

        public static void MustAdvanceTo ( PData PD )
		{
			AdvanceTo(PD);
			if ( PD.Next == -1 ) { UnexpectedEndOfFile(PD); }
		}

		public static void SkipToOpen( PData PD )
		{
			PD.Target = "<";
			AdvanceTo(PD);
			if ( PD.Next == -1 )
			{
				PD.EndOfFile = true;
			}
			else
			{
				PD.PosInFile = PD.Next;
				PD.ElementMarker = PD.Next;
			}
		}

		public static void ParseName( PData PD )
		{
			PD.Target = ">";
			MustAdvanceTo(PD);
            // PosInFile is on '<'. For "<name>" at 0, Next = 5, J = 5 - 0 - 1 = 4, and
            // Substring(1, 4) gives "name". The cursor is then left on '>'.
            int J = PD.Next - PD.PosInFile - 1;
			PD.Name = PD.FileContent.Substring( PD.PosInFile+1, J );
			PD.PosInFile = PD.Next;
		}


		public static void ParseContent( PData PD )
		{
			PD.Target = "<";
			MustAdvanceTo(PD);
            int J = PD.Next - PD.PosInFile - 1;
			// Takes the text between the '>' at PosInFile and the next '<', trimmed, and leaves
			// the cursor on that '<'.
			PD.Content = PD.FileContent.Substring( PD.PosInFile+1, J ).Trim();
			PD.PosInFile = PD.Next;
		}

		public static void SkipComment( PData PD )
		{
			PD.Target = "-->";
			MustAdvanceTo(PD);
			// Next + 2 puts the cursor on the final '>' of "-->".
			PD.PosInFile = PD.Next + 2;
		}

		public static void GetElement( PData PD )
		{
			// Captures everything up to the matching end tag, including any nested markup, and
			// trims it. PosInFile must be on the '>' of the open tag and is left on the '<' of the
			// end tag.
			string EndTag = "</" + PD.Name + ">";
			PD.Target = EndTag;
			MustAdvanceTo(PD);
            int J = PD.Next - PD.PosInFile - 1;
			PD.Content = PD.FileContent.Substring( PD.PosInFile+1, J ).Trim();
			PD.PosInFile = PD.Next;
		}

		public static void SkipElement( PData PD )
		{
			string EndTag = "</" + PD.Name + ">";
			PD.Target = EndTag;
			MustAdvanceTo(PD);
			PD.PosInFile = PD.Next;
		}

        public static void UnexpectedEndOfFile( PData PD )
		{
				PD.Subject = "Parsing Error";
				PD.No = 2100;
				PD.Error = "Unexpected end of file.";
				PD.Comment = "The file ended with an incomplete XML tag, comment, " +
                             "processing instruction or content.";
				PD.EndOfFile = true;
				// PData is thrown as the exception, carrying error number 2100 and its message to
				// the catcher.
				throw PD;
		}
	}
}
