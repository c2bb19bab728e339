/*
 * Tests the main form's wizard flow and its helpers. Wizard starts FormMain with no arguments and
 * with the settings key removed, reads any field of the form or its base classes, and invokes
 * private methods by reflection. When disposed it forces the form to close and removes the
 * settings again. The tests check which pages each operation shows, how SaveBufferToFile numbers
 * or overwrites files, that settings fall back to defaults and keep what is written, and the
 * file-name, cipher and version helpers.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using quanenor;
using WizardTab;
using Xunit;

namespace Security.Tests
{
    /// <summary>The program's own form, started as Main starts it, and its private members.</summary>
    sealed class Wizard : IDisposable
    {
        public readonly FormMain Form;

        public Wizard()
        {
            // The false argument means a missing key raises no exception, so every form starts
            // from default settings.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Quatevio\Firmacerta\Wizard", false);
            // With ThrowException, an exception in the form's handlers reaches the test instead of
            // the thread-exception handler.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Form = new FormMain(new string[0]);
            // Show runs the form's Load handling, so the pages and controls are prepared as in the
            // program.
            Form.Show();
        }

        public T Get<T>(string name)
        {
            // GetField with NonPublic does not return private fields declared on a base class, so
            // each base type is searched in turn. The cast throws if the field has another type.
            for (Type type = typeof(FormMain); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(Form);
                }
            }
            throw new MissingFieldException(name);
        }

        public object Call(string name, params object[] args)
        {
            // Only non-public instance methods declared on FormMain are found. An unknown name
            // gives a null method and so a NullReferenceException, and an exception inside the
            // method comes back wrapped in TargetInvocationException.
            return typeof(FormMain).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Dispose()
        {
            // The private _forceclose flag is set before Close. The test relies on it letting the
            // form close without stopping.
            typeof(FormMain).GetField("_forceclose", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, true);
            Form.Close();
            Form.Dispose();
            // Settings that the form wrote during the test are removed, so the next Wizard starts
            // clean.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Quatevio\Firmacerta\Wizard", false);
        }
    }

    public class QuanenorTests
    {
        [Fact]
        public void StartsOnTheStartPageAndTheOperationChoosesThePages()
        {
            using (Wizard wizard = new Wizard())
            {
                WizardControl control = wizard.Get<WizardControl>("WizardControl1");
                Assert.Same(wizard.Get<WizardTabPage>("pageStart"), control.SelectedTab);
                // The sign operation is the default, with five pages and the first sign page
                // second.
                Assert.Equal(5, control.TabPages.Count);
                Assert.Same(wizard.Get<WizardTabPage>("pageSign1"), control.TabPages[1]);

                wizard.Get<RadioButton>("radioButtonCountersign").Checked = true;
                Assert.Equal(5, control.TabPages.Count);
                Assert.Same(wizard.Get<WizardTabPage>("pageSign3"), control.TabPages[3]);
                // Countersigning keeps five pages but disables the sign type, since the format
                // comes from the existing file.
                Assert.False(wizard.Get<ComboBox>("comboBoxSignType").Enabled);

                wizard.Get<RadioButton>("radioButtonVerify").Checked = true;
                // Verifying drops to four pages, with the result page fourth, and overwrite is
                // disabled because verifying writes no output file.
                Assert.Equal(4, control.TabPages.Count);
                Assert.Same(wizard.Get<WizardTabPage>("pageVerifyResult"), control.TabPages[3]);
                Assert.False(wizard.Get<ComboBox>("comboBoxOverwriteType").Enabled);
            }
        }

        [Fact]
        public void SaveBufferToFileNumbersOrOverwritesByTheOverwriteMode()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string target = Path.Combine(dir, "doc.pdf.p7m");
            File.WriteAllText(target, "old");
            using (Wizard wizard = new Wizard())
            {
                wizard.Get<ComboBox>("comboBoxOverwriteType").SelectedIndex = 2;
                // The empty string means success. In mode 2, with target existing, the buffer goes
                // to doc(fcw_1).pdf.p7m, the number coming before the content extension.
                Assert.Equal("", wizard.Call("SaveBufferToFile", new byte[] { 1 }, target, target));
                // The third argument now names the existing numbered file, so the number moves on
                // to 2, and doc(fcw_2).pdf.p7m is written.
                Assert.Equal("", wizard.Call("SaveBufferToFile", new byte[] { 2 }, target, Path.Combine(dir, "doc(fcw_1).pdf.p7m")));
                Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(Path.Combine(dir, "doc(fcw_1).pdf.p7m")));
                Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(Path.Combine(dir, "doc(fcw_2).pdf.p7m")));

                wizard.Get<ComboBox>("comboBoxOverwriteType").SelectedIndex = 1;
                // Mode 1 replaces target itself, and the old text is gone.
                Assert.Equal("", wizard.Call("SaveBufferToFile", new byte[] { 3 }, target, target));
                Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(target));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SettingsFallBackToDefaultsAndKeepWhatIsWritten()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Quatevio\Firmacerta\Wizard", false);
            fcSetting setting = new fcSetting();
            // OpenKey returns false for a missing key, and the getters then give their defaults.
            Assert.False(setting.OpenKey(KeyType.PageStart));
            Assert.True(setting.PageStartSign);
            Assert.False(setting.PageStartVerify);
            Assert.Equal(0, setting.PageStartSignType);
            Assert.True(setting.PageSign2PDFLogo);

            setting.CreateKey(KeyType.PageStart);
            setting.PageStartSign = false;
            // A negative sign type is written here, yet it reads back as 0 below.
            setting.PageStartSignType = -3;
            // Each key is closed before the next one is created or opened.
            setting.Close();
            setting.CreateKey(KeyType.TimestampService);
            setting.TimestampServicePassword = "s3cret";
            setting.Close();

            Assert.True(setting.OpenKey(KeyType.PageStart));
            Assert.False(setting.PageStartSign);
            Assert.Equal(0, setting.PageStartSignType);
            setting.Close();
            setting.OpenKey(KeyType.TimestampService);
            Assert.Equal("s3cret", setting.TimestampServicePassword);
            setting.Close();
            // The raw registry value must equal the encrypted form and not the plain password.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Quatevio\Firmacerta\Wizard\TimestampService"))
            {
                Assert.Equal(fcUtils.CaesarCipherEncrypt("s3cret"), key.GetValue("Password"));
                Assert.NotEqual("s3cret", key.GetValue("Password"));
            }
        }

        [Fact]
        public void CaesarCipherRoundTrips()
        {
            // The text mixes cases, a space, a dash, a digit, "!" and "~", so the round trip
            // covers several kinds of characters.
            string text = "Pa ss-w0rd!~";
            Assert.NotEqual(text, fcUtils.CaesarCipherEncrypt(text));
            Assert.Equal(text, fcUtils.CaesarCipherDecrypt(fcUtils.CaesarCipherEncrypt(text)));
        }

        [Fact]
        public void FileNameRulesReadTheLastAndTheContentExtension()
        {
            // The checks ignore case, and only the last extension counts. A.PDF.P7M is a P7M, not
            // a PDF.
            Assert.True(fcUtils.IsP7M(@"dir/A.PDF.P7M"));
            Assert.False(fcUtils.IsPDF(@"dir/A.PDF.P7M"));
            Assert.True(fcUtils.IsTSD("a.tsd") && fcUtils.IsTSR("a.tsr") && fcUtils.IsTST("a.tst") && fcUtils.IsXML("a.xml"));
            // The boolean argument decides whether the leading dot is included.
            Assert.Equal("p7m", fcUtils.GetFileExt("a.pdf.p7m", false));
            Assert.Equal(".p7m", fcUtils.GetFileExt("a.pdf.p7m", true));
            Assert.Equal("", fcUtils.GetFileExt("noext", false));
            // The directory and the last extension are removed, which leaves the name of the
            // signed content.
            Assert.Equal("a.pdf", fcUtils.GetContentFilename(@"dir/a.pdf.p7m"));
            Assert.Equal(".pdf", fcUtils.GetContentFileExt(@"dir/a.pdf.p7m", true));
            // a.p7m has no extension under the .p7m, so the content extension is empty.
            Assert.Equal("", fcUtils.GetContentFileExt("a.p7m", false));
        }

        [Fact]
        public void VersionCompareLooksAtTheFirstPartThatDiffers()
        {
            // The first parts, 2 and 1, decide, and the later 9s are not looked at.
            Assert.Equal(1, new fcVersion(2, 0, 0, 0).Compare(new fcVersion(1, 9, 9, 9)));
            Assert.Equal(-1, new fcVersion(1, 2, 3, 4).Compare(new fcVersion(1, 2, 3, 5)));
            Assert.Equal(0, new fcVersion(1, 2, 3, 4).Compare(new fcVersion(1, 2, 3, 4)));
            Assert.Equal("1.2.3.4", new fcVersion(1, 2, 3, 4).ToString());
        }
    }
}
