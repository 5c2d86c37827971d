/*
 * Work item that posts a closing note to the logger and then closes the logger file.
 */
namespace ScriptedController
  {
  public class Work_CloseLoggerFile : Work_Base
    {
    public Work_CloseLoggerFile ()
      {
      Task = "Close Logger File";
      }

    public override void Calc ()
      {
      IO_LoggerFile.Post ("Closing Logger File");
      IO_LoggerFile.Close ();
      }

    }
  }
