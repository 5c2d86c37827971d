/*
 * Assembles one parser report from the solver across several tag callouts that share the static
 * Data record. Open replaces Data with a fresh record, each Add method copies its tag's text into
 * one field, and Close hands the filled record to PParserReport.ShowReport. The Add methods and
 * Close rely on Open having run first for the current report.
 */
namespace ScriptedController
  {
  /// <summary>
  /// Builds the solver's parser report from incoming tags and shows it when the report closes.
  /// </summary>
  public class IPC_In_ParserReport
    {
    /// <summary>
    /// Open replaces this record rather than clearing it, so a field the next report omits keeps
    /// the new record's default instead of the last report's value.
    /// </summary>
    static PParserReportData Data;

    public static void Open (PData PD)
      {
      Data = new PParserReportData ();
      }

    public static void AddApplication (PData PD)
      {
      Data.Application = PD.Content;
      }

    public static void AddActivity (PData PD)
      {
      Data.Activity = PD.Content;
      }

    public static void AddSubject (PData PD)
      {
      Data.Subject = PD.Content;
      }

    public static void AddDirectory (PData PD)
      {
      Data.Directory = PD.Content;
      }

    public static void AddFileName (PData PD)
      {
      Data.FileName = PD.Content;
      }

    public static void AddPosInFile (PData PD)
      {
      Data.PosInFile = PD.Content;
      }

    public static void AddTagCount (PData PD)
      {
      Data.TagCount = PD.Content;
      }

    public static void AddElement (PData PD)
      {
      Data.Element = PD.Content;
      }

    public static void AddStack (PData PD)
      {
      Data.Stack = PD.Content;
      }

    public static void AddToken (PData PD)
      {
      Data.Token = PD.Content;
      }

    public static void AddMath (PData PD)
      {
      Data.Math = PD.Content;
      }

    public static void AddError (PData PD)
      {
      Data.Error = PD.Content;
      }

    public static void AddErrorNo (PData PD)
      {
      Data.ErrorNo = PD.Content;
      }

    public static void AddComment (PData PD)
      {
      Data.Comment = PD.Content;
      }

    public static void Close (PData PD)
      {
      PParserReport.ShowReport (Data);
      }
    }
  }
