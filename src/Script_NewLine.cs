/*
 * Callout that creates a new-line work item and keeps no reference to it.
 */
namespace ScriptedController
  {
  public class Script_NewLine
    {
    public static void Empty (PData PD)
      {
      new Work_NewLine ();
      }
    }
  }
