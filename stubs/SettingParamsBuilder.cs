// Stand-in for the SDK's COM server: the settings-params builder behind fcxSettingParamsBuilderClass.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Text;

namespace fenrovex
{
    /// <summary>
    /// Keeps each option as it is set and writes the set ones, in the order they were first set,
    /// as "name=value;" segments; a flag is 1 or 0.
    /// </summary>
    internal class SettingParamsBuilder : SettingServer, IfcxSettingParamsBuilder
    {
        private readonly OrderedDictionary values = new OrderedDictionary();

        public bool SignatureNoPdfSignInfo { get { return Flag(); } set { Set(value); } }
        public bool EncodeSignedFileInBase64 { get { return Flag(); } set { Set(value); } }
        public bool SignatureXMLOriginal { get { return Flag(); } set { Set(value); } }
        public bool SignaturePdfOriginal { get { return Flag(); } set { Set(value); } }
        public bool SignatureNoShowPdfLogo { get { return Flag(); } set { Set(value); } }
        public bool EncodeTimestampFileInBase64 { get { return Flag(); } set { Set(value); } }
        public bool TimestampNoParams { get { return Flag(); } set { Set(value); } }
        public bool PdfLogoAutoPosition { get { return Flag(); } set { Set(value); } }
        public bool PdfLogoNoCustomText { get { return Flag(); } set { Set(value); } }
        public bool PdfLogoShowText { get { return Flag(); } set { Set(value); } }
        public string PdfLogoFile { get { return (string)values["PdfLogoFile"] ?? ""; } set { values["PdfLogoFile"] = value; } }

        public string SaveToParams()
        {
            StringBuilder result = new StringBuilder();
            foreach (DictionaryEntry entry in values)
            {
                result.Append(entry.Key).Append('=').Append(entry.Value).Append(';');
            }
            return result.ToString();
        }

        public void LoadFromParams(string AParams) { throw new NotSupportedException(); }

        private bool Flag([CallerMemberName] string name = "")
        {
            return (string)values[name] == "1";
        }

        private void Set(bool value, [CallerMemberName] string name = "")
        {
            values[name] = value ? "1" : "0";
        }
    }
}
