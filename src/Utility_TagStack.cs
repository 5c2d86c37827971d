/*
 * Tracks the parser's position in the schema. After InstallRoot, the first GetSide returns the
 * root tag itself. Later calls return the Side of the tag on top of the stack, which open tags
 * push and close tags pop. Reset clears only the stack, so Reset and then InstallRoot start a new
 * document.
 */
using System.Collections;

namespace ScriptedController
{
	public class Utility_TagStack
	{
		/// <summary>
		/// Starts with room for 32 entries and grows as needed.
		/// </summary>
		private static Stack Stack = new Stack(32);

		private static STag Root;

		/// <summary>
		/// Set by InstallRoot and cleared by the first GetSide, so the root is handed out only
		/// once.
		/// </summary>
		private static bool FirstTime;

		public static void InstallRoot(STag RootArg)
		{
			Root = RootArg;

			Root.Init();

			FirstTime = true;
		}
		public static void Push(STag TagArg)
		{
			Stack.Push(TagArg);
		}
		public static STag Pop()
		{
			// An empty stack here throws parsing error 10520 as a new PData.
			if (Stack.Count == 0)
			{
				PData PD = new PData();

				PD.Subject = "Parsing Error";
				PD.No = 10520;
				PD.Error = "Parser tag stack underflow";
				PD.Comment = "The parser tag stack was popped when it was empty.";

				throw PD;
			}
			return (STag)Stack.Pop();
		}
		public static STag GetSide()
		{
			if (FirstTime)
			{
				FirstTime = false;

				return Root;
			}
			else
			{
				// An empty stack after the first call throws parsing error 10530.
				if (Stack.Count == 0)
				{
					PData PD = new PData();

					PD.Subject = "Parsing Error";
					PD.No = 10530;
					PD.Error = "Parser get tag error";
					PD.Comment = "A tag was requested from the parser tag stack when it was empty.";

					throw PD;
				}
				STag Tag = (STag)Stack.Peek();

				return Tag.Side;
			}
		}
		public static void Reset()
		{
			Stack.Clear();
		}
	}
}
