/*
 * Reads a whole file into a carrier's Content, reporting success through its OK flag rather than
 * throwing; Exists wraps File.Exists.
 */
using System.IO;

namespace ScriptedController
{
	public class IO_Reader
	{
		public static void Read(IO_Carrier Carry)
		{
			try
			{
				StreamReader SR = new StreamReader(Carry.Filename);
				Carry.Content = SR.ReadToEnd();
				SR.Close();
				Carry.OK = true;
			}
			catch
			{
				Carry.OK = false;
			}
		}

		public static bool Exists(string Filename)
		{
			if(System.IO.File.Exists(Filename))
				return true;
			else
				return false;
		}
	}
}
