/*
 * Sends the first stored value of every variable through the outgoing ICs message. Each value goes
 * in its own val tag, in storage order and without names.
 */
using System;
using System.Text;

namespace ScriptedController
  {

  public class Storage_SendICs
    {
    public static void Send ()
      {
      StringBuilder Builder = new StringBuilder (10000);
      string Return = Environment.NewLine;
      foreach (StorageData Row in Storage.Get ())
        {
        Builder.Append ("<val> " + Row.Values [0].ToString () + " </val>" + Return);
        }
      IPC_Out_Sending_ICs.Make (Builder.ToString ());
      }
    }
  }
