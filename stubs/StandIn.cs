// Stand-in for the SDK's COM server: its own settings, its log, and the objects of the
// [ComImport] classes that the program creates with new.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace fenrovex
{
    /// <summary>
    /// The folders and files the stand-in works from (beside this assembly unless changed in its
    /// settings window, kept under HKCU), and its log.
    /// </summary>
    internal static class StandIn
    {
        private const string KEY = "SOFTWARE\\fenrovex stand-in";

        private static readonly string home = Path.GetDirectoryName(typeof(StandIn).Assembly.Location);

        internal static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "ReadersFolder", Path.Combine(home, "readers") },
            { "TrustFolder", Path.Combine(home, "trust") },
            { "ServicesFile", Path.Combine(home, "services.xml") },
            { "TsaFile", Path.Combine(home, "tsa.p12") },
            { "LogFile", Path.Combine(Path.GetTempPath(), "fenrovex-standin.log") }
        };

        /// <summary>
        /// Mono looks a [ComImport] class up in ExtensibleClassFactory's table before it tries COM
        /// activation, so `new fcxSettingParamsBuilderClass()` and `new fcxSettingClass()` get the
        /// stand-in objects through their COM wrappers.
        /// </summary>
        internal static void Register()
        {
            Hashtable factories = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            factories[typeof(fcxSettingParamsBuilderClass)] = new ObjectCreationDelegate(outer => Marshal.GetIUnknownForObject(new SettingParamsBuilder()));
            factories[typeof(fcxSettingClass)] = new ObjectCreationDelegate(outer => Marshal.GetIUnknownForObject(new SettingServer()));
        }

        internal static string Setting(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KEY))
            {
                return key == null ? Defaults[name] : key.GetValue(name, Defaults[name]).ToString();
            }
        }

        /// <summary>
        /// Only a value that differs from its default is kept.
        /// </summary>
        internal static void SetSetting(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
            {
                if (value == Defaults[name])
                {
                    key.DeleteValue(name, false);
                }
                else
                {
                    key.SetValue(name, value);
                }
            }
        }

        /// <summary>
        /// A value of the program's "name=value;" parameters, "" when it is not there.
        /// </summary>
        internal static string Value(Dictionary<string, string> values, string name)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : "";
        }

        internal static void Log(string text)
        {
            File.AppendAllText(Setting("LogFile"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
        }
    }

    /// <summary>
    /// The SDK settings object: ShowUI opens the stand-in's settings window.
    /// </summary>
    internal class SettingServer : IfcxSetting
    {
        public bool ShowUI(fcxSettingTabs ATabsVisible)
        {
            using (SettingsForm form = new SettingsForm())
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        public void ClearDefaultUserChoices() { throw new NotSupportedException(); }
        public void SaveToXMLBuffer(out object ABuffer) { throw new NotSupportedException(); }
        public void LoadFromXMLBuffer(object ABuffer) { throw new NotSupportedException(); }
        public bool ShowVideoOptions() { throw new NotSupportedException(); }
        public void RegistryConfigureQuatevioSignServices(bool ADelete) { throw new NotSupportedException(); }
        public void SaveToXmlFile(string AFilename) { throw new NotSupportedException(); }
        public void LoadFromXmlFile(string AFilename) { throw new NotSupportedException(); }
        public bool ShowUIOnTop(fcxSettingTabs ATabsVisible) { throw new NotSupportedException(); }
        public bool RegistryConfigureQuatevioAutomaticSignExtendedService(bool ADelete, string ACertificateFilename, string ACertificatePassword) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// One row per stand-in setting; OK stores the rows.
    /// </summary>
    internal class SettingsForm : Form
    {
        private readonly List<TextBox> boxes = new List<TextBox>();

        public SettingsForm()
        {
            Text = "SDK settings (stand-in)";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            int y = 12;
            foreach (string name in StandIn.Defaults.Keys)
            {
                Controls.Add(new Label { Text = name, Location = new Point(12, y + 3), AutoSize = true });
                TextBox box = new TextBox { Name = name, Text = StandIn.Setting(name), Location = new Point(120, y), Width = 400 };
                Controls.Add(box);
                boxes.Add(box);
                y += 28;
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(364, y + 8) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(445, y + 8) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(532, y + 43);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                foreach (TextBox box in boxes)
                {
                    StandIn.SetSetting(box.Name, box.Text);
                }
            }
            base.OnFormClosed(e);
        }
    }
}
