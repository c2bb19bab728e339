// Stand-in for the SDK's COM server: the signatures, certificates and names that the verifier
// hands back. Members that no caller uses throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.X509.Qualified;
using Org.BouncyCastle.X509;

namespace fenrovex
{
    internal class StandInSignatures : fcxSignatures
    {
        public readonly List<StandInSignature> List = new List<StandInSignature>();

        public int Count { get { return List.Count; } }

        public fcxSignature Item(int AIndex)
        {
            return List[AIndex];
        }

        public bool Valid() { throw new NotSupportedException(); }
    }

    /// <summary>
    /// One signature as the reader of its format found it; the certificate's reliability stays
    /// NotVerified until the verifier checks it.
    /// </summary>
    internal class StandInSignature : fcxSignature, IfcxValidityAlerts
    {
        public StandInSignature(int index, X509Certificate2 certificate, fcx_SignatureType type)
        {
            SignatureIndex = index;
            X509 = certificate;
            Certificate = new StandInCertificate(certificate);
            SignatureType = type;
            StandInCertificate statements = (StandInCertificate)Certificate;
            DigitalSignatureType = statements.Compliance && statements.SSCD ? fcx_DigitalSignatureType.fcx_DigitalSignatureType_Qualified
                : statements.Compliance ? fcx_DigitalSignatureType.fcx_DigitalSignatureType_Advanced : fcx_DigitalSignatureType.fcx_DigitalSignatureType_Simple;
            SignatureCertificateType = fcx_SignatureCertificateType.fcx_SignatureCertificateType_Signature;
        }

        public readonly X509Certificate2 X509;

        public int SignatureIndex { get; set; }
        public fenrovexCertificate Certificate { get; private set; }
        public fcx_SignatureValidity Validity { get; set; }
        public string ValidityErrorInfo { get; set; } = "";
        public fcx_CertificateReliability CertificateReliability { get; set; }
        public string CertificateUnreliabilityReason { get; set; } = "";
        public fcx_DigitalSignatureType DigitalSignatureType { get; set; }
        public fcx_SignatureType SignatureType { get; set; }
        public fcx_SignatureCertificateType SignatureCertificateType { get; set; }
        public string Algorithm { get; set; } = "";
        public DateTime SigningTime { get; set; }
        public IfcxTimestampInfo TimestampInfo { get; set; }
        public IfcxValidityAlerts ValidityAlerts { get { return this; } }
        public IfcxCertificateAlerts CertificateAlerts { get { return (StandInCertificate)Certificate; } }
        public fcxSignatures Countersignatures { get; } = new StandInSignatures();

        public bool HashAlgorithm { get; set; }
        public bool PdfSubFilter { get; set; }
        bool IfcxValidityAlerts.SigningTime { get { return MissingSigningTime; } }
        public bool MissingSigningTime { get; set; }
        public bool SigningTimePAdES { get; set; }

        /// <summary>
        /// Sets Validity from a check that throws when the signature does not hold: Invalid when
        /// the signed content changed, Corrupt with the reason otherwise.
        /// </summary>
        public void Check(Action check, Func<bool> contentchanged)
        {
            try
            {
                check();
                Validity = fcx_SignatureValidity.fcx_SignatureValidity_Valid;
            }
            catch (Exception e)
            {
                Validity = contentchanged() ? fcx_SignatureValidity.fcx_SignatureValidity_Invalid : fcx_SignatureValidity.fcx_SignatureValidity_Corrupt;
                ValidityErrorInfo = e.Message;
            }
        }

        public bool SaveBiometricDataSignatureToBitmapBuffer(out object Buffer, double AZoomFactor, bool AShowTime, bool ADrawOnAirPoints, bool AShowGrid, fcx_BiometricSignatureRenderMode ARenderMode) { throw new NotSupportedException(); }
        public bool SaveBiometricDataSignatureToBitmapFile(string AFilename, double AZoomFactor, bool AShowTime, bool ADrawOnAirPoints, bool AShowGrid, fcx_BiometricSignatureRenderMode ARenderMode) { throw new NotSupportedException(); }
        public bool SaveBiometricDataPhotoToJpegFile(string AFilename) { throw new NotSupportedException(); }
        public bool SaveBiometricDataPhotoToJpegFileBuffer(out object Buffer) { throw new NotSupportedException(); }
        public bool SaveBiometricDataChartToBitmapBuffer(out object Buffer, double AZoomFactor, fcxBiometricDataType ABiometricDataType, bool AShowTime, bool ADrawOnAirPoints, bool AShowGrid) { throw new NotSupportedException(); }
        public bool SaveBiometricDataChartToBitmapFile(string AFilename, double AZoomFactor, fcxBiometricDataType ABiometricDataType, bool AShowTime, bool ADrawOnAirPoints, bool AShowGrid) { throw new NotSupportedException(); }
        public bool SaveBiometricDataSignatureToGifAnimatedBuffer(out object Buffer, double AZoomFactor, int AFrameRate, bool AShowTime, bool ADrawOnAirPoints, bool AShowGrid, fcx_BiometricSignatureRenderMode ARenderMode) { throw new NotSupportedException(); }
        public bool SaveBiometricDataSignatureToGifAnimatedFile(string AFilename, double AZoomFactor, int AFrameRate, bool AShowTime, bool ADrawOnAirPoints, bool AShowGrid, fcx_BiometricSignatureRenderMode ARenderMode) { throw new NotSupportedException(); }
        public bool SaveSignedPdfVersionToFile(string AFilename) { throw new NotSupportedException(); }
        public bool SaveSignedPdfVersionToBuffer(out object Buffer) { throw new NotSupportedException(); }
        public bool SaveBiometricDataToISOBuffer(out object ABuffer) { throw new NotSupportedException(); }
        public bool SaveBiometricDataToISOFile(string AFilename) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// A certificate with what its extensions say: the QC statements, the user notice of its
    /// policies, the date of birth of its subject; demo when the stand-in's demo CA issued it.
    /// </summary>
    internal class StandInCertificate : fenrovexCertificate, IfcxCertificateAlerts, IfcxQcStatements
    {
        private readonly X509Certificate2 certificate;
        private readonly Org.BouncyCastle.X509.X509Certificate parsed;

        public StandInCertificate(X509Certificate2 certificate)
        {
            this.certificate = certificate;
            parsed = new X509CertificateParser().ReadCertificate(certificate.RawData);
            foreach (QCStatement statement in Sequence(Extension(X509Extensions.QCStatements.Id)).Select(QCStatement.GetInstance))
            {
                switch (statement.StatementId.Id)
                {
                    case "0.4.0.1862.1.1": Compliance = true; break;
                    case "0.4.0.1862.1.4": SSCD = true; break;
                    case "0.4.0.1862.1.3": RetentionPeriod = DerInteger.GetInstance(statement.StatementInfo).IntValueExact; break;
                    case "0.4.0.1862.1.6": Seal = Sequence(statement.StatementInfo).Any(type => type.Equals(new DerObjectIdentifier("0.4.0.1862.1.6.2"))); break;
                    case "0.4.0.1862.1.2":
                        MonetaryValue limit = MonetaryValue.GetInstance(statement.StatementInfo);
                        LimitValue = limit.Amount.IntValue * (int)Math.Pow(10, limit.Exponent.IntValue);
                        LimitValueDiv = limit.Currency.IsAlphabetic ? limit.Currency.Alphabetic : limit.Currency.Numeric.ToString();
                        break;
                }
            }
            UserNotice = String.Join("|", Sequence(Extension(X509Extensions.CertificatePolicies.Id)).Select(PolicyInformation.GetInstance)
                .SelectMany(policy => Sequence(policy.PolicyQualifiers)).Select(PolicyQualifierInfo.GetInstance)
                .Where(qualifier => qualifier.PolicyQualifierId.Id == PolicyQualifierID.IdQtUnotice.Id)
                .Select(qualifier => Org.BouncyCastle.Asn1.X509.UserNotice.GetInstance(qualifier.Qualifier).ExplicitText?.GetString()).Where(text => text != null));
            foreach (AttributeX509 attribute in Sequence(Extension(X509Extensions.SubjectDirectoryAttributes.Id)).Select(AttributeX509.GetInstance))
            {
                if (attribute.AttrType.Id == X509Name.DateOfBirth.Id) SubjectDateOfBirth = Asn1GeneralizedTime.GetInstance(attribute.AttrValues[0]).ToDateTime();
            }
            SubjectUniqueID = UniqueID(parsed.SubjectUniqueID);
            IssuerUniqueID = UniqueID(parsed.IssuerUniqueID);
            string demo = Path.Combine(StandIn.Setting("TrustFolder"), "ca.crt");
            IsDemo = File.Exists(demo) && new X509CertificateParser().ReadCertificate(File.ReadAllBytes(demo)).SubjectDN.Equivalent(parsed.IssuerDN);
            Subject = new StandInName(certificate.SubjectName);
            Issuer = new StandInName(certificate.IssuerName);
            AccessMethodCAIssuer = !Sequence(Extension(X509Extensions.AuthorityInfoAccess.Id)).Select(AccessDescription.GetInstance).Any(access => access.AccessMethod.Equals(AccessDescription.IdADCAIssuers));
        }

        private Asn1Encodable Extension(string oid)
        {
            Asn1OctetString value = parsed.GetExtensionValue(new DerObjectIdentifier(oid));
            return value == null ? null : Asn1Object.FromByteArray(value.GetOctets());
        }

        private static IEnumerable<Asn1Encodable> Sequence(Asn1Encodable sequence)
        {
            return sequence == null ? Enumerable.Empty<Asn1Encodable>() : Asn1Sequence.GetInstance(sequence).Cast<Asn1Encodable>();
        }

        private static string UniqueID(DerBitString bits)
        {
            return bits == null ? "" : BitConverter.ToString(bits.GetBytes()).Replace("-", "");
        }

        /// <summary>
        /// Why the certificate is not reliable at the date: not valid then, or not issued by a
        /// certificate of the trust folder that is valid then; null when it is reliable.
        /// </summary>
        public string Unreliability(DateTime date)
        {
            if (date < certificate.NotBefore || date > certificate.NotAfter)
            {
                return "The certificate is not valid on " + date + ".";
            }
            string folder = StandIn.Setting("TrustFolder");
            foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.crt") : new string[0])
            {
                Org.BouncyCastle.X509.X509Certificate authority = new X509CertificateParser().ReadCertificate(File.ReadAllBytes(file));
                try
                {
                    parsed.Verify(authority.GetPublicKey());
                    return authority.IsValid(date.ToUniversalTime()) ? null : "The certificate of its authority is not valid on " + date + ".";
                }
                catch (Exception e) when (e is Org.BouncyCastle.Security.InvalidKeyException || e is Org.BouncyCastle.Security.Certificates.CertificateException || e is Org.BouncyCastle.Security.SignatureException)
                {
                }
            }
            return "The certificate was not issued by a trusted authority.";
        }

        public fcxName Subject { get; private set; }
        public fcxName Issuer { get; private set; }
        public string SerialNumberHex { get { return certificate.SerialNumber; } }
        public DateTime ValidFrom { get { return certificate.NotBefore; } }
        public DateTime ValidTo { get { return certificate.NotAfter; } }
        public bool IsDemo { get; private set; }
        public IfcxQcStatements QcStatements { get { return this; } }
        public DateTime SubjectDateOfBirth { get; private set; }
        public string SubjectUniqueID { get; private set; } = "";
        public string IssuerUniqueID { get; private set; } = "";
        public string UserNotice { get; private set; } = "";

        public bool AccessMethodCAIssuer { get; private set; }

        public bool Compliance { get; private set; }
        public bool SSCD { get; private set; }
        public bool Seal { get; private set; }
        public int RetentionPeriod { get; private set; }
        public int LimitValue { get; private set; }
        public string LimitValueDiv { get; private set; } = "";

        public void SaveToBuffer(out object Buffer, fcx_CertificateFormat Format) { throw new NotSupportedException(); }
        public void SaveToFile(string Filename, fcx_CertificateFormat Format) { throw new NotSupportedException(); }
        public void View(uint Owner) { throw new NotSupportedException(); }
        public bool Validate() { throw new NotSupportedException(); }
        public bool ValidateWithCAFile(string CACertificateFilename) { throw new NotSupportedException(); }
        public bool ValidateWithCABuffer(object CACertificateBuffer) { throw new NotSupportedException(); }
        public bool EqualsToCertFile(string AFilename, string APassword) { throw new NotSupportedException(); }
        public bool EqualsToCertBuffer(object ABuffer, string APassword) { throw new NotSupportedException(); }
        public bool Equals(fenrovexCertificate ACertificate) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// The attributes of a distinguished name, by the short names that the framework prints.
    /// </summary>
    internal class StandInName : fcxName
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public StandInName(X500DistinguishedName name)
        {
            foreach (string line in name.Decode(X500DistinguishedNameFlags.UseNewLines).Split('\n'))
            {
                string[] pair = line.Trim().Split(new[] { '=' }, 2);
                if (pair.Length == 2)
                {
                    values[pair[0].Trim()] = pair[1].Trim().Trim('"');
                }
            }
        }

        private string Value(params string[] keys)
        {
            string value = null;
            foreach (string key in keys)
            {
                if (value == null) values.TryGetValue(key, out value);
            }
            return value ?? "";
        }

        public string Country { get { return Value("C"); } }
        public string StateOrProvince { get { return Value("S", "ST"); } }
        public string Locality { get { return Value("L"); } }
        public string CommonName { get { return Value("CN"); } }
        public string Name { get { return Value("G", "GN", "OID.2.5.4.42"); } }
        public string Surname { get { return Value("SN", "OID.2.5.4.4"); } }
        public string SerialNumber { get { return Value("SERIALNUMBER", "OID.2.5.4.5"); } }
        public string EmailAddress { get { return Value("E"); } }
        public string Organization { get { return Value("O"); } }
        public string OrganizationUnit { get { return Value("OU"); } }

        public string GetValueByOID(string AOID) { throw new NotSupportedException(); }
    }
}
