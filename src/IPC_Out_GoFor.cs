namespace ScriptedController
  {
  public class IPC_Out_GoFor
    {
    static string nl = "\r\n";

    /// <summary>
    /// Sends a gofor block holding the solution and display intervals, then logs the request.
    /// </summary>
    public static void Make (GoData GD)
      {
      string Tag_Begin = "<solutionint>";
      string Tag_Close = "</solutionint>" + nl;
      string Mid_1 = Tag_Begin + GD.SolutionInt + Tag_Close;
      Tag_Begin = "<displayint>";
      Tag_Close = "</displayint>" + nl;
      string Mid_2 = Tag_Begin + GD.DisplayInt + Tag_Close;
      string Mid_L = Mid_1 + Mid_2;
      // The outer gofor tags wrap both inner tags, each placed on its own line.
      Tag_Begin = "<gofor>" + nl;
      Tag_Close = "</gofor>" + nl;
      IPC_OutBox.AddContent (Tag_Begin + Mid_L + Tag_Close);
      IO_LoggerFile.Post ("Solution (go for) requested.");
      }
    }
  }
