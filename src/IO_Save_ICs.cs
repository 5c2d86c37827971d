/*
 * Writes the latest stored value of each variable to a file as a tagged text document, headed by
 * the filename and a timestamp, and reports the outcome on the main window's file IO line.
 */
using System;
using System.Collections;
using System.Text;

namespace ScriptedController
  {
  public class IO_Save_ICs
    {
    public static void Save (string Filename)
      {
      StringBuilder Builder = new StringBuilder (10000);
      string Return = Environment.NewLine;
      ArrayList Roster = Storage.Get ();
      // With no stored values there are no current values to save, so the save is reported as
      // failed; otherwise the first row sets the last index used for every row.
      if (Roster.Count == 0 || ((StorageData)Roster [0]).Values.Count == 0)
        {
        MainWindow.AddFileIO ("Saving IC's " + Filename + " ... Failed");
        return;
        }
      StorageData SD = (StorageData)Roster [0];
      // Top comes from the first row alone and is used for every row, so each row must hold at
      // least Top + 1 values. For example, 5 values in the first row give Top = 4, and Values[4]
      // is read from every row.
      int Top = SD.Values.Count - 1;
      Builder.Append ("Filename : " + Filename + Return);
      Builder.Append ("Timestamp : " + Timestamp.Get () + Return + Return);
      Builder.Append ("<ics>" + Return + Return);
      foreach (StorageData Row in Roster)
        {
        Builder.Append ("<var>" + Return);
        Builder.Append ("<name> " + Row.Name + " </name>" + Return);
        Builder.Append ("<val> " + Row.Values [Top].ToString () + " </val>" + Return);
        Builder.Append ("</var>" + Return + Return);
        }
      Builder.Append ("</ics>" + Return);
      IO_Carrier Carrier = new IO_Carrier ();
      Carrier.Filename = Filename;
      Carrier.Content = Builder.ToString ();
      // The writer sets Carrier.OK, which picks the Done or Failed message below.
      IO_Writer.Write (Carrier);
      if (Carrier.OK)
        {
        MainWindow.AddFileIO ("Saving IC's " + Carrier.Filename + " ... Done");
        }
      else
        {
        MainWindow.AddFileIO ("Saving IC's " + Carrier.Filename + " ... Failed");
        }
      }
    }
  }
