/*
 * Work item that dumps stored data from Start to Stop into Filename through StorageDumpSegment.
 * The header holds an optional comment line and then an optional timestamp line. By default there
 * is no append, no comment and no timestamp.
 */
using System;

namespace ScriptedController
{
	public class Work_DumpSegment : Work_Base
	{
		public string Filename;
		public bool Append;
		public string Comment;
		public bool HasComment;
		public bool WantTimestamp;
		public double Start;
		public double Stop;

		public Work_DumpSegment()
		{
			Task = "Dump Segment";
			Append = false;
			HasComment = false;
			WantTimestamp = false;
		}

		public override void Calc()
		{
			string CRLF = Environment.NewLine;

			string Content = "";

			if (HasComment)
				Content += Comment + CRLF;
			// With both options set, the header is the comment, a line end, the timestamp and
			// another line end.
			if (WantTimestamp)
				Content += Timestamp.Get() + CRLF;

			StorageDumpSegment.Dump(Filename, Append, Content, Start, Stop);
		}
	}
}
