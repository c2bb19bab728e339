using System;
using System.IO;
using System.Text;

namespace quanenor
{
    /// <summary>
    /// File name rules and small helpers of the wizard.
    /// </summary>
    public static class fcUtils
    {
        private const int CAESAR_SHIFT = 7;

        private static readonly Random random = new Random();

        private static bool HasExt(string file, string ext)
        {
            return String.Compare(GetFileExt(file, true), ext, StringComparison.OrdinalIgnoreCase) == 0;
        }

        public static bool IsP7M(string file) { return HasExt(file, ".p7m"); }
        public static bool IsPDF(string file) { return HasExt(file, ".pdf"); }
        public static bool IsXML(string file) { return HasExt(file, ".xml"); }
        public static bool IsTSD(string file) { return HasExt(file, ".tsd"); }
        public static bool IsTSR(string file) { return HasExt(file, ".tsr"); }
        public static bool IsTST(string file) { return HasExt(file, ".tst"); }

        /// <summary>
        /// The last extension of the file: "a.pdf.p7m" gives "p7m", or ".p7m" with the dot; "" when
        /// there is none.
        /// </summary>
        public static string GetFileExt(string file, bool withDot)
        {
            string ext = Path.GetExtension(file ?? "");
            return withDot || ext == "" ? ext : ext.Substring(1);
        }

        /// <summary>
        /// The name of the content inside an envelope or beside a timestamp: "dir\a.pdf.p7m" gives
        /// "a.pdf".
        /// </summary>
        public static string GetContentFilename(string file)
        {
            return Path.GetFileNameWithoutExtension(file ?? "");
        }

        /// <summary>
        /// The extension of the content: "a.pdf.p7m" gives "pdf", or ".pdf" with the dot.
        /// </summary>
        public static string GetContentFileExt(string file, bool withDot)
        {
            return GetFileExt(GetContentFilename(file), withDot);
        }

        /// <summary>
        /// The stored form of a password: each character moved forward by a fixed shift.
        /// </summary>
        public static string CaesarCipherEncrypt(string text)
        {
            return Shift(text, CAESAR_SHIFT);
        }

        public static string CaesarCipherDecrypt(string text)
        {
            return Shift(text, -CAESAR_SHIFT);
        }

        private static string Shift(string text, int shift)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                result.Append((char)(c + shift));
            }
            return result.ToString();
        }

        /// <summary>
        /// Adds a random query parameter to the address so no cache answers for the server.
        /// </summary>
        public static string RandomParam(string url)
        {
            return url + (url.Contains("?") ? "&" : "?") + "r=" + random.Next().ToString();
        }
    }
}
