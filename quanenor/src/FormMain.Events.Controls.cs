/*
 * Handles events of the wizard's timestamp page, signing-reader page and verification-result page,
 * plus the form's first display. The timestamp file box picks which button Enter activates, the
 * reader combo saves its choice to settings, and the result list jumps from a row to its signature
 * node in the tree, then re-selects the validity row in a deferred call. After the form is shown,
 * a deferred call either opens the settings UI or starts an asynchronous download of an update
 * info file. Its completion handler parses a setup file name for this OS bitness, compares the
 * parsed version with AppVersion, and may download and start the installer and then close the
 * form.
 */
using System;
using System.Linq;
using System.Text;
using fenrovex;
using WizardTab;
using System.IO;
using quanenor.Properties;
using fcControls;

using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Diagnostics;

namespace quanenor
{
    public partial class FormMain : WizardForm
    {
        #region pagina3

        private void textBoxTimestampFile_Enter(object sender, EventArgs e)
        {
            // For AdEST only a non-empty path is checked, and Next becomes the default button only
            // when loading signatures is not enabled; other types need the file to exist on disk
            // before Next is the default.
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_AdEST)
            {
                // AdEST
                if (!string.IsNullOrEmpty(textBoxTimestampFile.Text))
                {
                    if (buttonTimestampLoadSignatures.Enabled)
                    {
                        AcceptButton = buttonTimestampLoadSignatures;
                    }
                    else
                    {
                        AcceptButton = btnNext;
                    }
                }
                else
                {
                    AcceptButton = buttonTimestampFileSelect;
                }
            }
            else
            {
                // Non AdEST
                if (File.Exists(textBoxTimestampFile.Text))
                {
                    AcceptButton = btnNext;
                }
                else
                {
                    AcceptButton = buttonTimestampFileSelect;
                }
            }
        }

        private void buttonTimestampPDFLogoOptions_Click(object sender, EventArgs e)
        {
            ShowFormLogoPDF();
        }

        private void checkBoxTimestampOptionPDFLogo_CheckedChanged(object sender, System.EventArgs e)
        {
            InitPageTimestamp2();
        }
        #endregion

        #region pagina4

        private void comboBoxSignReaderDevicename_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key is opened with CreateKey before the property is written and closed right
            // after, so the write sits between the two calls.
            setting.CreateKey(KeyType.PageSign3);
            setting.PageSign3ReaderDevicename = comboBoxSignReaderDevicename.Text;
            setting.Close();
        }

        #endregion

        #region pagina6

        // Apri Dettagli validita con sola validita.
        private bool SelectValidityDetails()
        {
            // The list takes focus first, so the item focused and selected below becomes the
            // active selection.
            listViewVerifyResult.Select();
            for (int i = 0; i < listViewVerifyResult.Items.Count; i++)
            {
                // Only the first row whose Tag is the integer 1 is focused, selected and scrolled
                // into view. True is returned whether or not such a row exists, as the value
                // handed to delaycaller.Call.
                if ((int)listViewVerifyResult.Items[i].Tag == 1)
                {
                    listViewVerifyResult.Items[i].Focused = true;
                    listViewVerifyResult.Items[i].Selected = true;
                    listViewVerifyResult.Items[i].EnsureVisible();
                    break;
                }
            }
            return true;
        }

        private void listViewVerifyResult_DoubleClick(object sender, EventArgs e)
        {
            if (listViewVerifyResult.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewVerifyResult.SelectedItems[0];

                // Only rows tagged with a signature tree node navigate: the properties filter is
                // reset to the all entry, the node is selected in the tree, and the validity row
                // is picked in a deferred call rather than right away.
                if (item.Tag is fcSignatureTreeNode)
                {
                    comboBoxVerifyResultProperties.SelectedIndex = comboBoxVerifyResultProperties.FindStringExact(Strings.STRING_ALL);
                    treeViewVerifySignatures.SelectedNode = (fcSignatureTreeNode)item.Tag;
                    delaycaller.Call(SelectValidityDetails);
                }
            }
        }

        private void listViewVerifyResult_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                // Space acts like a double-click; the handler reads neither sender nor e, so nulls
                // are passed.
                listViewVerifyResult_DoubleClick(null, null);
            }
        }
        #endregion

        #region form

        private bool AfterShow()
        {
            // When _showsetting is set, the settings UI opens instead of the update check.
            if (_showsetting)
            {
                fcxmanager.ShowSettingUI();
            }
            else
            {
                // Chiamata Wizard info.
                Uri uri = new Uri(fcUtils.RandomParam("https://download.vendor.example/ca-docs/easyupgrade/wizard.info"));
                // The download runs asynchronously, and the result arrives in
                // client_DownloadDataCompleted.
                WebClient wc = new WebClient();
                wc.DownloadDataCompleted += new DownloadDataCompletedEventHandler(client_DownloadDataCompleted);
                wc.DownloadDataAsync(uri);
            }
            return true;
        }

        void client_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                string info = ASCIIEncoding.ASCII.GetString(e.Result);
                // Example: on a 64-bit OS, text containing "setup64=app_2-1-0-15.exe" gives group
                // 1 "app_2-1-0-15.exe", and groups 2 to 5 give 2, 1, 0, 15 for the new fcVersion.
                Match m = Regex.Match(info, "setup" + (Environment.Is64BitOperatingSystem ? "64" : "32") + "=(\\w+_(\\d+)-(\\d+)-(\\d+)-(\\d+)\\.\\w+)", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    fcVersion newversion = new fcVersion(Convert.ToInt32(m.Groups[2].Value), Convert.ToInt32(m.Groups[3].Value), Convert.ToInt32(m.Groups[4].Value), Convert.ToInt32(m.Groups[5].Value));
                    // The user is asked only when Compare against AppVersion returns 1; any other
                    // result does nothing.
                    if (newversion.Compare(AppVersion) == 1 && fcMessageBox.Show(this, string.Format(Strings.STRING_UPDATE_AVAILABLE, newversion), Strings.STRING_ATTENTION, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The file name from group 1 is used for both the download URL and the
                        // temp path.
                        string localfile = Path.GetTempPath() + m.Groups[1].Value;
                        formactivity = new FormActivity(Strings.STRING_DOWNLOAD_IN_PROGRESS);
                        if (formactivity.DownloadFile("https://download.vendor.example/ca-docs/easyupgrade/" + m.Groups[1].Value, localfile))
                        {
                            // The installer is started before the form closes, and _forceclose is
                            // set just before Close.
                            Process.Start(new ProcessStartInfo(localfile) { UseShellExecute = true });
                            _forceclose = true;
                            Close();
                        }
                        else
                        {
                            fcxmanager.Log("Download error " + "https://download.vendor.example/ca-docs/easyupgrade/" + m.Groups[1].Value + " : " + formactivity.DownloadErrorMessage);
                        }
                    }
                }
            }
            else
            {
                // A failed info download is only logged, and no message is shown to the user.
                fcxmanager.Log("Download file info error : " + e.Error.Message);
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The post-show work is deferred through delaycaller rather than run inside the Shown
            // handler itself.
            delaycaller.Call(AfterShow);
        }

        #endregion

    }
}
