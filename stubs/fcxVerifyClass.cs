// Stand-in for the SDK's COM server: the verifier. OnProgress is a plain C# event, as Mono cannot
// deliver COM events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Xml;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Tsp;

namespace fenrovex
{
    public class fcxVerifyClass : fcxVerify
    {
        private StandInSignatures signatures;
        private byte[] content;
        private TimeStampToken token;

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
            token = null;
        }

        public fcxSignatures Signatures { get { return signatures; } }

        /// <summary>
        /// Reads the signatures of a PDF, an XML file, a P7M, a timestamp (TST, TSR) or a
        /// TimeStampedData (TSD), the last three in DER or Base64.
        /// </summary>
        public bool LoadFromFile(string AFilename, string APassword)
        {
            Clear();
            try
            {
                byte[] data = File.ReadAllBytes(AFilename);
                bool pdf = Pades.IsPdf(data);
                TimeStampedData tsd = pdf ? null : Tsa.ReadTsd(data);
                token = tsd != null ? TimeStampToken(tsd) : pdf ? null : Tsa.Read(data);
                XmlDocument xml;
                SignedCms cms;
                if (pdf)
                {
                    signatures = Pades.Signatures(data);
                }
                else if (tsd != null)
                {
                    content = tsd.Content.GetOctets();
                    signatures = new StandInSignatures();
                    signatures.List.Add(Tsa.Signature(token, content, 0));
                    SignedCms signed = Cades.Decode(content);
                    if (signed != null) signatures.List.AddRange(Cades.Signatures(signed, signed.ContentInfo.Content).List);
                }
                else if (token != null)
                {
                    signatures = new StandInSignatures();
                    signatures.List.Add(Tsa.Signature(token, null, 0));
                }
                else if ((xml = Xades.Load(data)) != null)
                {
                    signatures = Xades.Signatures(xml);
                }
                else if ((cms = Cades.Decode(data)) != null)
                {
                    content = cms.ContentInfo.Content;
                    signatures = Cades.Signatures(cms, content);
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

        private static TimeStampToken TimeStampToken(TimeStampedData tsd)
        {
            return new TimeStampToken(tsd.TemporalEvidence.TstEvidence.ToTimeStampAndCrlArray()[0].TimeStampToken);
        }

        /// <summary>
        /// True when the loaded token (TST or TSR) was issued for the content of AFilename.
        /// </summary>
        public bool CheckTimestampedFile(string AFilename)
        {
            return token != null && Tsa.Matches(token, File.ReadAllBytes(AFilename));
        }

        public bool SaveTimestampToFile(string AFilename)
        {
            if (token != null) File.WriteAllBytes(AFilename, token.GetEncoded());
            return token != null;
        }

        public bool SaveContentToFile(string AFilename)
        {
            if (content != null) File.WriteAllBytes(AFilename, content);
            return content != null;
        }

        /// <summary>
        /// Checks the certificate of each signature, countersignature and timestamp at
        /// VerifyDate against the trust folder, with a progress line for each.
        /// </summary>
        public void Verify()
        {
            LastErrorMessage = signatures == null ? "No signed file is loaded." : "";
            Verify(signatures);
        }

        private void Verify(StandInSignatures list)
        {
            foreach (StandInSignature signature in list?.List ?? new List<StandInSignature>())
            {
                OnProgress?.Invoke("Checking the certificate of " + signature.Certificate.Subject.CommonName);
                string reason = ((StandInCertificate)signature.Certificate).Unreliability(VerifyDate == DateTime.MinValue ? DateTime.Now : VerifyDate);
                signature.CertificateReliability = reason == null ? fcx_CertificateReliability.fcx_CertificateReliability_Reliable : fcx_CertificateReliability.fcx_CertificateReliability_NotReliable;
                signature.CertificateUnreliabilityReason = reason ?? "";
                Verify((StandInSignatures)signature.Countersignatures);
            }
        }
    }
}
