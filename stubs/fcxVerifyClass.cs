// Stand-in for the SDK's COM server: the verifier. OnProgress is a plain C# event, as Mono cannot
// deliver COM events.
using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Xml;

namespace fenrovex
{
    public class fcxVerifyClass : fcxVerify
    {
        private StandInSignatures signatures;
        private byte[] content;

        static fcxVerifyClass()
        {
            StandIn.Register();
        }

        public event IfcxVerifyEvents_OnProgressEventHandler OnProgress;

        public event IfcxVerifyEvents_OnImageRenderProgressEventHandler OnImageRenderProgress
        {
            add { throw new NotSupportedException(); }
            remove { }
        }

        public fcx_Language Language { get; set; }

        public DateTime VerifyDate { get; set; }

        public string LastErrorMessage { get; private set; } = "";

        public void Clear()
        {
            LastErrorMessage = "";
            signatures = null;
            content = null;
        }

        public fcxSignatures Signatures { get { return signatures; } }

        /// <summary>
        /// Reads the signatures of a PDF, an XML file or a P7M (DER or Base64).
        /// </summary>
        public bool LoadFromFile(string AFilename, string APassword)
        {
            Clear();
            try
            {
                byte[] data = File.ReadAllBytes(AFilename);
                XmlDocument xml = Xades.Load(data);
                SignedCms cms = Cades.Decode(data);
                if (Pades.IsPdf(data))
                {
                    signatures = Pades.Signatures(data);
                }
                else if (xml != null)
                {
                    signatures = Xades.Signatures(xml);
                }
                else if (cms != null)
                {
                    content = cms.ContentInfo.Content;
                    signatures = Cades.Signatures(cms.SignerInfos, content);
                }
                if (signatures == null || signatures.Count == 0)
                {
                    LastErrorMessage = "The file holds no signature.";
                    signatures = null;
                }
            }
            catch (IOException e)
            {
                LastErrorMessage = e.Message;
            }
            return signatures != null;
        }

        public bool SaveContentToFile(string AFilename)
        {
            if (content != null) File.WriteAllBytes(AFilename, content);
            return content != null;
        }

        public void Verify() { throw new NotSupportedException(); }
        public bool CheckTimestampedFile(string AFilename) { throw new NotSupportedException(); }
        public bool SaveTimestampToFile(string AFilename) { throw new NotSupportedException(); }
    }
}
