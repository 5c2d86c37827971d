/*
 * Work item describing one statistics test: a variable, an optional datum, min and max, and result
 * fields for the score and the pass or fail flags, which the global aggregator reads. The
 * constructor clears every Has flag and both result flags, and Calc hands the whole item to
 * Stats_Test.
 */
namespace ScriptedController
  {
  public class Work_Stats_Test : Work_Base
    {
    public string Var;
    public bool HasDatum;
    public double Datum;
    public bool HasMin;
    public double Min;
    public bool HasMax;
    public double Max;
    public string Format;
    public double Val;
    public bool HasScore;
    public int Score;
    public bool HasBounds;
    public bool Passed;
    public bool Failed;

    public Work_Stats_Test ()
      {
      Format = "";
      HasDatum = false;
      HasMin = false;
      HasMax = false;
      HasScore = false;
      HasBounds = false;
      Passed = false;
      Failed = false;
      }

    public override void Calc ()
      {
      Stats_Test.Calc (this);
      }
    }
  }
