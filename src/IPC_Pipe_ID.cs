/*
 * Keeps a per-run pipe identifier and a registry flag saying whether it is in use. Define and
 * Undefine write the flag and raise ChangingID. ChangeID then gives the pipe either the identifier
 * or an empty string and clears the request.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
  {
  public class IPC_Pipe_ID
    {
    public static string ID;
    public static bool ChangingID = false;
    public static string Name = "PipeIDDefined";

    /// <summary>
    /// The clock in whole seconds; the first four digits are dropped to keep a shorter,
    /// run-specific string.
    /// </summary>
    public static void Install()
      {
      // For example, 1234567.6 seconds rounds to 1234568 and yields "568".
      ID = Math.Round(TimingTools.GetSeconds()).ToString().Substring(4);
      }
      
    public static void Define()
      {
      RegistryManager.SetValue(Name, "True");
      ChangingID = true;
      }

    public static void Undefine()
      {
      RegistryManager.SetValue(Name, "False");
      ChangingID = true;
      }

    public static bool IsDefined()
      {
      if(RegistryManager.HasKey(Name))
        {
        // A missing key, or any stored value other than exactly "True", counts as undefined.
        if((string)(RegistryManager.GetValue(Name)) == "True")
          {
          return true;
          }
        }
      return false;
      }

    public static string Get()
      {
      if(IsDefined())
        {
        return ID;
        }
      else
        {
        return "None";
        }
      }
      
    public static void ChangeID()
      {
      if(IsDefined())
        {
        IPC_Pipe.ID = ID;
        }
      else
        {
        IPC_Pipe.ID = "";
        }
      ChangingID = false;
      }
    }
  }
