using System;

namespace Agenda {
    public class Example {
        /// <summary> Prints the size of an embedded image: NAME, NAME logo, or NAME HEIGHT WIDTH. </summary>
        public static void Main(string[] args) {
            System.Drawing.Image image;
            if (args.Length == 3) {
                image = Images.GetImage(args[0], Convert.ToInt32(args[1]), Convert.ToInt32(args[2]));
            } else {
                image = Images.GetImage(args[0], args.Length == 2 && args[1] == "logo");
            }
            if (image == null) {
                Console.WriteLine("No image " + args[0] + " was found.");
            } else {
                Console.WriteLine(image.Width + "x" + image.Height);
            }
        }
    }
}
