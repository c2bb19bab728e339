// Stand-in for the SDK's COM server: PDF signatures, made with PDFsharp over a detached CMS of
// the byte ranges, and read back from each signature dictionary's /ByteRange and /Contents.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Signatures;
using Org.BouncyCastle.Tsp;

namespace fenrovex
{
    internal static class Pades
    {
        private const string FONT = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        /// <summary>
        /// A signature dictionary: its /Contents and the /ByteRange that follows.
        /// </summary>
        private static readonly Regex SignatureDictionary = new Regex(@"/Contents\s*<([0-9A-Fa-f]*)>(?:(?!/Contents).){0,400}?/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]", RegexOptions.Singleline);

        private static bool Signed(byte[] pdf)
        {
            return SignatureDictionary.IsMatch(Encoding.GetEncoding("ISO-8859-1").GetString(pdf));
        }

        public static bool IsPdf(byte[] buffer)
        {
            return buffer.Length > 4 && Encoding.ASCII.GetString(buffer, 0, 5) == "%PDF-";
        }

        /// <summary>
        /// Signs the PDF; unless SignatureNoShowPdfLogo is set, the signature gets a visible widget
        /// on the first page, drawn as well on every other page with ShowPdfSignatureOnAllPages=1.
        /// </summary>
        public static byte[] Sign(byte[] buffer, X509Certificate2 card, bool timestamp, Dictionary<string, string> values)
        {
            IDigitalSigner signer = new Signer(card, timestamp ? values : null);
            return Signed(buffer) ? Append(buffer, "Sig", "adbe.pkcs7.detached", signer)
                : Sign(buffer, "Signed by " + card.GetNameInfo(X509NameType.SimpleName, false), signer, values);
        }

        /// <summary>
        /// A document timestamp: the token over the byte ranges stands in a /DocTimeStamp
        /// dictionary, added as an incremental update; a PDF without signatures is first written
        /// again by PDFsharp, with the logo in its pages' content and a cross-reference table that
        /// the update can follow.
        /// </summary>
        public static byte[] Timestamp(byte[] buffer, Dictionary<string, string> values)
        {
            return Append(Signed(buffer) ? buffer : Sign(buffer, "Timestamp", null, values), "DocTimeStamp", "ETSI.RFC3161", new Stamper(values));
        }

        /// <summary>
        /// Signs a PDF that already holds signatures as an incremental update, so that their byte
        /// ranges stay as they are: an invisible signature field on the first page, with its
        /// signature dictionary, the catalog's form and the page's annotations written after the
        /// file with a cross-reference table chained to the file's own.
        /// </summary>
        private static byte[] Append(byte[] pdf, string type, string subfilter, IDigitalSigner signer)
        {
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            string text = latin1.GetString(pdf);
            int trailer = text.LastIndexOf("trailer", StringComparison.Ordinal);
            if (trailer < 0)
            {
                throw new NotSupportedException("The stand-in adds a signature to a signed PDF only when its cross-reference is a table.");
            }
            string tail = text.Substring(trailer);
            int size = Number(tail, @"/Size\s+(\d+)"), root = Number(tail, @"/Root\s+(\d+)\s+0\s+R"), prev = Number(tail, @"startxref\s+(\d+)");
            string field = (size + 1) + " 0 R ", catalog = Object(text, root);
            int page = Number(Object(text, Number(catalog, @"/Pages\s+(\d+)\s+0\s+R")), @"/Kids\s*\[\s*(\d+)\s+0\s+R");
            SortedDictionary<int, string> objects = new SortedDictionary<int, string>();
            Match form = Regex.Match(catalog, @"/AcroForm\s+(\d+)\s+0\s+R");
            int forms = form.Success ? int.Parse(form.Groups[1].Value) : root;
            objects[forms] = catalog.Contains("/AcroForm") ? new Regex(@"/Fields\s*\[").Replace(form.Success ? Object(text, forms) : catalog, "/Fields[" + field, 1)
                : new Regex("<<").Replace(catalog, "<</AcroForm<</Fields[" + field + "]/SigFlags 3>>", 1);
            Match annots = Regex.Match(Object(text, page), @"/Annots\s+(\d+)\s+0\s+R");
            int annotations = annots.Success ? int.Parse(annots.Groups[1].Value) : page;
            string annotated = Object(text, annotations);
            objects[annotations] = annots.Success ? new Regex(@"\[").Replace(annotated, "[" + field, 1)
                : annotated.Contains("/Annots") ? new Regex(@"/Annots\s*\[").Replace(annotated, "/Annots[" + field, 1) : new Regex("<<").Replace(annotated, "<</Annots[" + field + "]", 1);
            string contents = new string('0', 16384);
            objects[size] = "<</Type/" + type + "/Filter/Adobe.PPKLite/SubFilter/" + subfilter + "/M(D:" + DateTime.Now.ToString("yyyyMMddHHmmss") + ")/Contents<" + contents + ">/ByteRange[0 0000000000 0000000000 0000000000]>>";
            objects[size + 1] = "<</Type/Annot/Subtype/Widget/FT/Sig/T(Signature" + (size + 1) + ")/F 132/Rect[0 0 0 0]/P " + page + " 0 R/V " + size + " 0 R>>";

            StringBuilder update = new StringBuilder("\n");
            Dictionary<int, int> offsets = new Dictionary<int, int>();
            foreach (KeyValuePair<int, string> entry in objects)
            {
                offsets[entry.Key] = pdf.Length + update.Length;
                update.Append(entry.Key + " 0 obj\n" + entry.Value + "\nendobj\n");
            }
            int xref = pdf.Length + update.Length;
            update.Append("xref\n");
            foreach (KeyValuePair<int, int> entry in offsets)
            {
                update.Append(entry.Key + " 1\n" + entry.Value.ToString("D10") + " 00000 n \n");
            }
            Match info = Regex.Match(tail, @"/Info\s+\d+\s+0\s+R");
            update.Append("trailer\n<</Size " + (size + 2) + "/Root " + root + " 0 R" + info.Value + "/Prev " + prev + ">>\nstartxref\n" + xref + "\n%%EOF\n");

            byte[] signed = pdf.Concat(latin1.GetBytes(update.ToString())).ToArray();
            int start = offsets[size] + latin1.GetString(signed, offsets[size], signed.Length - offsets[size]).IndexOf("/Contents<", StringComparison.Ordinal) + 9;
            int end = start + contents.Length + 2;
            latin1.GetBytes(String.Format("[0 {0:D10} {1:D10} {2:D10}]", start, end, signed.Length - end)).CopyTo(signed, end + "/ByteRange".Length);
            byte[] der = signer.GetSignatureAsync(new MemoryStream(signed.Take(start).Concat(signed.Skip(end)).ToArray())).Result;
            latin1.GetBytes(BitConverter.ToString(der).Replace("-", "")).CopyTo(signed, start + 1);
            return signed;
        }

        private static int Number(string text, string pattern)
        {
            Match match = Regex.Match(text, pattern);
            if (!match.Success)
            {
                throw new NotSupportedException("The stand-in cannot add a signature to this signed PDF.");
            }
            return int.Parse(match.Groups[1].Value);
        }

        /// <summary>
        /// The last definition of the object in the file.
        /// </summary>
        private static string Object(string text, int number)
        {
            MatchCollection definitions = new Regex(@"(?<!\d)" + number + @"\s+0\s+obj\s*(.*?)\s*endobj", RegexOptions.Singleline).Matches(text);
            if (definitions.Count == 0)
            {
                throw new NotSupportedException("The stand-in cannot add a signature to this signed PDF.");
            }
            return definitions[definitions.Count - 1].Groups[1].Value;
        }

        /// <summary>
        /// Signs the PDF through PDFsharp with the widget drawn; without a digital signer the PDF
        /// is only written again, with the widget in the first page's content as well.
        /// </summary>
        private static byte[] Sign(byte[] buffer, string signer, IDigitalSigner digitalsigner, Dictionary<string, string> values)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new FontResolver();
            }
            PdfDocument document = PdfReader.Open(new MemoryStream(buffer), PdfDocumentOpenMode.Modify);
            document.Options.NoCompression = true;
            bool logo = StandIn.Value(values, "SignatureNoShowPdfLogo") != "1";
            Widget widget = new Widget(signer, values);
            DigitalSignatureOptions options = new DigitalSignatureOptions
            {
                AppName = "fenrovex stand-in",
                Reason = "Signed",
                Rectangle = logo ? new XRect(36, 36, 240, 80) : new XRect(),
                AppearanceHandler = logo ? widget : null
            };
            if (logo)
            {
                for (int i = digitalsigner == null ? 0 : 1; (i == 0 || StandIn.Value(values, "ShowPdfSignatureOnAllPages") == "1") && i < document.Pages.Count; i++)
                {
                    using (XGraphics gfx = XGraphics.FromPdfPage(document.Pages[i], XGraphicsPdfPageOptions.Append))
                    {
                        widget.Draw(gfx, new XRect(36, gfx.PageSize.Height - 116, 240, 80));
                    }
                }
            }
            if (digitalsigner != null) DigitalSignatureHandler.ForDocument(document, digitalsigner, options);
            MemoryStream output = new MemoryStream();
            document.Save(output, false);
            return output.ToArray();
        }

        /// <summary>
        /// The signatures of a PDF, one per signature dictionary (/Contents and its /ByteRange), in
        /// the order they stand in the file.
        /// </summary>
        public static StandInSignatures Signatures(byte[] pdf)
        {
            StandInSignatures signatures = new StandInSignatures();
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(pdf);
            foreach (Match range in SignatureDictionary.Matches(text))
            {
                int[] r = Enumerable.Range(2, 4).Select(i => int.Parse(range.Groups[i].Value)).ToArray();
                byte[] signed = pdf.Skip(r[0]).Take(r[1]).Concat(pdf.Skip(r[2]).Take(r[3])).ToArray();
                string hex = range.Groups[1].Value;
                byte[] der = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
                // the DER length of the outer SEQUENCE; the zeros that pad /Contents follow it
                int count = der[1] & 0x7F, length = der[1] < 0x80 ? der[1] : der.Skip(2).Take(count).Aggregate(0, (total, b) => total * 256 + b);
                der = der.Take(2 + (der[1] < 0x80 ? 0 : count) + length).ToArray();
                TimeStampToken token = Tsa.Read(der);
                if (token != null)
                {
                    signatures.List.Add(Tsa.Signature(token, signed, signatures.Count));
                    continue;
                }
                SignedCms cms = new SignedCms(new ContentInfo(signed), true);
                cms.Decode(der);
                // the signature as its CMS reads, with the signing time of its dictionary
                StandInSignature pades = Cades.Signatures(cms, signed).List[0];
                pades.SignatureIndex = signatures.Count;
                pades.SignatureType = fcx_SignatureType.fcx_SignatureType_PAdES;
                pades.SigningTimePAdES = !pades.MissingSigningTime;
                pades.MissingSigningTime = false;
                int start = text.LastIndexOf("<<", range.Index, StringComparison.Ordinal);
                string dictionary = text.Substring(start, text.IndexOf(">>", range.Index + range.Length, StringComparison.Ordinal) - start);
                pades.PdfSubFilter = Regex.IsMatch(dictionary, @"/SubFilter\s*/adbe\.");
                Match time = new Regex(@"/M\s*\(D:(\d{14})").Match(dictionary);
                pades.SigningTime = time.Success ? DateTime.ParseExact(time.Groups[1].Value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture) : default(DateTime);
                signatures.List.Add(pades);
            }
            return signatures;
        }

        /// <summary>
        /// A detached CMS over the bytes that PDFsharp hands in.
        /// </summary>
        private class Signer : IDigitalSigner
        {
            private readonly X509Certificate2 card;
            private readonly Dictionary<string, string> timestamp;

            /// <summary>
            /// With the parameters of a timestamp service, the signature gets a signature
            /// timestamp.
            /// </summary>
            public Signer(X509Certificate2 card, Dictionary<string, string> timestamp)
            {
                this.card = card;
                this.timestamp = timestamp;
            }

            public string CertificateName { get { return card.GetNameInfo(X509NameType.SimpleName, false); } }

            public Task<int> GetSignatureSizeAsync()
            {
                return Task.FromResult(8192);
            }

            public Task<byte[]> GetSignatureAsync(Stream stream)
            {
                SignedCms cms = new SignedCms(new ContentInfo(Read(stream)), true);
                cms.ComputeSignature(Cades.Signer(card, false));
                return Task.FromResult(timestamp == null ? cms.Encode() : Cades.Stamp(cms, signer => true, timestamp));
            }
        }

        private static byte[] Read(Stream stream)
        {
            byte[] data = new byte[stream.Length];
            stream.Position = 0;
            for (int read = 0; read < data.Length;)
            {
                read += stream.Read(data, read, data.Length - read);
            }
            return data;
        }

        /// <summary>
        /// A timestamp token over the bytes that PDFsharp hands in.
        /// </summary>
        private class Stamper : IDigitalSigner
        {
            private readonly Dictionary<string, string> values;

            public Stamper(Dictionary<string, string> values)
            {
                this.values = values;
            }

            public string CertificateName { get { return "Timestamp"; } }

            public Task<int> GetSignatureSizeAsync()
            {
                return Task.FromResult(8192);
            }

            public Task<byte[]> GetSignatureAsync(Stream stream)
            {
                return Task.FromResult(Tsa.Token(Read(stream), values).GetEncoded());
            }
        }

        /// <summary>
        /// The signature's widget: the logo image of PdfLogoFile on the left, and on the right the
        /// signer's name and the date (PdfLogoShowText) or, with WidgetPDFAutoText=0, the custom
        /// header, titles and texts, a line for each "|".
        /// </summary>
        private class Widget : IAnnotationAppearanceHandler
        {
            private readonly List<string> lines = new List<string>();
            private readonly string image;

            public Widget(string signer, Dictionary<string, string> values)
            {
                image = StandIn.Value(values, "PdfLogoFile");
                if (StandIn.Value(values, "WidgetPDFAutoText") == "0")
                {
                    foreach (string name in new[] { "WidgetPDFHeader", "WidgetPDFTitle1", "WidgetPDFText1", "WidgetPDFTitle2", "WidgetPDFText2" })
                    {
                        lines.AddRange(StandIn.Value(values, name).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
                    }
                }
                else if (StandIn.Value(values, "PdfLogoShowText") == "1")
                {
                    lines.Add(signer);
                    lines.Add(DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                }
            }

            public void DrawAppearance(XGraphics gfx, XRect rect)
            {
                Draw(gfx, new XRect(0, 0, rect.Width, rect.Height));
            }

            public void Draw(XGraphics gfx, XRect rect)
            {
                double x = rect.X;
                if (File.Exists(image))
                {
                    gfx.DrawImage(XImage.FromFile(image), rect.X, rect.Y, rect.Height, rect.Height);
                    x += rect.Height + 4;
                }
                XFont font = new XFont("DejaVu Sans", 8);
                for (int i = 0; i < lines.Count; i++)
                {
                    gfx.DrawString(lines[i], font, XBrushes.Black, x, rect.Y + 10 + 10 * i);
                }
            }
        }

        /// <summary>
        /// Every face is the system's DejaVu Sans.
        /// </summary>
        private class FontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo("DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(FONT);
            }
        }
    }
}
