// Stand-in for the SDK's COM server: P7M envelopes (CAdES) through the framework's SignedCms.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Asn1.Oiw;
using PkcsObjectIdentifiers = Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers;
using Org.BouncyCastle.Cms;

namespace fenrovex
{
    internal static class Cades
    {

        /// <summary>
        /// The envelope in data, DER or Base64; null when data is not one.
        /// </summary>
        public static SignedCms Decode(byte[] data)
        {
            return Read(data, der =>
            {
                SignedCms cms = new SignedCms();
                cms.Decode(der);
                return cms;
            });
        }

        /// <summary>
        /// What read makes of data as it is (DER) or of its Base64 text; null when it makes
        /// nothing of either.
        /// </summary>
        public static T Read<T>(byte[] data, Func<byte[], T> read) where T : class
        {
            foreach (byte[] der in new[] { data, FromBase64(data) })
            {
                try
                {
                    T result = read(der);
                    if (result != null) return result;
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        private static byte[] FromBase64(byte[] data)
        {
            try
            {
                return Convert.FromBase64String(Encoding.ASCII.GetString(data));
            }
            catch (FormatException)
            {
                return null;
            }
        }

        public static byte[] Encode(SignedCms cms, bool base64)
        {
            return Encode(cms.Encode(), base64);
        }

        public static byte[] Encode(byte[] der, bool base64)
        {
            return base64 ? Encoding.ASCII.GetBytes(Convert.ToBase64String(der, Base64FormattingOptions.InsertLineBreaks)) : der;
        }

        /// <summary>
        /// CAdES-BES over SHA-256 with signing time and signing certificate; an envelope gets the
        /// signature beside the ones it holds.
        /// </summary>
        public static byte[] Sign(byte[] buffer, X509Certificate2 card, bool timestamp, Dictionary<string, string> values)
        {
            SignedCms cms = Decode(buffer) ?? new SignedCms(new ContentInfo(buffer), false);
            List<string> before = timestamp ? Signers(cms).Select(signer => Convert.ToBase64String(signer.GetSignature())).ToList() : null;
            cms.ComputeSignature(Signer(card, true));
            return timestamp ? Stamp(cms, signer => !before.Contains(Convert.ToBase64String(signer.GetSignature())), values) : cms.Encode();
        }

        private static List<SignerInformation> Signers(SignedCms cms)
        {
            return cms.SignerInfos.Count == 0 ? new List<SignerInformation>() : new CmsSignedData(cms.Encode()).GetSignerInfos().GetSigners().ToList();
        }

        /// <summary>
        /// The envelope with a signature timestamp on each signer that stamp chooses.
        /// </summary>
        public static byte[] Stamp(SignedCms cms, Func<SignerInformation, bool> stamp, Dictionary<string, string> values)
        {
            CmsSignedData data = new CmsSignedData(cms.Encode());
            return CmsSignedData.ReplaceSigners(data, new SignerInformationStore(data.GetSignerInfos().GetSigners().Select(signer => stamp(signer) ? Tsa.Stamp(signer, values) : signer).ToList())).GetEncoded();
        }

        /// <summary>
        /// CAdES-T: a signature timestamp on the signer at index.
        /// </summary>
        public static byte[] Stamp(byte[] buffer, int index, Dictionary<string, string> values)
        {
            SignedCms cms = Decode(buffer);
            if (cms == null || index < 0 || index >= cms.SignerInfos.Count)
            {
                throw new CryptographicException("The file holds no signature " + index + " to timestamp.");
            }
            string chosen = Convert.ToBase64String(Signers(cms)[index].GetSignature());
            return Stamp(cms, signer => Convert.ToBase64String(signer.GetSignature()) == chosen, values);
        }

        public static SignedCms Countersign(byte[] buffer, int index, X509Certificate2 card)
        {
            SignedCms cms = Decode(buffer);
            if (cms == null || index < 0 || index >= cms.SignerInfos.Count)
            {
                throw new CryptographicException("The file holds no signature " + index + " to countersign.");
            }
            cms.SignerInfos[index].ComputeCounterSignature(Signer(card, true));
            return cms;
        }

        /// <summary>
        /// A PDF signature carries its time in the signature dictionary, not as an attribute.
        /// </summary>
        public static CmsSigner Signer(X509Certificate2 card, bool signingtime)
        {
            CmsSigner signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, card);
            signer.DigestAlgorithm = new Oid(NistObjectIdentifiers.IdSha256.Id);
            signer.IncludeOption = X509IncludeOption.EndCertOnly;
            if (signingtime) signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));
            // SigningCertificateV2 ::= SEQUENCE { SEQUENCE OF ESSCertIDv2 { certHash OCTET STRING } }
            byte[] attribute = new byte[40];
            new byte[] { 0x30, 0x26, 0x30, 0x24, 0x30, 0x22, 0x04, 0x20 }.CopyTo(attribute, 0);
            new SHA256Managed().ComputeHash(card.RawData).CopyTo(attribute, 8);
            signer.SignedAttributes.Add(new AsnEncodedData(new Oid(PkcsObjectIdentifiers.IdAASigningCertificateV2.Id), attribute));
            return signer;
        }

        public static StandInSignatures Signatures(SignedCms cms, byte[] content)
        {
            return Signatures(cms.SignerInfos, content, Signers(cms));
        }

        /// <summary>
        /// The signers with their countersignatures and, for the signers of the envelope (stamps
        /// are their BouncyCastle readings), their signature timestamps.
        /// </summary>
        private static StandInSignatures Signatures(SignerInfoCollection signers, byte[] content, List<SignerInformation> stamps)
        {
            StandInSignatures signatures = new StandInSignatures();
            for (int i = 0; i < signers.Count; i++)
            {
                SignerInfo signer = signers[i];
                StandInSignature signature = new StandInSignature(i, signer.Certificate, fcx_SignatureType.fcx_SignatureType_CAdES);
                signature.Algorithm = signer.DigestAlgorithm.FriendlyName.ToUpper() + "with" + signer.Certificate.PublicKey.Oid.FriendlyName;
                signature.HashAlgorithm = signer.DigestAlgorithm.Value == OiwObjectIdentifiers.IdSha1.Id || signer.DigestAlgorithm.Value == PkcsObjectIdentifiers.MD5.Id;
                signature.MissingSigningTime = true;
                byte[] digest = null;
                foreach (CryptographicAttributeObject attribute in signer.SignedAttributes)
                {
                    if (attribute.Values[0] is Pkcs9SigningTime)
                    {
                        signature.SigningTime = ((Pkcs9SigningTime)attribute.Values[0]).SigningTime.ToLocalTime();
                        signature.MissingSigningTime = false;
                    }
                    if (attribute.Values[0] is Pkcs9MessageDigest) digest = ((Pkcs9MessageDigest)attribute.Values[0]).MessageDigest;
                }
                if (content == null)
                {
                    signature.SignatureCertificateType = fcx_SignatureCertificateType.fcx_SignatureCertificateType_Countersignature;
                }
                signature.Check(() => signer.CheckSignature(true),
                    () => content != null && (digest == null || !digest.SequenceEqual(HashAlgorithm.Create(signer.DigestAlgorithm.FriendlyName).ComputeHash(content))));
                ((StandInSignatures)signature.Countersignatures).List.AddRange(Signatures(signer.CounterSignerInfos, null, null).List);
                if (stamps != null) ((StandInSignatures)signature.Countersignatures).List.AddRange(Tsa.Stamps(stamps[i]));
                signatures.List.Add(signature);
            }
            return signatures;
        }
    }
}
