/*
 * Prints the width and height of several bitmaps from the Resources class, read through typed
 * properties and by name through its ResourceManager, then reads one again after setting
 * Resources.Culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using BURST_LAN_CONTROL.Properties;

namespace BURST_LAN_CONTROL.Example
{
    internal static class Program
    {
        private static void Main()
        {
            Show("_001", Resources._001);
            Show("_026_1", Resources._026_1);
            Show("_10005", Resources._10005);
            Show("GetObject(\"342\")", (Bitmap)Resources.ResourceManager.GetObject("342"));

            // The culture is static, so every later property read in the process looks up
            // resources under ru-RU.
            Resources.Culture = CultureInfo.GetCultureInfo("ru-RU");
            Show("_001 (ru-RU)", Resources._001);
        }

        private static void Show(string name, Bitmap bitmap)
        {
            Console.WriteLine("{0}: {1}x{2}", name, bitmap.Width, bitmap.Height);
        }
    }
}
