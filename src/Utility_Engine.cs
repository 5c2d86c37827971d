using System;

namespace ScriptedController
{
	public class Utility_Engine
	{
		/// <summary>
		/// Drives parsing element by element against the schema tree until the end of the document.
		/// </summary>
		public static void Call(PData PD)
		{
			PTools.SkipToOpen(PD);

			/*
				The schema root element is executed prior to the
				load of the document element
			*/

			if (PD.EndOfFile)
				return;

            // Clears state left by a previous document before the root is installed.
            Utility_TagStack.Reset();
			Utility_TagStack.InstallRoot(PD.SchemaRoot);

			bool WeAreDone = false;

			while (!WeAreDone)
			{
                // Per-element fields are reset before each name is parsed.
                PD.PrepForElement();
				PTools.ParseName(PD);
				Parsing(PD);
				PTools.SkipToOpen(PD);

				if (PD.EndOfFile)
					WeAreDone = true;
            }
		}
		/// <summary>
		/// Walks the siblings at the current level for PName; an unmatched sibling that is still
		/// required raises an error, and an exhausted level means the schema is irregular.
		/// </summary>
		private static void Parsing(PData PD)
		{
			string PName = PD.Name;
			STag Side = Utility_TagStack.GetSide(); /* GetSide() returns
			STag representing parse position, either side or TP */

			while (Side != null)  // Null means done with level
            /*
				XML is hierarchical. This level has no more elements
				in which case the parent level will be tried until NULL
				indicates done.
			*/
			{
				if (Side.Name == PName) /* PName is the parser tag name
											Side.Name is the schema tag name*/
				{
					// A repeated ONEONLY or ZEROORONE element is rejected on its second
					// appearance, while ANYNUMBER never changes status.
					if (Side.Status == STag.Statuses.DONE)
						ElementNotAllowed(PD);
					else if (Side.Permit == STag.Permits.ONEONLY)
						Side.Status = STag.Statuses.DONE;
					else if (Side.Permit == STag.Permits.ONEORMORE)
						Side.Status = STag.Statuses.ADD;
					else if (Side.Permit == STag.Permits.ZEROORONE)
						Side.Status = STag.Statuses.DONE;

					if (Side.Type == STag.Types.OPENTAG)
					{
						// Children are reset before the tag is pushed, so their permit counts
						// start again each time the parent opens.
						Side.Side.Init();
						Utility_TagStack.Push(Side);
					}
					else if (Side.Type == STag.Types.CLOSETAG)
					{
						Utility_TagStack.Pop();
					}

					if (Side.Process == STag.Processes.GETTEXT)
					{
						// The content start marker skips the closing '>' of the tag.
						PD.File.StartMarker = PD.PosInFile + 1;
						PTools.ParseContent(PD);
						PD.File.EndMarker = PD.PosInFile;
					}
					else if (Side.Process == STag.Processes.GETELEMENT)
						PTools.GetElement(PD);
					else if (Side.Process == STag.Processes.SKIPELEMENT)
						PTools.SkipElement(PD);

					// The callout runs after the content is read, so PD.Content already holds the
					// text.
					if (Side.Callout != null)
						Side.Callout(PD);

					return;
				}

				// Passing over a required sibling that never appeared is an error; once a
				// ONEORMORE element has been seen, it is closed when the parser moves past it.
				if (Side.Status == STag.Statuses.READY)
					ElementRequired(PD, Side.Name);
				else if (Side.Status == STag.Statuses.ADD)
					Side.Status = STag.Statuses.DONE;

				Side = Side.Next;
			} // end of while Side not null

			IrregularSchema(PD);
		}
		private static void IrregularSchema(PData PD)
		{
			PD.Subject = "Parsing Error";
			PD.No = 2210;
			PD.Error = "Irregular schema";
			PD.Comment = "The schema appears to have an incorrect close tag."
				+ " Please file a bug report. ";

			throw PD;
		}
		private static void ElementRequired(PData PD, string Tag)
		{
			PD.Subject = "Parsing Error";
			PD.No = 2220;
			PD.Error = "An invalid element was encountered."
				+ " Next required element at this point in the"
				+ " document : " + Tag;
			PD.Comment = "The invalid element may be unknown, out of"
				+ " sequence or defined in the wrong order. Sequence and number"
				+ " are significant in XML. Case in element names is also"
				+ " signicant in XML.";

			throw PD;
		}
		private static void ElementNotAllowed(PData PD)
		{
			PD.Subject = "Parsing Error";
			PD.No = 2230;
			PD.Error = "This element is not allowed at this point"
				+ " in the document : " + PD.Name;
			PD.Comment = "The order of elements is significant in XML."
				+ " The order and number of elements created must conform"
				+ " to the specification.";

			throw PD;
		}
	}
}
