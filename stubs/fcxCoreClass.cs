// Stand-in for the SDK's COM server: the signing engine and its smart-card readers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace fenrovex
{
    /// <summary>
    /// Each *.p12 in the readers folder is a card in a reader named after the file; its PIN is the
    /// file's password.
    /// </summary>
    public class fcxCoreClass : fcxCore
    {
        private fcxServices services;

        static fcxCoreClass()
        {
            StandIn.Register();
        }

        public fcx_Language Language { get; set; }

        public string LastErrorMessage { get; private set; } = "";

        public fenrovexReaders GetReaders()
        {
            string folder = StandIn.Setting("ReadersFolder");
            IEnumerable<string> cards = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.p12") : new string[0];
            return new StandInNames(cards.Select(Path.GetFileNameWithoutExtension).OrderBy(name => name));
        }

        public bool VerifyPin(string AReaderName, string APin)
        {
            object card;
            return Run(() => Card(AReaderName, APin), out card);
        }

        internal static X509Certificate2 Card(string reader, string pin)
        {
            try
            {
                return new X509Certificate2(Path.Combine(StandIn.Setting("ReadersFolder"), reader + ".p12"), pin, X509KeyStorageFlags.Exportable);
            }
            catch (Exception e) when (e is CryptographicException || e is IOException)
            {
                throw new CryptographicException("The PIN is wrong or the reader has no card.");
            }
        }

        /// <summary>
        /// The "name=value;" list of the program's parameters.
        /// </summary>
        private static Dictionary<string, string> Params(string AParams)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in AParams.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                values[parts[0]] = parts.Length == 2 ? parts[1] : "";
            }
            return values;
        }

        /// <summary>
        /// The card of a local reader, or of the device of a remote service named by Readername.
        /// </summary>
        private X509Certificate2 Card(Dictionary<string, string> values)
        {
            StandInSignService service = GetServices().GetServiceByName(StandIn.Value(values, "Readername")) as StandInSignService;
            return service == null
                ? Card(StandIn.Value(values, "Readername"), StandIn.Value(values, "Pin"))
                : service.Card(StandIn.Value(values, "UsernameRS"), StandIn.Value(values, "PasswordRS"), StandIn.Value(values, "OtpRS"), StandIn.Value(values, "OtpRSId"), StandIn.Value(values, "SessionKeyRS"));
        }

        /// <summary>
        /// Runs a job of the engine: false with its reason in LastErrorMessage when it throws.
        /// </summary>
        private bool Run(Func<object> job, out object result)
        {
            LastErrorMessage = "";
            result = null;
            try
            {
                result = job();
            }
            catch (Exception e)
            {
                LastErrorMessage = e.Message;
                StandIn.Log(e.ToString());
            }
            return LastErrorMessage == "";
        }

        public fcxServices GetServices()
        {
            return services ?? (services = new StandInServices());
        }

        public bool SignBuffer(object ABuffer, out object ASignedBuffer, string AParams, bool ATimestamp)
        {
            Dictionary<string, string> values = Params(AParams);
            byte[] buffer = (byte[])ABuffer;
            return Run(() =>
            {
                if (StandIn.Value(values, "SignaturePdfOriginal") == "1" && Pades.IsPdf(buffer)) return Pades.Sign(buffer, Card(values), ATimestamp, values);
                XmlDocument xml = StandIn.Value(values, "SignatureXMLOriginal") == "1" ? Xades.Load(buffer) : null;
                if (xml != null) return Xades.Sign(xml, Card(values), ATimestamp ? values : null);
                return Cades.Encode(Cades.Sign(buffer, Card(values), ATimestamp, values), StandIn.Value(values, "EncodeSignedFileInBase64") == "1");
            }, out ASignedBuffer);
        }

        /// <summary>
        /// TimestampFormat chooses what is made: a token (TST), a response (TSR), TimeStampedData
        /// (TSD), a PDF document timestamp (PDF), or a signature timestamp on the signature at
        /// SignatureIndex (CADEST, XADEST).
        /// </summary>
        public bool TimestampBuffer(object ABuffer, out object ATimestampedBuffer, string AParams)
        {
            Dictionary<string, string> values = Params(AParams);
            byte[] buffer = (byte[])ABuffer;
            bool base64 = StandIn.Value(values, "EncodeTimestampFileInBase64") == "1";
            return Run(() =>
            {
                switch (StandIn.Value(values, "TimestampFormat"))
                {
                    case "TST": return Cades.Encode(Tsa.Token(buffer, values).GetEncoded(), base64);
                    case "TSR": return Cades.Encode(Tsa.Respond(SHA256.Create().ComputeHash(buffer), values).GetEncoded(), base64);
                    case "TSD": return Cades.Encode(Tsa.Tsd(buffer, values), base64);
                    case "PDF": return Pades.Timestamp(buffer, values);
                    case "CADEST": return Cades.Encode(Cades.Stamp(buffer, int.Parse(StandIn.Value(values, "SignatureIndex")), values), base64);
                    case "XADEST": return Xades.Stamp(Xades.Load(buffer), int.Parse(StandIn.Value(values, "SignatureIndex")), values);
                    default: throw new CryptographicException("No timestamp format was chosen.");
                }
            }, out ATimestampedBuffer);
        }

        public bool CountersignBuffer(object ABuffer, out object ACountersignedBuffer, string AParams)
        {
            Dictionary<string, string> values = Params(AParams);
            XmlDocument xml = Xades.Load((byte[])ABuffer);
            return Run(() => xml != null
                ? Xades.Countersign(xml, int.Parse(StandIn.Value(values, "SignatureIndex")), Card(values))
                : Cades.Encode(Cades.Countersign((byte[])ABuffer, int.Parse(StandIn.Value(values, "SignatureIndex")), Card(values)), StandIn.Value(values, "EncodeSignedFileInBase64") == "1"), out ACountersignedBuffer);
        }
    }

    /// <summary>
    /// A list of names: the readers, or the signature devices of a remote account.
    /// </summary>
    internal class StandInNames : fenrovexReaders, fcxQuatevioSignDevices
    {
        private readonly List<string> names;

        public StandInNames(IEnumerable<string> names)
        {
            this.names = names.ToList();
        }

        public int Count { get { return names.Count; } }

        public string GetName(int AIndex)
        {
            return names[AIndex];
        }
    }
}
