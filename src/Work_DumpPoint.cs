using System;

namespace ScriptedController
{
	public class Work_DumpPoint : Work_Base
	{
		public string Filename;
		public bool Append;
		public string Comment;
		public bool HasComment;
		public bool WantTimestamp;

		public Work_DumpPoint()
		{
			Task = "Dump Point";
			Append = false;
			HasComment = false;
			WantTimestamp = false;
		}

		/// <summary>
		/// The optional header holds the comment line and then the timestamp line.
		/// </summary>
		public override void Calc()
		{
			string CrLf = Environment.NewLine;
			string Str = "";

			if (HasComment)
				Str = Str + Comment + CrLf;
			if (WantTimestamp)
				Str = Str + Timestamp.Get() + CrLf;

			StorageDumpPoint.Dump(Filename, Append, Str);
		}
	}
}
