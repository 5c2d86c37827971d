/*
 * Builds a set-value work item across several callouts. Open creates the item, then AddVar and
 * AddVal fill in its variable and value text, so Open must come first.
 */
using System;

namespace ScriptedController
  {
  public class Script_SetValue
    {
    static Work_SetValue Work; // Object under construction.

    public static void Open (PData PD)
      {
      Work = new Work_SetValue (); // Construct Object
      }

    public static void AddVar (PData PD)
      {
      Work.Var = PD.Content;
      }

    public static void AddVal (PData PD)
      {
      Work.Val = PD.Content;
      }

    public static void Close (PData PD)
      {
      }
    }
  }
