/*
 * Callout that creates a display-pages work item and keeps no reference to it.
 */
namespace ScriptedController
  {
  public class Script_DisplayPages
    {

    public static void Empty (PData PD)
      {
      new Work_DisplayPages ();
      }
    }
  }
