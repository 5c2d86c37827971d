using System.Collections;

namespace ScriptedController
{
	/// <summary>
	/// Keeps the including file's place while an included file is parsed.
	/// </summary>
	public class PFileStack
	{
		private static Stack Stack = new Stack(8);

		/// <summary>
		/// Files read by the current parse, the root file included.
		/// </summary>
		public static int FileCount = 1;

		/// <summary>
		/// The saved File is replaced by a copy, so loading the included file leaves it as it was.
		/// </summary>
		public static void Push(PData PD)
		{
			Stack.Push(new object[] { PD.File, PD.FileContent, PD.PosInFile, PD.FileTagCount });
			PD.File = new File(PD.File);
			FileCount++;
		}

		/// <summary>
		/// Clears the end-of-file flag of the included file, so parsing goes on after the
		/// instruction.
		/// </summary>
		public static void Pop(PData PD)
		{
			object[] State = (object[])Stack.Pop();
			PD.File = (File)State[0];
			PD.FileContent = (string)State[1];
			PD.PosInFile = (int)State[2];
			PD.FileTagCount = (int)State[3];
			PD.EndOfFile = false;
		}

		public static bool IsEmpty()
		{
			return (Stack.Count == 0);
		}

		public static void Reset()
		{
			Stack.Clear();
			FileCount = 1;
		}
	}
}
