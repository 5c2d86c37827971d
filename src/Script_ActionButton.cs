/*
 * Open creates a new Work_ActionButton and AddBlock stores the tag's content as its Block, so Open
 * must run first.
 */
using System.Windows.Forms;

namespace ScriptedController
{
public class Script_ActionButton
{
static Work_ActionButton Work;
public static void Open (PData PD)
{
Work = new Work_ActionButton();
}
public static void AddBlock(PData PD)
{
Work.Block = PD.Content;
}
}
}
