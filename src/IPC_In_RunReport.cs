/*
 * Assembles a run report from a sequence of incoming packets. Open starts a fresh record, each Add
 * method copies one packet's content into the matching field, and Close hands the record to the
 * run report processor.
 */
using System;

namespace ScriptedController
  {
  public class IPC_In_RunReport
    {
    /// <summary>
    /// One record is shared by all handlers, so Open must run before any Add or Close. A second
    /// Open drops any report still being built.
    /// </summary>
    static RunData RD;

    public static void Open (PData PD)
      {
      RD = new RunData ();
      }

    public static void AddApplication (PData PD)
      {
      RD.Application = PD.Content;
      }

    public static void AddTopic (PData PD)
      {
      RD.Topic = PD.Content;
      }

    public static void AddFileName (PData PD)
      {
      RD.FileName = PD.Content;
      }

    public static void AddDirectory (PData PD)
      {
      RD.Directory = PD.Content;
      }

    public static void AddBlock (PData PD)
      {
      RD.Block = PD.Content;
      }

    public static void AddElement (PData PD)
      {
      RD.Element = PD.Content;
      }

    public static void AddParent (PData PD)
      {
      RD.Parent = PD.Content;
      }

    public static void AddMath (PData PD)
      {
      RD.Math = PD.Content;
      }

    public static void AddVariable (PData PD)
      {
      RD.Variable = PD.Content;
      }

    public static void AddValue (PData PD)
      {
      RD.Value = PD.Content;
      }

    public static void AddError (PData PD)
      {
      RD.Error = PD.Content;
      }

    public static void AddErrorNo (PData PD)
      {
      RD.ErrorNo = PD.Content;
      }

    public static void AddComment (PData PD)
      {
      RD.Comment = PD.Content;
      }

    public static void Close (PData PD)
      {
      // RD is still referenced after Close and is replaced only by the next Open.
      RunReport.ProcessReport (RD);
      }
    }
  }
