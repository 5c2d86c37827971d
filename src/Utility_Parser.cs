/*
 * Parses three kinds of text, ICs, solutions and command lines, each against its own schema. A
 * schema root is built on first use and cached in a static field, then the text and the root go to
 * the parse engine in a fresh PData. A parse error arrives as a thrown PData. That object is
 * tagged with the application and the activity, given an image of the tag stack, shown in a parser
 * report, and echoed on the status bar.
 */
namespace ScriptedController
  {
  public class Utility_Parser
    {
    static STag ICsRoot = null;
    static STag SolutionRoot = null;
    static STag CommandLineRoot = null;

    public static void ParseICs (string Content)
      {
      PData Data;
      try
        {
        Data = new PData ();
        Data.PosInFile = 0;
        if (ICsRoot == null)
          {
          ICsRoot = SchemaMaker.Make (new SchemaMaker.RootType (S_ICs.Make));
          // A failed build leaves the cache null, so the next call tries building again.
          if (ICsRoot == null)
            {
            MsgBox.Show ("Schema maker failed.");
            }
          }
        Data.SchemaRoot = ICsRoot;
        Data.FileContent = Content;
        Utility_Engine.Call (Data);
        }
      catch (PData DataError)
        {
        // The report is built from the thrown object, so it carries the error fields set where the
        // error was raised.
        Data = DataError;
        Data.Application = AppMain.AppName;
        Data.Activity = "Parsing IC's";
        Data.PosInFile = 0;
        PTagStack.GetImage (Data);
        PParserReport.ShowReport (Data);
        StatusBarManager.ShowText ("Parsing IC's ... Failed.");
        }
      }

    public static void ParseSolution (string Content)
      {
      PData Data;
      try
        {
        Data = new PData ();
        Data.PosInFile = 0;
        if (SolutionRoot == null)
          {
          SolutionRoot = SchemaMaker.Make (new SchemaMaker.RootType (S_Solution.Make));
          if (SolutionRoot == null)
            {
            MsgBox.Show ("Schema maker failed.");
            }
          }
        Data.SchemaRoot = SolutionRoot;
        Data.FileContent = Content;
        Utility_Engine.Call (Data);
        }
      catch (PData DataError)
        {
        Data = DataError;
        Data.Application = AppMain.AppName;
        Data.Activity = "Parsing Solution";
        Data.PosInFile = 0;
        PTagStack.GetImage (Data);
        PParserReport.ShowReport (Data);
        StatusBarManager.ShowText ("Parsing Solution ... Failed.");
        }
      }

    public static void ParseCommandLine (string Content)
      {
      PData Data;
      try
        {
        Data = new PData ();
        Data.PosInFile = 0;
        if (CommandLineRoot == null)
          {
          CommandLineRoot = SchemaMaker.Make (new SchemaMaker.RootType (S_CommandLine.Make));
          if (CommandLineRoot == null)
            {
            MsgBox.Show ("Schema maker failed.");
            }
          }
        Data.SchemaRoot = CommandLineRoot;
        Data.FileContent = Content;
        Utility_Engine.Call (Data);
        }
      catch (PData DataError)
        {
        Data = DataError;
        Data.Application = AppMain.AppName;
        Data.Activity = "Parsing Command Line";
        Data.PosInFile = 0;
        PTagStack.GetImage (Data);
        PParserReport.ShowReport (Data);
        StatusBarManager.ShowText ("Parsing Command Line ... Failed.");
        }
      }
    }
  }
