// Stand-in for the SDK's COM server: the time-stamping authority. No network: RFC 3161 tokens are
// issued here from the stand-in TSA certificate (tsa.p12), with BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;

namespace fenrovex
{
    internal static class Tsa
    {
        /// <summary>
        /// A granted response holding a token over the SHA-256 digest. The service of the
        /// parameters (UrlTSA) must be set, as the program's timestamp pages require.
        /// </summary>
        public static TimeStampResponse Respond(byte[] digest, Dictionary<string, string> values)
        {
            string url = StandIn.Value(values, "UrlTSA");
            if (url == "")
            {
                throw new CryptographicException("No time-stamping service is set.");
            }
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            using (Stream file = File.OpenRead(StandIn.Setting("TsaFile")))
            {
                store.Load(file, "tsa".ToCharArray());
            }
            string alias = store.Aliases.First(store.IsKeyEntry);
            Org.BouncyCastle.X509.X509Certificate certificate = store.GetCertificate(alias).Certificate;
            TimeStampTokenGenerator tokens = new TimeStampTokenGenerator(store.GetKey(alias).Key, certificate, TspAlgorithms.Sha256, "2.5.29.32.0");
            tokens.SetCertificates(CollectionUtilities.CreateStore(new[] { certificate }));
            TimeStampRequestGenerator requests = new TimeStampRequestGenerator();
            requests.SetCertReq(true);
            TimeStampRequest request = requests.Generate(TspAlgorithms.Sha256, digest);
            StandIn.Log("Timestamp from " + url);
            return new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed).Generate(request, BigInteger.ValueOf(DateTime.UtcNow.Ticks), DateTime.UtcNow);
        }

        public static TimeStampToken Token(byte[] data, Dictionary<string, string> values)
        {
            return Respond(SHA256.Create().ComputeHash(data), values).TimeStampToken;
        }

        /// <summary>
        /// The token in data (a token or a response, DER or Base64); null when there is none.
        /// </summary>
        public static TimeStampToken Read(byte[] data)
        {
            return Cades.Read(data, der => new TimeStampToken(new CmsSignedData(der))) ?? Cades.Read(data, der => new TimeStampResponse(der).TimeStampToken);
        }

        /// <summary>
        /// The token as a signature of its TSA: valid when its signature holds and, where the
        /// data it stamps is known, its digest is the digest of that data.
        /// </summary>
        public static StandInSignature Signature(TimeStampToken token, byte[] stamped, int index)
        {
            Org.BouncyCastle.X509.X509Certificate tsa = token.GetCertificates().EnumerateMatches(null).First();
            StandInSignature signature = new StandInSignature(index, new X509Certificate2(tsa.GetEncoded()), fcx_SignatureType.fcx_SignatureType_Timestamp)
            {
                SignatureCertificateType = fcx_SignatureCertificateType.fcx_SignatureCertificateType_Timestamp,
                TimestampInfo = new TimestampInfo(token.TimeStampInfo),
                SigningTime = token.TimeStampInfo.GenTime.ToLocalTime(),
                Algorithm = "SHA256withRSA"
            };
            signature.Check(() =>
            {
                token.Validate(tsa);
                if (stamped != null && !Matches(token, stamped)) throw new CryptographicException("The timestamp was not issued for this content.");
            }, () => stamped != null && !Matches(token, stamped));
            return signature;
        }

        public static bool Matches(TimeStampToken token, byte[] stamped)
        {
            return token.TimeStampInfo.GetMessageImprintDigest().SequenceEqual(SHA256.Create().ComputeHash(stamped));
        }

        /// <summary>
        /// The signer with a signature timestamp over its signature value (CAdES-T).
        /// </summary>
        public static SignerInformation Stamp(SignerInformation signer, Dictionary<string, string> values)
        {
            TimeStampToken token = Token(signer.GetSignature(), values);
            Asn1Encodable value = Asn1Object.FromByteArray(token.GetEncoded());
            AttributeTable attributes = signer.UnsignedAttributes == null
                ? new AttributeTable(new Asn1EncodableVector(new Org.BouncyCastle.Asn1.Cms.Attribute(PkcsObjectIdentifiers.IdAASignatureTimeStampToken, new DerSet(value))))
                : signer.UnsignedAttributes.Add(PkcsObjectIdentifiers.IdAASignatureTimeStampToken, value);
            return SignerInformation.ReplaceUnsignedAttributes(signer, attributes);
        }

        /// <summary>
        /// The signature timestamps of a signer, as signatures under it.
        /// </summary>
        public static IEnumerable<StandInSignature> Stamps(SignerInformation signer)
        {
            Asn1EncodableVector stamps = signer.UnsignedAttributes?.GetAll(PkcsObjectIdentifiers.IdAASignatureTimeStampToken) ?? new Asn1EncodableVector();
            return stamps.Cast<Org.BouncyCastle.Asn1.Cms.Attribute>().SelectMany(attribute => attribute.AttrValues.Cast<Asn1Encodable>())
                .Select((value, i) => Signature(new TimeStampToken(Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(value)), signer.GetSignature(), i));
        }

        /// <summary>
        /// RFC 5544 TimeStampedData holding the data and a token over it.
        /// </summary>
        public static byte[] Tsd(byte[] data, Dictionary<string, string> values)
        {
            TimeStampToken token = Token(data, values);
            TimeStampedData tsd = new TimeStampedData(null, null, new DerOctetString(data),
                new Evidence(new TimeStampTokenEvidence(new TimeStampAndCrl(token.ToCmsSignedData().ContentInfo))));
            return new Org.BouncyCastle.Asn1.Cms.ContentInfo(CmsObjectIdentifiers.TimestampedData, tsd).GetEncoded();
        }

        /// <summary>
        /// The content and the tokens of a TimeStampedData; null when data is not one.
        /// </summary>
        public static TimeStampedData ReadTsd(byte[] data)
        {
            return Cades.Read(data, der =>
            {
                Org.BouncyCastle.Asn1.Cms.ContentInfo info = Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(Asn1Object.FromByteArray(der));
                return info.ContentType.Equals(CmsObjectIdentifiers.TimestampedData) ? TimeStampedData.GetInstance(info.Content) : null;
            });
        }

        private class TimestampInfo : IfcxTimestampInfo
        {
            public TimestampInfo(TimeStampTokenInfo info)
            {
                Time = info.GenTime.ToLocalTime();
                SerialNumberHex = info.SerialNumber.ToString(16).ToUpper();
            }

            public DateTime Time { get; private set; }
            public string SerialNumberHex { get; private set; }
        }
    }
}
