/*
 * Covers time-stamping through the wizard's timestamp page for each output type, as an option
 * while signing, and directly through fcxManager to create, check and split tokens. UseService
 * writes the service settings that the wizard steps rely on. Stamp fills the page controls and
 * runs the result page's update handler, whose result text the tests compare. Outputs are read
 * back with the inherited Signatures helper and the Signature cast, and a token is checked only
 * against the file it was issued for.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using fenrovex;
using quanenor;
using WizardTab;
using Xunit;

namespace Security.Tests
{
    /// <summary>Timestamps from the stand-in's time-stamping authority.</summary>
    public class TimestampTests : FileTests
    {
        /// <summary>
        /// This stores the time-stamping service in the settings, between CreateKey and Close.
        /// Tests call it inside the wizard's using block, before any stamping step.
        /// </summary>
        private static void UseService()
        {
            fcSetting setting = new fcSetting();
            setting.CreateKey(KeyType.TimestampService);
            setting.TimestampServiceURL = "http://localhost/tsa";
            setting.TimestampServiceUsername = "demo";
            setting.TimestampServicePassword = "demo";
            setting.Close();
        }

        /// <summary>
        /// This cast throws InvalidCastException if the node is not an fcSignatureTreeNode.
        /// </summary>
        private static IfcxSignature Signature(TreeNode node)
        {
            return ((fcSignatureTreeNode)node).Signature;
        }

        /// <summary>The timestamp result page for a file and a type, as the wizard reaches it.</summary>
        private static string Stamp(Wizard wizard, string file, string type)
        {
            wizard.Get<RadioButton>("radioButtonTimestamp").Checked = true;
            wizard.Get<ComboBox>("comboBoxTimestampType").Text = type;
            wizard.Get<TextBox>("textBoxTimestampFile").Text = file;
            // Only AdES-T needs an existing signature chosen. The file's signatures are loaded,
            // and the first child of the first root node is selected.
            if (type == "AdES-T")
            {
                wizard.Call("TimestampLoadSignature");
                TreeView tree = wizard.Get<TreeView>("treeViewTimestampSignatures");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
            }
            // The stamp is expected to happen in the result page's update handler. Its result text
            // is returned for the caller to compare.
            wizard.Call("OnWizUpdate", wizard.Get<WizardControl>("WizardControl1"), wizard.Get<WizardTabPage>("pageTimestampResult"));
            return wizard.Get<TextBox>("textBoxTimestampResult").Text;
        }

        [Fact]
        public void TheTimestampPageMakesEachType()
        {
            string text = Path.Combine(dir, "a.txt"), pdf = Path.Combine(dir, "b.pdf");
            File.WriteAllText(text, "stamped");
            new PdfSharp.Pdf.PdfDocument { Pages = { new PdfSharp.Pdf.PdfPage() } }.Save(pdf);
            using (Wizard wizard = new Wizard())
            {
                UseService();
                // The text file is signed first so text.p7m exists for the AdES-T step at the end.
                P7MTests.Sign(wizard, "P7M", false, text);
                wizard.Get<ComboBox>("comboBoxOverwriteType").SelectedIndex = 1;
                foreach (string type in new[] { "TST", "TSR", "TSD" })
                {
                    Assert.Equal(quanenor.Properties.Strings.STRING_TIMESTAMP_RESULT_SUCCESS, Stamp(wizard, text, type));
                    // Each type is written beside the source with the type in lower case as the
                    // extension; for example, TSR on a.txt gives a.txt.tsr. Its first node must be
                    // a valid timestamp-certificate signature.
                    IfcxSignature stamp = Signature(Signatures(text + "." + type.ToLower())[0]);
                    Assert.Equal(fcx_SignatureCertificateType.fcx_SignatureCertificateType_Timestamp, stamp.SignatureCertificateType);
                    Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, stamp.Validity);
                }
                // A PDF is stamped in place. The same file must then report a timestamp signature
                // type and contain a DocTimeStamp dictionary with the RFC 3161 subfilter in its
                // raw text.
                Assert.Equal(quanenor.Properties.Strings.STRING_TIMESTAMP_RESULT_SUCCESS, Stamp(wizard, pdf, "PDF"));
                Assert.Equal(fcx_SignatureType.fcx_SignatureType_Timestamp, Signature(Signatures(pdf)[0]).SignatureType);
                Assert.Matches(@"/Type\s*/DocTimeStamp.*/SubFilter\s*/ETSI\.RFC3161", File.ReadAllText(pdf));
                // Last, the P7M signed above gets an AdES-T stamp. It is checked after the wizard
                // is disposed, as the first child node under the signature.
                Assert.Equal(quanenor.Properties.Strings.STRING_TIMESTAMP_RESULT_SUCCESS, Stamp(wizard, text + ".p7m", "AdES-T"));
            }
            IfcxSignature stamped = Signature(Signatures(text + ".p7m")[0].Nodes[0]);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, stamped.Validity);
            // A non-empty serial number shows that the stamp's token info was read.
            Assert.NotEqual("", stamped.TimestampInfo.SerialNumberHex);
        }

        [Fact]
        public void SigningWithTheTimestampOptionStampsEachSignature()
        {
            string text = Path.Combine(dir, "a.txt"), xml = Path.Combine(dir, "b.xml"), pdf = Path.Combine(dir, "c.pdf");
            File.WriteAllText(text, "a");
            File.WriteAllText(xml, "<doc/>");
            new PdfSharp.Pdf.PdfDocument { Pages = { new PdfSharp.Pdf.PdfPage() } }.Save(pdf);
            using (Wizard wizard = new Wizard())
            {
                UseService();
                wizard.Get<CheckBox>("checkBoxSignOptionTimestamp").Checked = true;
                // This is Auto mode with the timestamp option. The text file gets a .p7m, while
                // the XML and the PDF come out under the (fcw_1) names checked below.
                Assert.Equal(quanenor.Properties.Strings.STRING_SIGN_RESULT_SUCCESS_ALL, P7MTests.Sign(wizard, "Auto", false, text, xml, pdf));
            }
            foreach (string file in new[] { text + ".p7m", Path.Combine(dir, "b(fcw_1).xml"), Path.Combine(dir, "c(fcw_1).pdf") })
            {
                TreeNode signature = Signatures(file)[0];
                // In each output, the first child node of the first signature must be a valid
                // timestamp.
                Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, Signature(signature.Nodes[0]).Validity);
                Assert.Equal(fcx_SignatureCertificateType.fcx_SignatureCertificateType_Timestamp, Signature(signature.Nodes[0]).SignatureCertificateType);
            }
        }

        [Fact]
        public void ATstMatchesOnlyTheFileItWasIssuedFor()
        {
            string text = Path.Combine(dir, "a.txt"), other = Path.Combine(dir, "b.txt");
            File.WriteAllText(text, "a");
            File.WriteAllText(other, "b");
            byte[] token;
            string message;
            // Timestamp reads its service and format from a Key=Value string. The TST token is
            // saved beside the file it was made from.
            Assert.True(new fcxManager().Timestamp(File.ReadAllBytes(text), out token, "UrlTSA=http://localhost/tsa;TimestampFormat=TST;", out message));
            File.WriteAllBytes(text + ".tst", token);
            // The token is matched against file content: the same file passes, and a file with
            // other content fails.
            Assert.True(new fcxManager().CheckTimestampedFile(text + ".tst", text));
            Assert.False(new fcxManager().CheckTimestampedFile(text + ".tst", other));
            // With no UrlTSA key, the call fails and the message names the missing service.
            Assert.False(new fcxManager().Timestamp(File.ReadAllBytes(text), out token, "TimestampFormat=TST;", out message));
            Assert.Equal("No time-stamping service is set.", message);
        }

        [Fact]
        public void SeparatingATsdWritesTheContentAndItsToken()
        {
            string text = Path.Combine(dir, "a.txt");
            File.WriteAllText(text, "content");
            byte[] tsd;
            string message;
            // A TSD is made with EncodeTimestampFileInBase64=1 in the string, and the extraction
            // below must still read what that produces.
            Assert.True(new fcxManager().Timestamp(File.ReadAllBytes(text), out tsd, "UrlTSA=http://localhost/tsa;TimestampFormat=TSD;EncodeTimestampFileInBase64=1;", out message));
            File.WriteAllBytes(text + ".tsd", tsd);
            string content = Path.Combine(dir, "out.txt");
            // Splitting writes the content to one path and the token to another. The token is then
            // checked against the extracted content, which ties the two outputs together.
            Assert.True(new fcxManager().ExtractTSDContentToFile(text + ".tsd", content, content + ".tst"));
            Assert.Equal("content", File.ReadAllText(content));
            Assert.True(new fcxManager().CheckTimestampedFile(content + ".tst", content));
        }
    }
}
