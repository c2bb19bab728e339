/*
 * Tests that certificate checks depend on the verification date and on the issuer, that the date
 * page rejects bad dates, and that certificate details reach the signature objects. Signed makes a
 * P7M with a demo reader through fcxManager.Sign in the per-test folder from FileTests. The file
 * is then read back in one of three ways: through the form's verify page (VerifyCertificates,
 * driven by reflection through Wizard), directly with fcxVerifyClass, or with the inherited
 * Signatures helper. The tests expect each demo reader to carry a different certificate, so the
 * reader name decides the outcome: trusted or untrusted, qualified, seal or simple.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using fcControls;
using fenrovex;
using quanenor;
using WizardTab;
using Xunit;

namespace Security.Tests
{
    /// <summary>Checking certificates at the verification date, and what the certificates hold.</summary>
    public class CertificateTests : FileTests
    {
        /// <summary>A P7M of the file signed with the card of a reader, as the sign page asks the SDK.</summary>
        private string Signed(string reader, string pin)
        {
            // The file name is made from the reader name, so each reader gives its own file in the
            // test's folder, and a second call with the same reader overwrites the first.
            string file = Path.Combine(dir, reader + ".txt.p7m");
            byte[] signed;
            string message;
            // The out message is passed as the assertion's user message, so a failed Sign shows
            // the reason given for it. The signed content is the fixed bytes 1, 2, 3, not the
            // file.
            Assert.True(new fcxManager().Sign(new fcxCoreClass(), new byte[] { 1, 2, 3 }, out signed, "Readername=" + reader + ";Pin=" + pin + ";", false, out message), message);
            File.WriteAllBytes(file, signed);
            return file;
        }

        /// <summary>The verify result page for the file, then the verifier's check as the Verify certificates button runs it.</summary>
        private static fcFileTreeNode VerifyCertificates(Wizard wizard, string file)
        {
            wizard.Get<RadioButton>("radioButtonVerify").Checked = true;
            wizard.Get<TextBox>("textBoxVerifyFile").Text = file;
            // OnWizUpdate is invoked directly with the result page as target, as moving to that
            // page would. The tree read below is expected to be filled by this call.
            wizard.Call("OnWizUpdate", wizard.Get<WizardControl>("WizardControl1"), wizard.Get<WizardTabPage>("pageVerifyResult"));
            FormActivity activity = new FormActivity("");
            // A fresh FormActivity is put into the form's private formactivity field before Verify
            // runs. Verify raises OnProgress with "Checking the certificate of ..." for each
            // signature, and the assertion below expects that text to reach this activity.
            typeof(FormMain).GetField("formactivity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(wizard.Form, activity);
            wizard.Get<fcxVerify>("fcxverify").Verify();
            Assert.StartsWith("Checking the certificate of ", activity.Message);
            activity.Dispose();
            TreeView tree = wizard.Get<TreeView>("treeViewVerifySignatures");
            // The file node's Valid flag is read after this call, which is expected to carry the
            // reliability set by Verify into the tree nodes.
            tree.SetVerificationProperties();
            return (fcFileTreeNode)tree.Nodes[0];
        }

        [Fact]
        public void VerifyCertificatesTellsTrustedFromUntrustedSigners()
        {
            string trusted = Signed("Demo Reader 1", "12345678"), untrusted = Signed("Demo Reader 5", "55556666");
            using (Wizard wizard = new Wizard())
            {
                // With the today option set, the check below runs at the current date and not at a
                // date typed on the date page.
                wizard.Get<RadioButton>("radioButtonVerifyToday").Checked = true;
                fcFileTreeNode file = VerifyCertificates(wizard, trusted);
                Assert.True(file.Valid);
                Assert.Equal(fcx_CertificateReliability.fcx_CertificateReliability_Reliable, ((fcSignatureTreeNode)file.Nodes[0]).Signature.CertificateReliability);

                // The tree is emptied so that the second file becomes Nodes[0], which
                // VerifyCertificates returns.
                wizard.Get<TreeView>("treeViewVerifySignatures").Nodes.Clear();
                file = VerifyCertificates(wizard, untrusted);
                Assert.False(file.Valid);
                IfcxSignature signature = ((fcSignatureTreeNode)file.Nodes[0]).Signature;
                Assert.Equal(fcx_CertificateReliability.fcx_CertificateReliability_NotReliable, signature.CertificateReliability);
                // Demo Reader 5 is the untrusted signer, and the reason text is compared word for
                // word.
                Assert.Equal("The certificate was not issued by a trusted authority.", signature.CertificateUnreliabilityReason);
            }
        }

        [Fact]
        public void ACertificateIsNotReliableOutsideItsValidityAtTheVerificationDate()
        {
            fcxVerify verify = new fcxVerifyClass();
            // The date lies before the demo certificate's validity, so Unreliability is expected
            // to return a reason starting "The certificate is not valid on".
            verify.VerifyDate = new DateTime(1999, 1, 1);
            // The password is empty. In this setup the P7M is recognised because Cades.Decode
            // accepts it after the PDF, timestamp and XML tests fail.
            verify.LoadFromFile(Signed("Demo Reader 1", "12345678"), "");
            verify.Verify();
            Assert.Equal(fcx_CertificateReliability.fcx_CertificateReliability_NotReliable, verify.Signatures.Item(0).CertificateReliability);
            Assert.StartsWith("The certificate is not valid on", verify.Signatures.Item(0).CertificateUnreliabilityReason);
        }

        [Fact]
        public void TheDatePageRefusesEmptyImpossibleAndFutureDatesAndWidensAShortYear()
        {
            using (Wizard wizard = new Wizard())
            {
                Func<string, string, string, bool> check = (day, month, year) =>
                {
                    wizard.Get<fcTextBox>("textBoxVerifyDay").Text = day;
                    wizard.Get<fcTextBox>("textBoxVerifyMonth").Text = month;
                    wizard.Get<fcTextBox>("textBoxVerifyYear").Text = year;
                    wizard.Get<fcTextBox>("textBoxVerifyHour").Text = "10";
                    wizard.Get<fcTextBox>("textBoxVerifyMinute").Text = "30";
                    // This is a single argument slot holding null, matching CheckDate's one
                    // parameter, which the method is invoked with.
                    object[] args = { null };
                    return (bool)typeof(FormMain).GetMethod("CheckDate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(wizard.Form, args);
                };
                Assert.False(check("", "", ""));
                // 31 February names no real day, so the check fails even though every field holds
                // a number.
                Assert.False(check("31", "02", "2020"));
                // The first of January of next year always lies in the future, so this case fails
                // on any day the test runs.
                Assert.False(check("01", "01", (DateTime.Now.Year + 1).ToString()));
                Assert.True(check("15", "06", "2020"));
                // The result is ignored. This call only sets a two-digit year before the Leave
                // handler runs, and the handler is expected to widen 20 to 2020.
                check("15", "06", "20");
                // The handler is called with a null sender and null event arguments, so it must
                // not depend on them.
                wizard.Call("textBoxYear_Leave", null, null);
                Assert.Equal("2020", wizard.Get<fcTextBox>("textBoxVerifyYear").Text);
            }
        }

        [Fact]
        public void QcStatementsNoticeBirthDateAndAlertsComeFromTheCertificate()
        {
            // Demo Reader 3 is the card expected to hold a qualified certificate, with QC
            // statements, a user notice and a birth date.
            IfcxSignature qualified = Signatures(Signed("Demo Reader 3", "11112222"))[0].Signature;
            Assert.Equal(fcx_DigitalSignatureType.fcx_DigitalSignatureType_Qualified, qualified.DigitalSignatureType);
            IfcxQcStatements statements = qualified.Certificate.QcStatements;
            Assert.True(statements.Compliance && statements.SSCD && !statements.Seal);
            Assert.Equal(20, statements.RetentionPeriod);
            Assert.Equal(1000, statements.LimitValue);
            Assert.Equal("EUR", statements.LimitValueDiv);
            // The two notice texts are expected to be joined by a vertical bar.
            Assert.Equal("Qualified certificate|Demo use only", qualified.Certificate.UserNotice);
            Assert.Equal(new DateTime(1980, 1, 1), qualified.Certificate.SubjectDateOfBirth.Date);
            Assert.True(qualified.Certificate.IsDemo);
            Assert.False(qualified.CertificateAlerts.AccessMethodCAIssuer);

            // Demo Reader 4 differs from Reader 3 in that its QC statements mark a seal.
            Assert.True(Signatures(Signed("Demo Reader 4", "33334444"))[0].Signature.Certificate.QcStatements.Seal);

            // Demo Reader 5 is the same untrusted signer as in the first test. Here it is expected
            // to be simple, not a demo, and flagged for its CA issuer access method.
            IfcxSignature simple = Signatures(Signed("Demo Reader 5", "55556666"))[0].Signature;
            Assert.Equal(fcx_DigitalSignatureType.fcx_DigitalSignatureType_Simple, simple.DigitalSignatureType);
            Assert.False(simple.Certificate.IsDemo);
            Assert.True(simple.CertificateAlerts.AccessMethodCAIssuer);
            Assert.False(simple.ValidityAlerts.SigningTime || simple.ValidityAlerts.HashAlgorithm);
        }
    }
}
