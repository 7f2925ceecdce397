// Stands in for the tessnet2 OCR wrapper library: hands the OCR to Debian's tesseract program (TSV output).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace tessnet2
{
    public class Word
    {
        public string Text { get; set; }

        // Lower is better, as in tessnet2: 100 minus tesseract's conf.
        public double Confidence { get; set; }

        public int LineIndex { get; set; }
    }

    public class Tesseract
    {
        private string language;

        public void Init(string dataPath, string language, bool numericMode)
        {
            this.language = language;
        }

        public List<Word> DoOCR(Bitmap image, Rectangle rect)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            string tsv;
            try
            {
                image.Save(file, ImageFormat.Png);
                tsv = RunTesseract(file);
            }
            finally
            {
                File.Delete(file);
            }
            return ParseTsv(tsv);
        }

        private string RunTesseract(string file)
        {
            var startInfo = new ProcessStartInfo("tesseract", "\"" + file + "\" stdout -l " + language + " tsv")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(startInfo))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        // Columns: level page_num block_num par_num line_num word_num left top width height conf text
        private static List<Word> ParseTsv(string tsv)
        {
            var words = new List<Word>();
            var lines = new List<string>();
            foreach (string row in tsv.Split('\n'))
            {
                string[] fields = row.TrimEnd('\r').Split('\t');
                if (fields.Length < 12 || fields[0] != "5" || fields[11].Trim().Length == 0)
                {
                    continue;
                }
                string line = fields[2] + " " + fields[3] + " " + fields[4];
                if (!lines.Contains(line))
                {
                    lines.Add(line);
                }
                words.Add(new Word
                {
                    Text = fields[11],
                    Confidence = 100 - double.Parse(fields[10], CultureInfo.InvariantCulture),
                    LineIndex = lines.IndexOf(line)
                });
            }
            return words;
        }
    }
}
