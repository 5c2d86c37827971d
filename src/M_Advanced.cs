/*
 * Creates the Advanced menu item and publishes it through the static Instance. Clicking the item
 * opens the advanced dialog modally.
 */
using System;
using System.Windows.Forms;

namespace ScriptedController
  {
  public class M_Advanced
    {
    public static MenuItem Instance;

    public M_Advanced()
      {
      Instance = new MenuItem();
      Instance.Text = "Advanced";
      Instance.Click += new EventHandler(OnClick);
     }

    private  void OnClick (object Obj, EventArgs EA)
     {
      Advanced_Dialog AD = new Advanced_Dialog ();
      AD.ShowDialog ();
     }



    /// <summary>
    /// Each call replaces Instance with a new item.
    /// </summary>
    public static void Create ()
      {
      new M_Advanced ();
      }
    }
  }
