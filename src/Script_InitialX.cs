/*
 * Copies the tag's text content unchanged into a new Work_InitialX.
 */
namespace ScriptedController
{
	public class Script_InitialX // <initialx>...</initialx>
	{
		public static void Add(PData PD)
		{
			Work_InitialX Work = new Work_InitialX();
			Work.InitialX = PD.Content;
		}
	}
}
