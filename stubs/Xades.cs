// Stand-in for the SDK's COM server: enveloped XML signatures through the framework's SignedXml,
// with the signing time in signed XAdES properties and countersignatures in unsigned ones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Tsp;

namespace fenrovex
{
    internal static class Xades
    {
        private const string XADES = "http://uri.etsi.org/01903/v1.3.2#";

        /// <summary>
        /// The document in buffer; null when buffer is not XML.
        /// </summary>
        public static XmlDocument Load(byte[] buffer)
        {
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            try
            {
                document.LoadXml(Encoding.UTF8.GetString(buffer).TrimStart('\uFEFF'));
                return document;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static List<XmlElement> TopSignatures(XmlDocument document)
        {
            return document.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "Signature" && e.NamespaceURI == SignedXml.XmlDsigNamespaceUrl).ToList();
        }

        /// <summary>
        /// A copy of the document without the signatures beside the one at index, which each
        /// signature leaves out of what it signs.
        /// </summary>
        private static XmlDocument Alone(XmlDocument document, int index)
        {
            XmlDocument copy = (XmlDocument)document.Clone();
            copy.PreserveWhitespace = document.PreserveWhitespace;
            List<XmlElement> signatures = TopSignatures(copy);
            for (int i = 0; i < signatures.Count; i++)
            {
                if (i != index) copy.DocumentElement.RemoveChild(signatures[i]);
            }
            return copy;
        }

        private static byte[] Bytes(XmlDocument document)
        {
            return Encoding.UTF8.GetBytes(document.OuterXml);
        }

        /// <summary>
        /// With the parameters of a timestamp service, the signature gets a signature timestamp.
        /// </summary>
        public static byte[] Sign(XmlDocument document, X509Certificate2 card, Dictionary<string, string> timestamp)
        {
            Signed signed = Signer(Alone(document, -1), card);
            Reference content = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            content.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(content);
            signed.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signed.GetXml(), true));
            return timestamp == null ? Bytes(document) : Stamp(document, TopSignatures(document).Count - 1, timestamp);
        }

        /// <summary>
        /// XAdES-T: a signature timestamp over the signature value of the signature at index.
        /// </summary>
        public static byte[] Stamp(XmlDocument document, int index, Dictionary<string, string> values)
        {
            XmlElement signature = At(document, index);
            string token = Convert.ToBase64String(Tsa.Token(Value(signature), values).GetEncoded());
            Unsigned(document, signature).AppendChild(document.CreateElement("xades", "SignatureTimeStamp", XADES))
                .AppendChild(document.CreateElement("xades", "EncapsulatedTimeStamp", XADES)).InnerText = token;
            return Bytes(document);
        }

        private static XmlElement At(XmlDocument document, int index)
        {
            List<XmlElement> signatures = document == null ? new List<XmlElement>() : TopSignatures(document);
            if (index < 0 || index >= signatures.Count)
            {
                throw new CryptographicException("The file holds no signature " + index + ".");
            }
            return signatures[index];
        }

        private static byte[] Value(XmlElement signature)
        {
            return Convert.FromBase64String(Child(signature, "SignatureValue", SignedXml.XmlDsigNamespaceUrl).InnerText);
        }

        /// <summary>
        /// The unsigned signature properties of a signature, made where it has none.
        /// </summary>
        private static XmlElement Unsigned(XmlDocument document, XmlElement signature)
        {
            XmlElement properties = (XmlElement)signature.GetElementsByTagName("QualifyingProperties", XADES)[0]
                ?? (XmlElement)signature.AppendChild(document.CreateElement("Object", SignedXml.XmlDsigNamespaceUrl)).AppendChild(document.CreateElement("xades", "QualifyingProperties", XADES));
            XmlElement unsigned = Child(properties, "UnsignedProperties", XADES) ?? (XmlElement)properties.AppendChild(document.CreateElement("xades", "UnsignedProperties", XADES));
            return Child(unsigned, "UnsignedSignatureProperties", XADES) ?? (XmlElement)unsigned.AppendChild(document.CreateElement("xades", "UnsignedSignatureProperties", XADES));
        }

        /// <summary>
        /// A signature of the card with the signing time in its signed properties.
        /// </summary>
        private static Signed Signer(XmlDocument document, X509Certificate2 card)
        {
            string id = "id" + Guid.NewGuid().ToString("N");
            Signed signed = new Signed(document) { SigningKey = card.PrivateKey };
            signed.Signature.Id = "Signature-" + id;
            signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new KeyInfoX509Data(card));

            XmlElement properties = document.CreateElement("xades", "QualifyingProperties", XADES);
            properties.SetAttribute("Target", "#Signature-" + id);
            XmlElement signedproperties = (XmlElement)properties.AppendChild(document.CreateElement("xades", "SignedProperties", XADES));
            signedproperties.SetAttribute("Id", "SignedProperties-" + id);
            signedproperties.AppendChild(document.CreateElement("xades", "SignedSignatureProperties", XADES))
                .AppendChild(document.CreateElement("xades", "SigningTime", XADES)).InnerText = XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc);
            signed.Properties = document.CreateElement("Object", SignedXml.XmlDsigNamespaceUrl);
            signed.Properties.AppendChild(properties);
            signed.AddObject(new DataObject { Data = signed.Properties.ChildNodes });
            signed.AddReference(Reference("#SignedProperties-" + id, "http://uri.etsi.org/01903#SignedProperties"));
            return signed;
        }

        /// <summary>
        /// Finds the signed properties while they are only in the signature being made.
        /// </summary>
        private class Signed : SignedXml
        {
            public XmlElement Properties;

            public Signed(XmlDocument document) : base(document)
            {
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                return base.GetIdElement(document, idValue) ?? Properties?.GetElementsByTagName("*").OfType<XmlElement>().FirstOrDefault(e => e.GetAttribute("Id") == idValue);
            }
        }

        private static Reference Reference(string uri, string type)
        {
            Reference reference = new Reference(uri) { DigestMethod = SignedXml.XmlDsigSHA256Url, Type = type };
            reference.AddTransform(new XmlDsigExcC14NTransform());
            return reference;
        }

        /// <summary>
        /// A XAdES countersignature over the SignatureValue of the signature at index, kept in
        /// its unsigned properties.
        /// </summary>
        public static byte[] Countersign(XmlDocument document, int index, X509Certificate2 card)
        {
            XmlElement signature = At(document, index);
            XmlElement value = Child(signature, "SignatureValue", SignedXml.XmlDsigNamespaceUrl);
            if (value.GetAttribute("Id") == "") value.SetAttribute("Id", "SignatureValue-" + Guid.NewGuid().ToString("N"));
            Signed signed = Signer(document, card);
            signed.AddReference(Reference("#" + value.GetAttribute("Id"), "http://uri.etsi.org/01903#CountersignedSignature"));
            signed.ComputeSignature();

            Unsigned(document, signature).AppendChild(document.CreateElement("xades", "CounterSignature", XADES)).AppendChild(document.ImportNode(signed.GetXml(), true));
            return Bytes(document);
        }

        private static XmlElement Child(XmlElement parent, string name, string ns)
        {
            return parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name && e.NamespaceURI == ns);
        }

        /// <summary>
        /// The signatures of the document, each checked on the document without the others, with
        /// their countersignatures.
        /// </summary>
        public static StandInSignatures Signatures(XmlDocument document)
        {
            StandInSignatures signatures = new StandInSignatures();
            List<XmlElement> elements = TopSignatures(document);
            for (int i = 0; i < elements.Count; i++)
            {
                XmlDocument alone = Alone(document, i);
                StandInSignature signature = Signature(alone, TopSignatures(alone)[0], i, true);
                foreach (XmlElement counter in elements[i].GetElementsByTagName("CounterSignature", XADES))
                {
                    StandInSignature countersignature = Signature(document, Child(counter, "Signature", SignedXml.XmlDsigNamespaceUrl), signature.Countersignatures.Count, false);
                    countersignature.SignatureCertificateType = fcx_SignatureCertificateType.fcx_SignatureCertificateType_Countersignature;
                    ((StandInSignatures)signature.Countersignatures).List.Add(countersignature);
                }
                foreach (XmlElement stamp in elements[i].GetElementsByTagName("EncapsulatedTimeStamp", XADES))
                {
                    TimeStampToken token = new TimeStampToken(new CmsSignedData(Convert.FromBase64String(stamp.InnerText)));
                    ((StandInSignatures)signature.Countersignatures).List.Add(Tsa.Signature(token, Value(elements[i]), signature.Countersignatures.Count));
                }
                signatures.List.Add(signature);
            }
            return signatures;
        }

        private static StandInSignature Signature(XmlDocument document, XmlElement element, int index, bool top)
        {
            SignedXml signed = new SignedXml(document);
            signed.LoadXml(element);
            X509Certificate2 certificate = signed.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(data => data.Certificates.Cast<X509Certificate2>()).First();
            StandInSignature signature = new StandInSignature(index, certificate, fcx_SignatureType.fcx_SignatureType_XAdES);
            signature.Algorithm = signed.SignatureMethod.Substring(signed.SignatureMethod.LastIndexOf('#') + 1).ToUpper();
            signature.HashAlgorithm = signed.SignatureMethod.EndsWith("sha1");
            XmlNodeList time = element.GetElementsByTagName("SigningTime", XADES);
            signature.MissingSigningTime = time.Count == 0;
            if (time.Count > 0) signature.SigningTime = XmlConvert.ToDateTime(time[0].InnerText, XmlDateTimeSerializationMode.Local);
            signature.Check(() =>
            {
                if (!signed.CheckSignature(certificate, true)) throw new CryptographicException("The signature does not match the signed XML.");
            }, () => top);
            return signature;
        }
    }
}
