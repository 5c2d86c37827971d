/*
 * MakeTree places the TreeView on the constructor's page at V_Layout's origin and box size, and it
 * must run before LoadStructures, which adds nodes to that tree. The caller sets Roster before
 * loading and Pick before any selection.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ScriptedController
{
	/// <summary>
	/// The variable tree of the Variables and Storage tabs: one node per structure, holding one
	/// node per local variable; selecting a local hands its roster index to Pick.
	/// </summary>
	public class V_Service
	{
		public delegate void Callout(int Index);

		public ArrayList Roster;
		public Callout Pick;

		private TabPage Page;
		private TreeView Tree;

		public V_Service(TabPage PageArg)
		{
			Page = PageArg;
		}
		public void MakeTree()
		{
			V_Layout Layout = new V_Layout();
			Tree = new TreeView();
			Tree.Parent = Page;
			Tree.Location = new Point(Layout.OriginHorz, Layout.OriginVert);
			Tree.Size = new Size(Layout.BoxWide, Layout.BoxHigh);
			Tree.AfterSelect += new TreeViewEventHandler(OnSelect);
		}
		public void LoadStructures()
		{
			ArrayList Structures = new ArrayList();
			// The structure list is searched linearly for a matching name, so structures keep
			// first-seen order: variables in structures A, B, A give node A with two locals, then
			// node B.
			foreach (Var V in Roster)
			{
				V_Structure Found = null;
				foreach (V_Structure S in Structures)
				{
					if (S.Name == V.StructureName)
						Found = S;
				}
				if (Found == null)
				{
					Found = new V_Structure();
					Found.Name = V.StructureName;
					Found.Locals = new ArrayList();
					Structures.Add(Found);
				}
				V_Local L = new V_Local();
				L.Name = V.LocalName;
				L.Index = V.Index;
				Found.Locals.Add(L);
			}
			foreach (V_Structure S in Structures)
			{
				TreeNode Node = Tree.Nodes.Add(S.ToString());
				Node.Tag = S;
				foreach (V_Local L in S.Locals)
					Node.Nodes.Add(L.ToString()).Tag = L;
			}
		}
		private void OnSelect(object Obj, TreeViewEventArgs TVEA)
		{
			// Structure nodes carry a V_Structure tag, so the as-cast gives null for them and Pick
			// is not called.
			V_Local L = TVEA.Node.Tag as V_Local;
			if (L != null)
				Pick(L.Index);
		}
	}
}
