using System.Drawing;

namespace ScriptedController
{
	public class WindowLocationManager
	{
		public static string X = "WindowX";
		public static string Y = "WindowY";
		public static string Width = "WindowWidth";
		public static string Height = "WindowHeight";
		public static string HasWindowLocationData = "HasWindowLocationData";

		/// <summary>
		/// With no flag key, a default rectangle large enough to show every note of the main
		/// window and its status bar.
		/// </summary>
		public static Rectangle GetLocation()
		{
			if (RegistryManager.HasKey(HasWindowLocationData))
				return new Rectangle((int)RegistryManager.GetValue(X),
					(int)RegistryManager.GetValue(Y),
					(int)RegistryManager.GetValue(Width),
					(int)RegistryManager.GetValue(Height));
			else
				return new Rectangle(100, 100, 460, 300);
		}
		public static void SetLocation(Rectangle R)
		{
			RegistryManager.SetValue(X, R.X);
			RegistryManager.SetValue(Y, R.Y);
			RegistryManager.SetValue(Width, R.Width);
			RegistryManager.SetValue(Height, R.Height);
			RegistryManager.SetValue(HasWindowLocationData, true);
		}
	}
}
