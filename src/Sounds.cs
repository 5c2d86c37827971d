/*
 * Beep plays the operating system's Beep sound through SystemSounds.
 */
using System.Media;

namespace ScriptedController
{
	public class Sounds
	{
		public static void Beep()
		{
			SystemSounds.Beep.Play();
		}
	}
}
