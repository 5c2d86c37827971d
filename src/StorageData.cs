using System.Collections;

namespace ScriptedController
{
	// Encapsulates storage items for dump segment/point activity.
	public class StorageData
	{
		public string Name;
		public ArrayList Values;

		public StorageData(string NameArg)
		{
			Name = NameArg;
			// Initial capacity is 100 values; the list still grows past that.
			Values = new ArrayList(100);
		}
	}
}
