/*
 * Saves and restores a window state integer through RegistryManager. A separate flag key records
 * that a value was saved, and without it GetState returns 0. SetState writes the value before the
 * flag.
 */
using Microsoft.Win32;

namespace ScriptedController
{
	public class WindowStateManager
	{
		public static string WindowState = "WindowState";
		public static string HasWindowStateData = "HasWindowStateData";

		public static int DefaultValue = 0;

		public static int GetState()
		{
			if (RegistryManager.HasKey(HasWindowStateData))
				return (int)RegistryManager.GetValue(WindowState);
			else
				return DefaultValue;
		}

		public static void SetState(int Value)
		{
			RegistryManager.SetValue(WindowState, Value);
			RegistryManager.SetValue(HasWindowStateData, true);
		}
	}
}
