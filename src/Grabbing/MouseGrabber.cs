using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OCR;
using tessnet2;

namespace Zenbemex.Grabbing
{
    /// <summary>
    /// Grabs the word under MouseLocation by reading the screen around it.
    /// </summary>
    public class MouseGrabber : Grabber
    {
        public Point MouseLocation { get; set; }

        public override bool Grab() {
            OcrReader reader = new OcrReader();
            List<Word> words;
            using (Bitmap shot = CaptureScreenShot(MouseLocation))
                words = reader.Read(shot);
            // Only words on the line whose LineIndex equals lineCount / 2 are kept. For example,
            // three lines give index 1.
            var lineCount = words.GroupBy(x => x.LineIndex).Count();
            var clean = words.Where(x => x.Text != "~" &&
                !x.Text.Contains('!') && !x.Text.Contains('+') &&
                !x.Text.Contains('%') && !x.Text.Contains('&') &&
                !x.Text.Contains('/') && !x.Text.Contains('(') &&
                !x.Text.Contains(')') && !x.Text.Contains('=') &&
                !x.Text.Contains('?') && !x.Text.Contains('-') &&
                !x.Text.Contains('#') && !x.Text.Contains('[') &&
                !x.Text.Contains(']') && !x.Text.Contains('{') &&
                !x.Text.Contains('}') && !x.Text.Contains('*') &&
                !x.Text.Contains('_') && !x.Text.Contains('\\') &&
                x.LineIndex == lineCount / 2);
            // Takes the first word with the smallest Confidence. With nothing left it returns
            // false and GrabbedWords is unchanged.
            Word word = clean.Where(x => x.Confidence == clean.Min(y => y.Confidence)).FirstOrDefault();
            if (word != null) {
                GrabbedWords = word.Text;
                return true;
            }
            else
                return false;
        }

        Bitmap CaptureScreenShot(Point mousePos) {
            var box = new Size(200, 50);
            var b = new Bitmap(box.Width, box.Height);

            using (var g = Graphics.FromImage(b)) {

                // Copies a 200x50 box centred on the cursor. A cursor at (500,300) copies from
                // (400,275). The image is then enlarged three times to 600x150.
                g.CopyFromScreen(new Point(mousePos.X - (box.Width / 2), mousePos.Y - (box.Height / 2)), Point.Empty, box);

            }

            var resized = new Bitmap(b, new Size(box.Width * 3, box.Height * 3));
            b.Dispose();
            return resized;
        }
    }
}
