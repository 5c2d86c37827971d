/*
 * Builds the Messages tab page and passes it to the inbox and outbox constructors, keeping neither
 * returned object.
 */
using System.Windows.Forms;

namespace ScriptedController
  {
  public class Advanced_Messages : TabPage
    {

    public Advanced_Messages ()
      {
      Text = " Messages ";
      new Advanced_Msg_InBox (this);
      new Advanced_Msg_OutBox (this);
      }
    }
  }
