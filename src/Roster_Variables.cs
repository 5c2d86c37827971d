using System.Collections;

namespace ScriptedController
{
	/// <summary>
	/// The solver's variable roster, one Var per name in the order the solver sent them.
	/// </summary>
	public class Roster_Variables
	{
		private static ArrayList List = new ArrayList();
		private static bool Ready = false;

		public static void Open()
		{
			List = new ArrayList();
			Ready = false;
		}
		/// <summary>
		/// A dotted name splits at its last dot: "Tank.Level" has the structure "Tank" and the
		/// local name "Level"; a name with no dot has an empty structure name.
		/// </summary>
		public static void Add(string NameArg)
		{
			Var V = new Var();
			int Dot = NameArg.LastIndexOf('.');
			V.GlobalName = NameArg;
			V.StructureName = (Dot < 0) ? "" : NameArg.Substring(0, Dot);
			V.LocalName = NameArg.Substring(Dot + 1);
			V.Index = List.Count;
			List.Add(V);
		}
		public static void SetReady()
		{
			Ready = true;
		}
		public static ArrayList Get()
		{
			return List;
		}
		public static int GetCount()
		{
			return List.Count;
		}
	}
}
