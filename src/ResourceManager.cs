/*
 * Loads the icon and bitmaps embedded in the assembly by manifest resource name. If no resource
 * has that name the stream is null and the Icon or Bitmap constructor throws.
 */
using System.IO;
using System.Drawing;
using System.Reflection;

namespace ScriptedController
{
    public class ResourceManager
    {
        public static Icon GetAppIcon()
        {
            string Resource = "ScriptedController.ScriptedController.ICO";
            Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(Resource);
            return new Icon( st );
        }

        public static Bitmap GetBitmap( string NameArg )
        {
            // Example: "Open" gives "ScriptedController.BMP_Open.BMP".
            string Resource = "ScriptedController.BMP_" + NameArg + ".BMP";
            Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(Resource);
            return new Bitmap(st);
        }
    }
}
