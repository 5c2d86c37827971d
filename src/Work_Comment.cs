/*
 * Work item that, when run, posts its Content to the logger behind a comment label.
 */
namespace ScriptedController
  {
  public class Work_Comment : Work_Base
    {
    public string Content;

    public Work_Comment ()
      {
      Task = "Comment";
      }

    public override void Calc ()
      {
      IO_LoggerFile.Post ("Comment : " + Content);
      }

    }
  }
