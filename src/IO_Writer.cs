/*
 * Writes or appends a carrier's Content to its Filename, setting OK to false on any exception
 * instead of throwing; Append creates the file if it is missing.
 */
using System.Windows.Forms;
using System.IO;

namespace ScriptedController
{
	public class IO_Writer
	{
		public static void Write(IO_Carrier Carry)
		{
			try
			{
				using(StreamWriter SW = new StreamWriter(Carry.Filename))
					SW.Write(Carry.Content);
				Carry.OK = true;
			}
			catch
			{
				Carry.OK = false;
			}
		}

		public static void Append(IO_Carrier Carry)
		{
			try
			{
				using(StreamWriter SW = new StreamWriter(Carry.Filename,true))
					SW.Write(Carry.Content);
				Carry.OK = true;
			}
			catch
			{
				Carry.OK = false;
			}
		}
	}
}
