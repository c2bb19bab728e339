// Stand-in for the SDK's COM server: the verifier. OnProgress is a plain C# event, as Mono cannot
// deliver COM events.
using System;
using System.IO;
using System.Security.Cryptography.Pkcs;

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
        /// Reads the signatures of a P7M (DER or Base64).
        /// </summary>
        public bool LoadFromFile(string AFilename, string APassword)
        {
            Clear();
            try
            {
                SignedCms cms = Cades.Decode(File.ReadAllBytes(AFilename));
                if (cms == null)
                {
                    LastErrorMessage = "The file holds no signature.";
                    return false;
                }
                content = cms.ContentInfo.Content;
                signatures = Cades.Signatures(cms.SignerInfos, content);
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
