/*
 * Holds the tag stack used while parsing messages, plus a root tag handed out once per parse.
 * After InstallRoot, the first GetSide returns the root itself, and later calls return the Side of
 * the tag on top. Pop or GetSide on an empty stack throws a PData carrying a parsing error number
 * and text.
 */
using System.Collections;

namespace ScriptedController
  {
  public class Msg_TagStack
    {
    static Stack Stack = new Stack (32);
    static STag Root;
    static bool FirstTime;

    public static void InstallRoot (STag RootArg)
      {
      Root = RootArg;
      Root.Init ();
      FirstTime = true;
      }

    public static void Push (STag TagArg)
      {
      Stack.Push (TagArg);
      }

    public static STag Pop ()
      {
      PData PD;
      if (Stack.Count == 0)
        {
        PD = new PData ();
        PD.Subject = "Parsing Error";
        PD.No = 10520;
        PD.Error = "Parser tag stack underflow";
        PD.Comment = "The parser tag stack was popped when it was empty.";
        throw PD;
        }
      return (STag)Stack.Pop ();
      }

    public static STag GetSide ()
      {
      // Reset clears the stack but leaves FirstTime alone; only InstallRoot rearms it.
      if (FirstTime)
        {
        FirstTime = false;
        return Root;
        }
      else
        {
        PData PD;
        if (Stack.Count == 0)
          {
          PD = new PData ();
          PD.Subject = "Parsing Error";
          PD.No = 10530;
          PD.Error = "Parser get tag error";
          PD.Comment = "A tag was requested from the parser tag stack when it was empty.";
          throw PD;
          }
        STag Top = (STag)Stack.Peek ();
        return Top.Side;
        }
      }

    public static void Reset ()
      {
      Stack.Clear ();
      }
    }
  }
