using System;

namespace Agenda {
    public class Images {
        /// <summary> The Images object is simply a helper class for readily reading the Images from
        /// 	the assembly and providing a GDI+ Image object. </summary>
        public Images() {
        }

        /// <summary> The IUSES THE "FromStream" TO SET THE IMAGE (SO DON'T FORGET THAT THE PICTURE MUST BE SET TO EMBEDDED RESOURCE!!!! </summary>
        /// <param name="strImageName">The filename of the Image iwhich is to be found in the assembly resources..</param>
        /// <returns>A Gdi+ Image Object.</returns>
        public static System.Drawing.Image GetImage(string strImageName, int Height, int Width) {
            System.Drawing.Image image = GetImage(strImageName, false);
            if (image == null) {
                return null;
            }
            // Only the missing side is derived, keeping proportions. For example, a 200×100 image
            // asked for Height 50 gets Width 50 / 100 * 200 = 100. When both sides are given, they
            // are used as they stand.
            if (Height > 0 && Width == 0) {
                Width = Convert.ToInt32((float) Height / image.Height * image.Width);
            }
            if (Width > 0 && Height == 0) {
                Height = Convert.ToInt32((float) Width / image.Width * image.Height);
            }
            using (image) {
                return image.GetThumbnailImage(Width, Height, null, IntPtr.Zero);
            }
        }

        /// <summary> The IUSES THE "FromStream" TO SET THE IMAGE (SO DON'T FORGET THAT THE PICTURE MUST BE SET TO EMBEDDED RESOURCE!!!! </summary>
        /// <remarks>Do NOT dispose of this Object!!</remarks>
        /// <param name="strImageName">The filename of the Image iwhich is to be found in the assembly resources..</param>
        /// <returns>A Gdi+ Image Object.</returns>
        public static System.Drawing.Image GetImage(string strImageName, bool AsLogo) {
            // Resources are read from the assembly that holds Images, under the "xpResources."
            // prefix with the name lowercased.
            System.Reflection.Assembly ResourceAssembly = System.Reflection.Assembly.GetAssembly(typeof(Images));
            try {

                // Note that all the resources will appear lowercase unless you use the
                // Assembly resource editor to change them.
                System.Drawing.Image rv = System.Drawing.Image.FromStream(ResourceAssembly.GetManifestResourceStream("xpResources." + strImageName.ToLower()));
                if (AsLogo) {
                    // A logo is always 16×16, whatever the source's proportions.
                    using (System.Drawing.Image original = rv) {
                        rv = original.GetThumbnailImage(16, 16, null, IntPtr.Zero);
                    }
                }
                return rv;
            } catch {
                // Any failure, including an unknown resource name, yields null rather than an
                // exception.
                return null;
            }
        }
    }
}
