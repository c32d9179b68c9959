// Stand-in for the scanner's command-line program (CmdTwain), for machines without a scanner.
// It takes the arguments as MainWindow.ScanTempFile passes them and writes a blank white A4 page
// (one pixel a millimetre) as a BMP to the file named after /BMP. The other switches are accepted
// and not acted on.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CmdTwain
{
    static class Program
    {
        static int Main(string[] args) {
            int i = Array.FindIndex(args, a => a.Equals("/BMP", StringComparison.OrdinalIgnoreCase));
            if (i < 0 || i + 1 >= args.Length) {
                Console.Error.WriteLine("usage: cmdtwain [/PAPER=A4] [/RGB] [/DPI=600] /BMP \"file.bmp\"");
                return 1;
            }

            using (var page = new Bitmap(210, 297)) {
                using (Graphics g = Graphics.FromImage(page)) {
                    g.Clear(Color.White);
                }
                page.Save(args[i + 1], ImageFormat.Bmp);
            }
            return 0;
        }
    }
}
