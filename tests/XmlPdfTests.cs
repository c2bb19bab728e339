/*
 * Signs XML and PDF files through the wizard with the shared P7MTests helpers, then reads them
 * back to check signature type, validity, signer and signing time. Signed XML and PDF outputs keep
 * their name with an (fcw_N) suffix, and N goes up when an already signed file is signed again.
 * P7M output adds .p7m instead. Further tests cover countersigning an XML signature, the Auto
 * format choice, tampering with signed files and the PDF logo option.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using fenrovex;
using PdfSharp.Pdf;
using quanenor;
using WizardTab;
using Xunit;

namespace Security.Tests
{
    /// <summary>Signing, verifying and countersigning XML and PDF files with a stand-in card.</summary>
    public class XmlPdfTests : FileTests
    {
        private string Xml(string name)
        {
            string file = Path.Combine(dir, name);
            // The tamper test edits both the total and the indentation before <total>, so both
            // must stay in this text.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<invoice>\n  <total>100.00</total>\n</invoice>\n");
            return file;
        }

        private string Pdf(string name, int pages)
        {
            string file = Path.Combine(dir, name);
            PdfDocument document = new PdfDocument();
            // The requested number of blank pages is added before saving.
            for (int i = 0; i < pages; i++) document.AddPage();
            document.Save(file);
            return file;
        }

        private static IfcxSignature[] Load(string file)
        {
            // This flattens the helper's nodes to their signature objects.
            return Signatures(file).Select(node => node.Signature).ToArray();
        }

        [Fact]
        public void SignXmlEnvelopesAXadesSignatureUnderTheSameName()
        {
            string file = Xml("invoice.xml");
            using (Wizard wizard = new Wizard())
            {
                Assert.Equal(quanenor.Properties.Strings.STRING_SIGN_RESULT_SUCCESS_ALL, P7MTests.Sign(wizard, "XML", false, file));
            }
            IfcxSignature signature = Load(Path.Combine(dir, "invoice(fcw_1).xml")).Single();
            // as an outside verifier reads the file: with its whitespace kept
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.Load(Path.Combine(dir, "invoice(fcw_1).xml"));
            // SignedXml checks the enveloped signature separately from the fcx objects, using the
            // first Signature element in the XML-DSig namespace.
            SignedXml signed = new SignedXml(document);
            signed.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            Assert.True(signed.CheckSignature());
            Assert.Equal(fcx_SignatureType.fcx_SignatureType_XAdES, signature.SignatureType);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, signature.Validity);
            Assert.Equal("Mario Rossi", signature.Certificate.Subject.CommonName);
            // The signing time must be within five minutes of now, so a stale time fails.
            Assert.True((DateTime.Now - signature.SigningTime).TotalMinutes < 5);
        }

        [Fact]
        public void SignPdfAddsAPadesSignatureUnderTheSameName()
        {
            string file = Pdf("letter.pdf", 1);
            using (Wizard wizard = new Wizard())
            {
                Assert.Equal(quanenor.Properties.Strings.STRING_SIGN_RESULT_SUCCESS_ALL, P7MTests.Sign(wizard, "PDF", false, file));
            }
            // Single() fails if the PDF holds no signature or more than one.
            IfcxSignature signature = Load(Path.Combine(dir, "letter(fcw_1).pdf")).Single();
            Assert.Equal(fcx_SignatureType.fcx_SignatureType_PAdES, signature.SignatureType);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, signature.Validity);
            Assert.True((DateTime.Now - signature.SigningTime).TotalMinutes < 5);
        }

        [Fact]
        public void CountersignXmlShowsTheCountersignatureUnderTheSignature()
        {
            string file = Xml("order.xml");
            using (Wizard wizard = new Wizard())
            {
                // Auto on an XML file gives order(fcw_1).xml, which is countersigned below.
                P7MTests.Sign(wizard, "Auto", false, file);
                string signed = Path.Combine(dir, "order(fcw_1).xml");
                wizard.Get<RadioButton>("radioButtonCountersign").Checked = true;
                wizard.Get<TextBox>("textBoxCountersignFile").Text = signed;
                // This must return 1 for this file. The first child under the root node is then
                // selected for countersigning.
                Assert.Equal(1, wizard.Call("CountersignLoadSignature"));
                TreeView tree = wizard.Get<TreeView>("treeViewCountersignSignatures");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // A second card is used so that the countersigner differs from the first signer.
                P7MTests.UseCard(wizard, "Demo Reader 2", "87654321");
                // Load(signed) afterwards reads the same path, so the countersignature is expected
                // in that file.
                wizard.Get<ComboBox>("comboBoxOverwriteType").SelectedIndex = 1;
                wizard.Call("OnWizUpdate", wizard.Get<WizardControl>("WizardControl1"), wizard.Get<WizardTabPage>("pageCountersignResult"));
                Assert.Equal(quanenor.Properties.Strings.STRING_COUNTERSIGN_RESULT_SUCCESS, wizard.Get<TextBox>("textBoxCountersignResult").Text);
                IfcxSignature signature = Load(signed).Single();
                Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, signature.Validity);
                // Countersignatures is indexed from 0 through Item.
                IfcxSignature countersignature = signature.Countersignatures.Item(0);
                Assert.Equal("Anna Bianchi", countersignature.Certificate.Subject.CommonName);
                Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, countersignature.Validity);
                Assert.True((DateTime.Now - countersignature.SigningTime).TotalMinutes < 5);
            }
        }

        [Fact]
        public void AutoPicksPdfXmlOrP7MByTheFileAndP7MWrapsAPdfAndASignedPdfListsEachSignature()
        {
            string pdf = Pdf("a.pdf", 1), xml = Xml("b.xml");
            using (Wizard wizard = new Wizard())
            {
                // Auto gives PAdES for a.pdf as a(fcw_1).pdf and XAdES for b.xml as b(fcw_1).xml.
                P7MTests.Sign(wizard, "Auto", false, pdf, xml);
                // P7M on the original PDF wraps it as a.pdf.p7m with a CAdES signature.
                P7MTests.Sign(wizard, "P7M", false, pdf);
                // Signing a(fcw_1).pdf again yields a(fcw_2).pdf with a second PAdES signature.
                P7MTests.Sign(wizard, "PDF", false, Path.Combine(dir, "a(fcw_1).pdf"));
            }
            IfcxSignature[] both = Load(Path.Combine(dir, "a(fcw_2).pdf"));
            // Both signatures must list and stay valid, so the second signing must not break the
            // first.
            Assert.Equal(2, both.Length);
            Assert.All(both, signature => Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, signature.Validity));
            Assert.Equal(fcx_SignatureType.fcx_SignatureType_PAdES, Load(Path.Combine(dir, "a(fcw_1).pdf")).Single().SignatureType);
            Assert.Equal(fcx_SignatureType.fcx_SignatureType_XAdES, Load(Path.Combine(dir, "b(fcw_1).xml")).Single().SignatureType);
            Assert.Equal(fcx_SignatureType.fcx_SignatureType_CAdES, Load(pdf + ".p7m").Single().SignatureType);
        }

        [Fact]
        public void AlteredPdfOrXmlIsNotValid()
        {
            string pdf = Pdf("a.pdf", 1), xml = Xml("b.xml");
            using (Wizard wizard = new Wizard())
            {
                P7MTests.Sign(wizard, "Auto", false, pdf, xml);
            }
            // c.xml is a copy of the signed XML, used for a whitespace-only change.
            File.Copy(Path.Combine(dir, "b(fcw_1).xml"), Path.Combine(dir, "c.xml"));
            foreach (string file in new[] { Path.Combine(dir, "a(fcw_1).pdf"), Path.Combine(dir, "b(fcw_1).xml"), Path.Combine(dir, "c.xml") })
            {
                // ISO-8859-1 maps each byte to one char and back, so the binary parts of the PDF
                // survive the round trip.
                string text = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(file));
                // c.xml gets two more spaces of indentation, a file holding 100.00 gets 900.00,
                // and otherwise /MediaBox becomes /MediaBoX. Each change must leave the single
                // signature not valid.
                text = file.EndsWith("c.xml") ? text.Replace("  <total>", "    <total>") : text.Contains("100.00") ? text.Replace("100.00", "900.00") : text.Replace("/MediaBox", "/MediaBoX");
                File.WriteAllBytes(file, Encoding.GetEncoding("ISO-8859-1").GetBytes(text));
                Assert.NotEqual(fcx_SignatureValidity.fcx_SignatureValidity_Valid, Load(file).Single().Validity);
            }
        }

        [Fact]
        public void ThePdfLogoOptionsChangeTheSignedPdf()
        {
            string plain = Pdf("plain.pdf", 2), logo = Pdf("logo.pdf", 2);
            using (Wizard wizard = new Wizard())
            {
                wizard.Get<CheckBox>("checkBoxSignOptionPDFLogo").Checked = false;
                P7MTests.Sign(wizard, "PDF", false, plain);
                // The all-pages flag is stored under the logo key before the second PDF is signed
                // with the option on.
                fcSetting setting = new fcSetting();
                setting.CreateKey(KeyType.LogoPDF);
                setting.LogoPDFAllPage = true;
                setting.Close();
                wizard.Get<CheckBox>("checkBoxSignOptionPDFLogo").Checked = true;
                P7MTests.Sign(wizard, "PDF", false, logo);
            }
            string[] texts = new[] { "plain(fcw_1).pdf", "logo(fcw_1).pdf" }.Select(name => Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(Path.Combine(dir, name)))).ToArray();
            // The raw text is searched for the /AP appearance entry. It is absent without the logo
            // and present with it, and the logo version must still verify.
            Assert.DoesNotContain("/AP", texts[0]);
            Assert.Contains("/AP", texts[1]);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, Load(Path.Combine(dir, "logo(fcw_1).pdf")).Single().Validity);
        }
    }
}
