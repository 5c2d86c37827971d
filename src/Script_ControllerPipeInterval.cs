/*
 * Turns the tag's number from CTools.GetNumber into a new Work_ControllerPipeInterval, dropping
 * any fraction through the int cast.
 */
namespace ScriptedController
{
	public class Script_ControllerPipeInterval // <controllerpipeinterval>...</controllerpipeinterval>
	{
		public static void AddContent(PData PD)
		{
			Work_ControllerPipeInterval Work = new Work_ControllerPipeInterval();
			Work.Interval = (int)CTools.GetNumber(PD);
		}
	}
}
