/*
 * Builds a schema by resetting STag and running the root maker. It returns STag.Root, or null when
 * STagStack is not empty afterwards.
 */
namespace ScriptedController
{
	public class SchemaMaker
	{
		public delegate void RootType();

		public static STag Make(RootType RootElement)
		{
			STag.Reset();

			RootElement();

			if (!STagStack.IsEmpty())
				return null;

			return STag.Root;
		}
	}

}
