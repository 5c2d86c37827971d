/*
 * Accumulates statistics over all tests in static counters. Each Add folds in one test's score and
 * bound result, Log appends a summary to the logger file, and Reset restores the starting values.
 * Min and Max start at opposite extremes so that the first score replaces both.
 */
using System;

namespace ScriptedController
  {
  public class Stats_Aggregate_Global
    {
    static int Scores = 0;
    static double Sum = 0;
    static double Min = double.MaxValue;
    static double Max = double.MinValue;
    static int Bounds = 0;
    static int Passed = 0;
    static int Failed = 0;

    public static void Reset ()
      {
      Scores = 0;
      Sum = 0;
      Min = double.MaxValue;
      Max = double.MinValue;
      Bounds = 0;
      Passed = 0;
      Failed = 0;
      }

    public static void Add (Work_Stats_Test Data)
      {
      if (Data.HasScore)
        {
        Scores++;
        Sum = Sum + Data.Score;
        // For example, with scores 40 then 70, Min goes MaxValue, 40, 40 and Max goes MinValue,
        // 40, 70.
        Min = (Data.Score < Min) ? Data.Score : Min;
        Max = (Data.Score > Max) ? Data.Score : Max;
        }
      if (Data.HasBounds)
        {
        Bounds++;
        // A bounded test flagged neither passed nor failed still counts in Bounds, so Passed plus
        // Failed can be less than Bounds.
        if (Data.Passed)
          {
          Passed++;
          }
        else if (Data.Failed)
          {
          Failed++;
          }
        }
      }

    public static void Log ()
      {
      string All = "";
      string Return = Environment.NewLine;
      All += Return;
      All += "Global Scores : " + Scores.ToString () + Return;
      if (Scores == 0)
        {
        All += "Average Score : Undefined" + Return;
        All += "Minimum : Undefined" + Return;
        All += "Maximum : Undefined" + Return;
        }
      else
        {
        // The cast truncates: a sum of 7 over 2 scores reports 3.
        int Avg = (int)(Sum / Scores);
        All += "Average Score : " + Avg.ToString () + Return;
        All += "Minimum : " + Min.ToString () + Return;
        All += "Maximum : " + Max.ToString () + Return;
        }

      All += Return;
      if (Bounds == 0)
        {
        All += "Passed : 0" + Return;
        All += "Failed : 0" + Return;
        }
      else
        {
        // The integer division runs before conversion to double. For example, 1 pass out of 3
        // gives 33, which is shown as 33%.
        double PassPercent = 100 * Passed / Bounds;
        double FailPercent = 100 * Failed / Bounds;
        string PassFormat = " (" + PassPercent.ToString ("f0") + "%)";
        string FailFormat = " (" + FailPercent.ToString ("f0") + "%)";
        All += "Passed : " + Passed + PassFormat + Return;
        All += "Failed : " + Failed + FailFormat + Return;
        }
      IO_LoggerFile.Append (All);
      }
    }
  }
