/*
 * Exercises remote signing in two ways: through the wizard's controls, found by name with Get and
 * driven with Call, and directly through fcxManager. The first test fills the remote device page
 * and runs its move-next handler, which opens a session. It then signs two files with that
 * session. The second test checks the messages the manager returns for a bad password, a bad OTP
 * code or an unknown user, then signs once with an automatic service that is given no OTP. Signed
 * output is read back with the inherited Signatures helper.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using fenrovex;
using quanenor;
using WizardTab;
using Xunit;

namespace Security.Tests
{
    /// <summary>Signing with the remote devices of the stand-in's signature services.</summary>
    public class RemoteTests : FileTests
    {
        /// <summary>
        /// This name is looked up in the reader combo and passed as Readername. If no loaded reader
        /// has this name, FindIndex gives -1 and the combo ends up with no selection.
        /// </summary>
        private const string REMOTE = "Demo Remote Signature";

        [Fact]
        public void SignTwoFilesWithARemoteDeviceThroughTheDevicePage()
        {
            string a = Path.Combine(dir, "a.txt"), b = Path.Combine(dir, "b.txt");
            File.WriteAllText(a, "a");
            File.WriteAllText(b, "b");
            using (Wizard wizard = new Wizard())
            {
                // The remote radio is checked before LoadReaders runs. The reader is then picked
                // by name, so the test does not depend on the order of the list.
                wizard.Get<RadioButton>("radioButtonSignReaderRemote").Checked = true;
                wizard.Call("LoadReaders", true);
                ComboBox readers = wizard.Get<ComboBox>("comboBoxReaders");
                readers.SelectedIndex = readers.Items.Cast<fcReaderItem>().ToList().FindIndex(item => item.Name == REMOTE);
                wizard.Get<TextBox>("textBoxSignRemoteUsername").Text = "mario.rossi";
                // The Leave handler is called by hand because setting Text moves no focus. The
                // device combo is selected right after, and index 0 would throw if the handler
                // left it empty.
                wizard.Call("textBoxSignRemoteUsername_Leave", null, null);
                wizard.Get<ComboBox>("comboBoxSignReaderDevicename").SelectedIndex = 0;
                ComboBox otps = wizard.Get<ComboBox>("comboBoxSignReaderOTPID");
                // This picks the first OTP entry flagged IsSMS, not simply the first entry.
                otps.SelectedIndex = otps.Items.Cast<fcOTPItem>().ToList().FindIndex(item => item.IsSMS);
                wizard.Get<TextBox>("textBoxSignReaderPassword").Text = "Demo.2024";
                wizard.Get<TextBox>("textBoxSignReaderOTP").Text = "123456";
                ListBox list = wizard.Get<ListBox>("listBoxSignFiles");
                list.Items.Add(new fcFileItem(a));
                list.Items.Add(new fcFileItem(b));

                CancelEventArgs next = new CancelEventArgs();
                // This runs pageSign3's move-next handler as the Next button would. Cancel left
                // false means the page accepted the inputs, and the session key it stores must be
                // non-empty before signing.
                wizard.Call("OnWizMoveNext", wizard.Get<WizardControl>("WizardControl1"), wizard.Get<WizardTabPage>("pageSign3"), next);
                Assert.False(next.Cancel);
                Assert.NotEqual("", wizard.Get<string>("SignRemoteSessionKey"));
                Assert.Equal(quanenor.Properties.Strings.STRING_SIGN_RESULT_SUCCESS_ALL, P7MTests.SignFiles(wizard, "P7M", false, a, b));
            }
            // The wizard is disposed by now. Each .p7m must carry the remote device's certificate
            // as signer and check as valid.
            Assert.Equal("Mario Rossi", Signatures(b + ".p7m")[0].Signature.Certificate.Subject.CommonName);
            Assert.Equal(fcx_SignatureValidity.fcx_SignatureValidity_Valid, Signatures(a + ".p7m")[0].Signature.Validity);
        }

        [Fact]
        public void RemoteSignInRefusesWrongPasswordOtpOrUserAndAnAutomaticServiceNeedsNoOtp()
        {
            fcxManager manager = new fcxManager();
            fcxCore core = new fcxCoreClass();
            string message;
            // The exact message texts are asserted, so changing those strings in the manager
            // breaks these checks.
            Assert.False(manager.VerifyRemoteDevice(REMOTE, "RSDEMO0001", "wrong", out message));
            Assert.Equal("Wrong device name or password.", message);
            // The device name and password are correct but the OTP is refused. Only the message is
            // checked here, not the return value.
            manager.OpenSignatureSession(core.GetServices(), REMOTE, "RSDEMO0001", "Demo.2024", "000000", 1, out message);
            Assert.Equal("Wrong OTP code.", message);
            Assert.False(manager.LoadRemoteSignDevicesInCombobox(new ComboBox(), REMOTE, "nobody", out message));
            Assert.Equal("Unknown user nobody.", message);

            byte[] signed;
            // Sign takes its device settings as a semicolon-separated Key=Value string. For the
            // remote reader, the call fails without an OTP key.
            Assert.False(manager.Sign(core, new byte[] { 1 }, out signed, "Readername=" + REMOTE + ";UsernameRS=RSDEMO0001;PasswordRS=Demo.2024;", false, out message));
            Assert.Equal("Wrong OTP code.", message);
            // The automatic service gets the same shape of string, also without an OTP, and
            // succeeds. Its bytes are saved so Signatures can read the signer back.
            Assert.True(manager.Sign(core, new byte[] { 1 }, out signed, "Readername=Demo Automatic Signature;UsernameRS=ASDEMO0001;PasswordRS=Seal.2024;", false, out message));
            string file = Path.Combine(dir, "seal.p7m");
            File.WriteAllBytes(file, signed);
            Assert.Equal("Anna Bianchi", Signatures(file)[0].Signature.Certificate.Subject.CommonName);
        }
    }
}
