using System;
using System.IO;
using System.Windows.Forms;

namespace ScriptedController
{
	// Manages load and find a solution or script files.
	public class PFileManager
	{
		// Save these root level filename components for use in Check() if needed.
		public static string RootFileName = null;
		public static string RootDirectoryName = null;
		public static bool RelativeNames = true;
		static bool FirstFile = true;

		// Bootstrap this object.
		public static void Install()
		{}

		/// <summary>
		/// Keeps the root script's name and folder, which Load uses as the base for relative names.
		/// </summary>
		public static void StoreRootData(string FullName)
		{
			RootFileName		= Path.GetFileName(FullName);
			RootDirectoryName	= Path.GetDirectoryName(FullName);
		}

		// Load solution and script file data.
		public static void Load(PData PD)
		{
			// Insert path into element attribute.
			string CDFilename;
			if(PD.PathName == "")
				CDFilename = PD.Attr;
			else
				CDFilename = PD.PathName + "\\" + PD.Attr;

			// Parse path and filename.
			PD.File.FileName = Path.GetFileName(CDFilename);
			PD.File.DirectoryName = Path.GetDirectoryName(CDFilename);

			// If files are found in same directory then substitute owner.
			if(RelativeNames && RootDirectoryName.Trim().Length > 0)
				CDFilename = RootDirectoryName + "\\" + CDFilename;

			// Compute full filename.
			PD.File.FullName = CDFilename;

			// Every file after the first is recorded as an included file.
			if(FirstFile)
				FirstFile = false;
			else
				Manager_Filenames.AddIncludedFile(PD.File.FullName);

			// Read file into FileContent
			StreamReader SR;
			try 
			{
				SR = new StreamReader(PD.File.FullName);
			}
			catch
			{
				PD.Subject	= "File Error";
				PD.No		= 2020;
				PD.Error	= "Can't read this file : " + PD.File.FullName;
				PD.Comment	= "The most likely reason is that the file doesn't exist or the filename specification has an error in it.";
				// PData is itself thrown, so the parser report shows file error number 2020.
				throw PD;
			}
			PD.FileContent = SR.ReadToEnd();
			SR.Close();
			// Carriage returns are stripped so the parser only has to handle "\n" line ends.
			PD.FileContent = PD.FileContent.Replace("\r","");
			StatusBarManager.ShowText("Parsing " + PD.File.FullName);
			PD.PosInFile = 0;
			PD.FileTagCount = 0;
		}

		/// <summary>
		/// Uses the attribute as the full path without joining the root directory, and always
		/// records it as included.
		/// </summary>
		public static void LoadAbsolute(PData PD)
		{
			PD.File.FullName = PD.Attr;

			// Include current filename in filename storage.
			Manager_Filenames.AddIncludedFile(PD.File.FullName);

			// Read file into FileContent
			StreamReader SR;
			try 
			{
				SR = new StreamReader(PD.File.FullName);
			}
			catch
			{
				PD.Subject	= "File Error";
				PD.No		= 2020;
				PD.Error	= "Can't read this file : " + PD.File.FullName;
				PD.Comment	= "The most likely reason is that the file doesn't exist or the filename specification has an error in it.";
				throw PD;
			}
			PD.FileContent = SR.ReadToEnd();
			SR.Close();
			PD.FileContent = PD.FileContent.Replace("\r","");
			StatusBarManager.ShowText("Parsing " + PD.File.FullName);
			PD.PosInFile = 0;
			PD.FileTagCount = 0;
		}

		/// <summary>
		/// A trailing backslash is removed so Load can add one itself; an empty or null attribute
		/// yields "".
		/// </summary>
		public static void MakePath(PData PD)
		{
			if(PD.Attr == null || PD.Attr.Length == 0)
				PD.PathName = "";
			else
			{
				int Len = PD.Attr.Length - 1;
				if(PD.Attr[Len] == '\\')
					PD.PathName = PD.Attr.Substring(0,Len);
				else
					PD.PathName = PD.Attr;
			}
		}

		public static bool Verify(string FileName)
		{
			return System.IO.File.Exists(FileName);
		}
	}
}
