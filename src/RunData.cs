/*
 * An exception carrying runtime error details as strings; the constructor sets every field to N/A
 * so unset fields read as N/A rather than null.
 */
using System;

namespace ScriptedController
{
	// Holds runtime information about a specific exception. 
	public class RunData : Exception
	{
		public string Application;
		public string Topic;
		public string FileName;
		public string Directory;
		public string Element;
		public string Parent;
		public string Math;
		public string Block;
		public string Variable;
		public string Value;
		public string Error;
		/// <summary>
		/// ErrorNo is held as a string, so it defaults to N/A like the text fields.
		/// </summary>
		public string ErrorNo;
		public string Comment;

		public RunData()
		{
			Application = "N/A";
			Topic		= "N/A";
			FileName	= "N/A";
			Directory	= "N/A";
			Element		= "N/A";
			Parent		= "N/A";
			Math		= "N/A";
			Block		= "N/A";
			Variable	= "N/A";
			Value		= "N/A";
			Error		= "N/A";
			ErrorNo		= "N/A";
			Comment		= "N/A";
		}
	}
}
