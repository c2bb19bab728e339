/*
 * Shared test plumbing and tests for signing, verifying, extracting, countersigning and tampering
 * with P7M files. FileTests gives every test instance a fresh temporary folder and deletes it on
 * Dispose. Its Signatures helper reads any signed file into a tree through fcxManager and returns
 * the signature nodes. UseCard, SignFiles and Sign fill in the sign page's private controls
 * through Wizard and then run the form's own Sign method, in that order: card, then options and
 * files, then signing. The tests then check the written files, and the last ones alter bytes or
 * feed an empty file to reach the failure paths.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using fenrovex;
using quanenor;
using WizardTab;
using Xunit;

namespace Security.Tests
{
    /// <summary>A folder of its own for the files a test makes.</summary>
    public abstract class FileTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder, named by a new GUID. xUnit builds a new instance of the
        /// class for every test and disposes it afterwards.
        /// </summary>
        protected readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        protected FileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive, so everything the test wrote goes with the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The signature nodes of a file in the tree that the verify page shows, each with its
        /// countersignatures and timestamps under it; none when the file holds no signature.
        /// </summary>
        protected static fcSignatureTreeNode[] Signatures(string file)
        {
            TreeView tree = new TreeView();
            new fcxManager().LoadSignaturesInTreeView(tree, true, file, "");
            // Nodes[0] is the file node, and its children are the signatures. A file with no
            // signature leaves the tree empty and gives an empty array. The cast throws if any
            // child is not a signature node.
            return tree.Nodes.Count == 0 ? new fcSignatureTreeNode[0] : tree.Nodes[0].Nodes.Cast<fcSignatureTreeNode>().ToArray();
        }
    }

    /// <summary>Signing, verifying, extracting and countersigning P7M files with a stand-in card.</summary>
    public class P7MTests : FileTests
    {

        private string MakeFile(string name, string text)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>The sign page's signing loop over files, with Demo Reader 1 and its PIN.</summary>
        internal static string Sign(Wizard wizard, string type, bool base64, params string[] files)
        {
            UseCard(wizard, "Demo Reader 1", "12345678");
            return SignFiles(wizard, type, base64, files);
        }

        /// <summary>The sign page's signing loop over files, with the device already chosen.</summary>
        internal static string SignFiles(Wizard wizard, string type, bool base64, params string[] files)
        {
            wizard.Get<ComboBox>("comboBoxSignType").Text = type;
            wizard.Get<CheckBox>("checkBoxSignOptionBase64").Checked = base64;
            // Overwrite mode 2 numbers the output rather than replacing an existing file. With
            // target doc.pdf.p7m already present, the file is written as doc(fcw_1).pdf.p7m, as
            // the SaveBufferToFile test shows.
            wizard.Get<ComboBox>("comboBoxOverwriteType").SelectedIndex = 2;
            ListBox list = wizard.Get<ListBox>("listBoxSignFiles");
            // Items from an earlier call on the same wizard are removed, so only the given files
            // are signed.
            list.Items.Clear();
            foreach (string file in files) list.Items.Add(new fcFileItem(file));
            // The bar is reset so that its final value counts only this run's files. One test
            // expects 2 after two files.
            wizard.Get<ProgressBar>("progressBarSign").Value = 0;
            // The form's private Sign takes no arguments and reads everything from the controls
            // set above. The result box then holds the summary that is returned.
            wizard.Call("Sign");
            return wizard.Get<TextBox>("textBoxSignResult").Text;
        }

        internal static void UseCard(Wizard wizard, string reader, string pin)
        {
            wizard.Get<RadioButton>("radioButtonSignReaderLocal").Checked = true;
            ComboBox readers = wizard.Get<ComboBox>("comboBoxReaders");
            // The reader list must be loaded before a reader can be chosen. FindIndex gives -1 for
            // a name that is not in the list, which leaves no reader selected.
            wizard.Call("LoadReaders", true);
            readers.SelectedIndex = readers.Items.Cast<fcReaderItem>().ToList().FindIndex(item => item.Name == reader);
            wizard.Get<TextBox>("textBoxSignReaderPin").Text = pin;
        }

        [Fact]
        public void SignWritesAP7MWithACAdESSignatureOfTheCard()
        {
            string file = MakeFile("report.doc", "report");
            using (Wizard wizard = new Wizard())
            {
                // The success text for all files is expected to be the only content of the result
                // box.
                Assert.Equal(quanenor.Properties.Strings.STRING_SIGN_RESULT_SUCCESS_ALL, Sign(wizard, "P7M", false, file));
            }
            // With type P7M the output is the input name plus .p7m. Single also checks that
            // exactly one signature was written.
            fcSignatureTreeNode signature = Signatures(file + ".p7m").Single();
            Assert.Equal("Mario Rossi", signature.Signature.Certificate.Subject.CommonName);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, signature.Signature.Validity);
            Assert.Equal(fcx_SignatureType.fcx_SignatureType_CAdES, signature.Signature.SignatureType);
            Assert.Equal("SHA256withRSA", signature.Signature.Algorithm);
            // The signing time is expected within five minutes of now, which allows for a slow
            // run.
            Assert.True((DateTime.Now - signature.Signature.SigningTime).TotalMinutes < 5);
        }

        [Fact]
        public void VerifyShowsTheFileItsSignaturesAndTheirProperties()
        {
            string file = MakeFile("report.txt", "report");
            using (Wizard wizard = new Wizard())
            {
                // Type Auto is expected to give a .p7m for a text file, since the next line
                // verifies file + ".p7m".
                Sign(wizard, "Auto", false, file);
                wizard.Get<RadioButton>("radioButtonVerify").Checked = true;
                wizard.Get<TextBox>("textBoxVerifyFile").Text = file + ".p7m";
                wizard.Call("OnWizUpdate", wizard.Get<WizardControl>("WizardControl1"), wizard.Get<WizardTabPage>("pageVerifyResult"));

                TreeView tree = wizard.Get<TreeView>("treeViewVerifySignatures");
                Assert.IsType<fcFileTreeNode>(tree.Nodes.Cast<TreeNode>().Single());
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // Index 5 picks the property group whose rows are checked below.
                wizard.Get<ComboBox>("comboBoxVerifyResultProperties").SelectedIndex = 5;
                // Each row is flattened to "label=value" so that label and value can be matched
                // together.
                string[] rows = wizard.Get<ListView>("listViewVerifyResult").Items.Cast<ListViewItem>().Select(row => row.Text + "=" + row.SubItems[1].Text).ToArray();
                Assert.Contains(quanenor.Properties.Strings.SIGNATURE_VALID + "=" + quanenor.Properties.Strings.SIGNATURE_VALID_MESSASSE, rows);
                Assert.Contains(quanenor.Properties.Strings.SIGNATURE_FORMAT + "=CAdES", rows);
                Assert.Contains(rows, row => row.EndsWith("=Mario Rossi"));
                Assert.Contains(rows, row => row.EndsWith("=Demo Root CA"));
            }
        }

        [Fact]
        public void ExtractWritesTheSignedContent()
        {
            string file = MakeFile("data.txt", "the content");
            using (Wizard wizard = new Wizard())
            {
                // The P7M is written as Base64, so the extraction below must decode it to give the
                // plain text back.
                Sign(wizard, "P7M", true, file);
            }
            string content = Path.Combine(dir, "out.txt");
            Assert.True(new fcxManager().ExtractP7MContentToFile(file + ".p7m", content));
            Assert.Equal("the content", File.ReadAllText(content));
        }

        [Fact]
        public void CountersignAddsASignatureUnderTheChosenOne()
        {
            string file = MakeFile("data.txt", "content");
            using (Wizard wizard = new Wizard())
            {
                Sign(wizard, "P7M", false, file);
                wizard.Get<RadioButton>("radioButtonCountersign").Checked = true;
                wizard.Get<TextBox>("textBoxCountersignFile").Text = file + ".p7m";
                // CountersignLoadSignature is expected to return 1 for this file with one
                // signature.
                Assert.Equal(1, wizard.Call("CountersignLoadSignature"));
                TreeView tree = wizard.Get<TreeView>("treeViewCountersignSignatures");
                // The one signature under the file node is the one chosen to be countersigned.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                UseCard(wizard, "Demo Reader 2", "87654321");
                // Mode 1 overwrites, so the countersignature lands in the same file + ".p7m" that
                // is read afterwards.
                wizard.Get<ComboBox>("comboBoxOverwriteType").SelectedIndex = 1;
                wizard.Call("OnWizUpdate", wizard.Get<WizardControl>("WizardControl1"), wizard.Get<WizardTabPage>("pageCountersignResult"));
                Assert.Equal(quanenor.Properties.Strings.STRING_COUNTERSIGN_RESULT_SUCCESS, wizard.Get<TextBox>("textBoxCountersignResult").Text);
            }
            fcSignatureTreeNode signature = Signatures(file + ".p7m").Single();
            // The countersignature is expected as the single child of the original signature node,
            // not beside it.
            fcSignatureTreeNode countersignature = signature.Nodes.Cast<fcSignatureTreeNode>().Single();
            Assert.Equal("Anna Bianchi", countersignature.Signature.Certificate.Subject.CommonName);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, countersignature.Signature.Validity);
            Assert.Equal(fcx_SignatureCertificateType.fcx_SignatureCertificateType_Countersignature, countersignature.Signature.SignatureCertificateType);
            Assert.True((DateTime.Now - countersignature.Signature.SigningTime).TotalMinutes < 5);
        }

        [Fact]
        public void TheCardOpensOnlyWithItsPin()
        {
            fcxManager manager = new fcxManager();
            string message;
            Assert.True(manager.VerifyDevice("Demo Reader 1", "12345678", out message));
            // A wrong PIN is expected to be refused with the message checked below.
            Assert.False(manager.VerifyDevice("Demo Reader 1", "0000", out message));
            Assert.Equal("The PIN is wrong or the reader has no card.", message);
        }

        [Fact]
        public void AlteredContentIsInvalidAndAlteredSignatureIsCorrupt()
        {
            string file = MakeFile("data.txt", "content to sign");
            using (Wizard wizard = new Wizard())
            {
                Sign(wizard, "P7M", false, file);
            }
            byte[] signed = File.ReadAllBytes(file + ".p7m");
            // The copy is altered, so signed keeps the original bytes for the second case.
            byte[] content = (byte[])signed.Clone();
            // The P7M is DER, not Base64, so the signed text sits in it as plain ASCII. Changing
            // its first letter from "c" to "C" alters the content while the signature stays
            // intact, which must give Invalid.
            content[IndexOf(signed, "content to sign")] = (byte)'C';
            File.WriteAllBytes(file + ".p7m", content);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Invalid, Signatures(file + ".p7m").Single().Signature.Validity);

            // This starts again from the original bytes, so the content is intact, and inverts the
            // tenth byte from the end. The test expects this to be reported as Corrupt with an
            // error text, rather than as Invalid.
            signed[signed.Length - 10] ^= 0xFF;
            File.WriteAllBytes(file + ".p7m", signed);
            IfcxSignature corrupt = Signatures(file + ".p7m").Single().Signature;
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Corrupt, corrupt.Validity);
            Assert.NotEqual("", corrupt.ValidityErrorInfo);
        }

        private static int IndexOf(byte[] data, string text)
        {
            byte[] find = Encoding.ASCII.GetBytes(text);
            // Start positions run from 0 to data.Length - find.Length - 1. For example, 20 bytes
            // and a 15-byte text try starts 0 to 4. First throws InvalidOperationException when no
            // start matches.
            return Enumerable.Range(0, data.Length - find.Length).First(i => data.Skip(i).Take(find.Length).SequenceEqual(find));
        }

        [Fact]
        public void AutoAndP7MNameTheOutputAndAddToAnEnvelopeAndAFailedFileLeavesTheOthersSigned()
        {
            // The empty file makes one file in the batch fail.
            string text = MakeFile("a.txt", "a"), empty = MakeFile("empty.txt", "");
            using (Wizard wizard = new Wizard())
            {
                Sign(wizard, "Auto", false, text);
                // The batch signs the empty file, which must fail with "empty content", and then
                // a.txt.p7m as Base64 P7M. Because mode 2 numbers the output, the result goes to
                // a(fcw_1).txt.p7m and the first envelope stays in place.
                string result = Sign(wizard, "P7M", true, empty, text + ".p7m");
                Assert.Contains(empty, result);
                Assert.Contains("empty content", result);
                // The bar counts both files, the failed one included, and the second file is still
                // signed.
                Assert.Equal(2, wizard.Get<ProgressBar>("progressBarSign").Value);
            }
            Assert.True(File.Exists(text + ".p7m"));
            string second = Path.Combine(dir, "a(fcw_1).txt.p7m");
            // The numbered file holds the first signature plus the new one, which shows that
            // signing a P7M again adds to the envelope.
            Assert.Equal(2, Signatures(second).Length);
            // FromBase64String throws FormatException when the file is not Base64, which fails the
            // test.
            Convert.FromBase64String(File.ReadAllText(second));
        }
    }
}
