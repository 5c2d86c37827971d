/*
 * A roster entry: a variable name and a format, where the format defaults to an empty string.
 */
namespace ScriptedController
{
	public class RosterData
	{
		public string Name;
		public string Format;

		public RosterData()
		{
			Format = "";
		}
	}
}
