/*
 * Holds a view's layout values, which default to an origin of (10, 10) and a box 200 wide and 110
 * high.
 */
namespace ScriptedController
{
	public class V_Layout
	{
		public int OriginHorz;
		public int OriginVert;
		public int BoxWide;
		public int BoxHigh;

		public V_Layout()
		{
			OriginHorz = 10;
			OriginVert = 10;
			BoxWide = 200;
			BoxHigh = 110;
		}
	}
}
