/*
 * Script hook that ignores its PData argument and constructs a Work_ModelTitle.
 */
namespace ScriptedController {

// scripting hooks
public class Script_ModelTitle {
  public static void Empty( PData PD ) {
    new Work_ModelTitle ();
  }
}
}
