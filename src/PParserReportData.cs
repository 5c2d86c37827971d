/*
 * Plain string fields for a parser error report. They record where the error happened
 * (application, activity, file, position, tag count), the parser state (element, stack, token,
 * math) and the error itself.
 */
using System;

namespace ScriptedController
  {
  public class PParserReportData
    {
    public string Application;
    public string Activity;
    public string Subject;

    public string Directory;
    public string FileName;
    public string PosInFile;
    public string TagCount;

    public string Element;
    public string Stack;

    public string Token;
    public string Math;

    public string Error;
    public string ErrorNo;
    public string Comment;
    }
  }
