// Stand-in for the SDK's COM server: the signing engine and its smart-card readers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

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
            LastErrorMessage = "";
            try
            {
                using (new X509Certificate2(Path.Combine(StandIn.Setting("ReadersFolder"), AReaderName + ".p12"), APin))
                {
                }
            }
            catch (Exception e) when (e is CryptographicException || e is IOException)
            {
                LastErrorMessage = "The PIN is wrong or the reader has no card.";
            }
            return LastErrorMessage == "";
        }

        public fcxServices GetServices()
        {
            return services ?? (services = new StandInServices());
        }

        public bool SignBuffer(object ABuffer, out object ASignedBuffer, string AParams, bool ATimestamp) { throw new NotSupportedException(); }
        public bool TimestampBuffer(object ABuffer, out object ATimestampedBuffer, string AParams) { throw new NotSupportedException(); }
        public bool CountersignBuffer(object ABuffer, out object ACountersignedBuffer, string AParams) { throw new NotSupportedException(); }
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
