/*
 * Exposes embedded PNG images as bitmaps. Each property passes its own name to `GetBitmap`, which
 * reads the matching manifest resource and returns a new `Bitmap` on every get, so each caller
 * owns the image it receives.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace WindowsFormsApplication1.Properties
{
    /// <summary>
    /// フォームが使う画像リソース。画像は src/Resources/*.png を埋め込んだもの（元の画像はないため空の画像）。
    /// </summary>
    internal class Resources
    {
        internal static Bitmap nans21logo
        {
            get { return GetBitmap("nans21logo"); }
        }

        internal static Bitmap irekae
        {
            get { return GetBitmap("irekae"); }
        }

        internal static Bitmap settei1
        {
            get { return GetBitmap("settei1"); }
        }

        internal static Bitmap erorr1
        {
            get { return GetBitmap("erorr1"); }
        }

        private static Bitmap GetBitmap(string strName)
        {
            // The resource name is built from the namespace and the property name; for example,
            // `irekae` becomes `WindowsFormsApplication1.Resources.irekae.png`.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("WindowsFormsApplication1.Resources." + strName + ".png"))
            {
                // Bitmap は元のストリームを読み続けるため、コピーしてから閉じる。
                return new Bitmap(Image.FromStream(stream));
            }
        }
    }
}
