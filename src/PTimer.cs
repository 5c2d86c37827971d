/*
 * Records start and finish times in seconds from TimingTools; Finish must follow Start, and sets
 * ElapsedTime to their difference.
 */
namespace ScriptedController {
public class PTimer {

  public static double StartTime;
  public static double FinishTime;
  public static double ElapsedTime;

  public static void Start() {
    StartTime = TimingTools.GetSeconds();
  }

  public static void Finish() {
    FinishTime = TimingTools.GetSeconds();
    ElapsedTime = FinishTime - StartTime;
  }

}
}
