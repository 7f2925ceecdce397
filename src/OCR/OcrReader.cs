using System.Collections.Generic;
using System.Drawing;
using tessnet2;

namespace OCR
{
    /// <summary>
    /// Reads the words in an image with Tesseract's English data.
    /// </summary>
    public class OcrReader
    {
        public List<Word> Read(Bitmap image)
        {
            Tesseract ocr = new Tesseract();
            ocr.Init(null, "eng", false);
            return ocr.DoOCR(image, Rectangle.Empty);
        }
    }
}
