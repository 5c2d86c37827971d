/*
 * Returns the current local date and time as short strings, in the culture's general pattern or
 * its short-time pattern.
 */
using System;

namespace ScriptedController
  {
  public class Timestamp
    {
    public static string Get ()
      {
      return DateTime.Now.ToString ("g");
      }

    public static string GetTime ()
      {
      return DateTime.Now.ToString ("t");
      }
    }
  }
