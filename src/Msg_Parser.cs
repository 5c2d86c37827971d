namespace ScriptedController
  {
  /// <summary>
  /// Parses one solverout document from the solver against the reply grammar, built once and
  /// cached; each tag's callout handles its part of the reply.
  /// </summary>
  public class Msg_Parser
    {
    static STag SolverOutRoot = null;

    public static void Call (string Message)
      {
      PData Data;
      try
        {
        Data = new PData ();
        Data.PosInFile = 0;
        if (SolverOutRoot == null)
          {
          SolverOutRoot = SchemaMaker.Make (new SchemaMaker.RootType (S_SolverOut.Make));
          if (SolverOutRoot == null)
            {
            MsgBox.Show ("Schema maker failed.");
            }
          }
        Data.SchemaRoot = SolverOutRoot;
        Data.FileContent = Message;
        Msg_Engine.Call (Data);
        }
      catch (PData DataError)
        {
        Data = DataError;
        Data.Application = AppMain.AppName;
        Data.Activity = "Parsing Solver Message";
        Data.PosInFile = 0;
        PTagStack.GetImage (Data);
        PParserReport.ShowReport (Data);
        StatusBarManager.ShowText ("Parsing Solver Message ... Failed.");
        }
      }
    }
  }
