/*
 * Writes a slice of stored results to a file, bounded by the stored X values nearest the requested
 * start and stop. The header comes first, then either every variable or only those on the results
 * roster. The file is appended to or overwritten, and the outcome shows on the main window.
 */
using System.Collections;

namespace ScriptedController
  {
  public class StorageDumpSegment
    {
    public static void Dump (string Filename, bool Append, string Header, double Start, double Stop)
      {
      IO_LoggerFile.Post ("Dumping segment.");
      string Content = "";
      Content += Header;
      int I_Start = GetStart (Start);
      int I_Stop = GetStop (Stop);
      if (ResultsRoster.IsUseAll ())
        {
        Content += StorageDumper.MakeAll (I_Start, I_Stop);
        }
      else
        {
        ArrayList Roster = ResultsRoster.GetRoster ();
        Content += StorageDumper.MakeRoster (Roster, I_Start, I_Stop);
        }
      IO_Carrier Carrier = new IO_Carrier ();
      Carrier.Filename = Filename;
      Carrier.Content = Content;
      if (Append)
        {
        IO_Writer.Append (Carrier);
        }
      else
        {
        IO_Writer.Write (Carrier);
        }
      if (Carrier.OK)
        {
        MainWindow.AddFileIO ("Dumping Segment " + Carrier.Filename + " ... Done");
        }
      else
        {
        MainWindow.AddFileIO ("Dumping Segment " + Carrier.Filename + " ... Failed");
        }
      }

    private static int GetStart (double Start)
      {
      ArrayList SplitXs = Storage.GetValues (SystemNames.X);
      int Limit = SplitXs.Count - 1;
      int J;
      // Scans downward for the last X not above Start. For example, with Xs 0, 1, 2, 3 and Start
      // 1.5 it returns 1, and a Start below every X gives 0.
      for (J = Limit; J >= 0; J--)
        {
        if ((double)SplitXs [J] <= Start)
          {
          return J;
          }
        }
      return 0;
      }

    private static int GetStop (double Stop)
      {
      ArrayList SplitXs = Storage.GetValues (SystemNames.X);
      int Limit = SplitXs.Count - 1;
      int J;
      // Scans upward for the first X at or above Stop. For example, with Xs 0, 1, 2, 3 and Stop
      // 1.5 it returns 2, and a Stop beyond every X gives the last index.
      for (J = 0; J <= Limit; J++)
        {
        if ((double)SplitXs [J] >= Stop)
          {
          return J;
          }
        }
      return Limit;
      }
    }
  }
