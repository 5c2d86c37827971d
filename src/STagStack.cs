/*
 * Keeps the stack of tags used while a schema is built. Pop and Get on an empty stack throw a
 * PData with a schema-creation error instead of the stack's own exception. IsEmpty lets callers
 * check first, and Reset clears everything.
 */
using System.Collections;

namespace ScriptedController
  {
  public class STagStack
    {
    static Stack Stack = new Stack (32);

    public static void Push (STag TagArg)
      {
      Stack.Push (TagArg);
      }

    public static STag Pop ()
      {
      if (Stack.Count == 0)
        {
        PData PD = new PData ();
        PD.Subject = "Schema Creation Error";
        PD.No = 10520;
        PD.Error = "Schema tag stack underflow";
        PD.Comment = "The schema tag stack was popped when it was empty. Please file a bug report. A copy of your model will be needed.";
        throw PD;
        }
      return (STag)Stack.Pop ();
      }

    /// <summary>
    /// Get peeks without removing, unlike Pop. Its error numbers match those of the message parser
    /// stack, so Subject is what tells the two apart.
    /// </summary>
    public static STag Get ()
      {
      if (Stack.Count == 0)
        {
        PData PD = new PData ();
        PD.Subject = "Schema Creation Error";
        PD.No = 10530;
        PD.Error = "Schema get tag failure";
        PD.Comment = "A tag was requested from the schema tag stack when it was empty. Please file a bug report. A copy of your model will be needed.";
        throw PD;
        }
      return (STag)Stack.Peek ();
      }

    public static void Reset ()
      {
      Stack.Clear ();
      }

    public static bool IsEmpty ()
      {
      return (Stack.Count == 0);
      }
    }
  }
