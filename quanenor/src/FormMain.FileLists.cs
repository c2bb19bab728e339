/*
 * Handles the file inputs of the main form's wizard pages for signing, timestamping,
 * countersigning and verifying. Paths for signing arrive by drag-and-drop or Ctrl+V and go through
 * SetFilesFromList, which drops folders, unfit formats and duplicates before SignFileListAdd
 * appends them. The list treats an item whose Empty flag is set at index 0 as a placeholder, and
 * SignFileListAdd removes it before adding a real file. For timestamping and countersigning, the
 * path in a text box is checked and its signatures are loaded into a tree view, and the tree and
 * its load button are enabled as opposites. The verify helpers extract content through a save
 * dialog and fill the result list with only meaningful values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using quanenor.Properties;

namespace quanenor
{
    public partial class FormMain : WizardTab.WizardForm
    {
        /// <summary>
        /// Removes one entry, ignoring null. When this leaves the list with no items,
        /// SignFileListClear runs so the list is reset rather than left bare.
        /// </summary>
        void SignFileListRemove(object item)
        {
            if (item != null)
            {
                listBoxSignFiles.Items.Remove(item);
                if (listBoxSignFiles.Items.Count == 0) SignFileListClear();
            }
        }

        /// <summary>
        /// Nothing happens when no item is selected (SelectedIndex is -1).
        /// </summary>
        void SignFileListRemoveSelected()
        {
            ListBox.SelectedObjectCollection items = listBoxSignFiles.SelectedItems;
            if (listBoxSignFiles.SelectedIndex != -1)
            {
                // Goes backwards because each removal shrinks the live SelectedItems collection.
                // Going forwards would shift the indexes and skip items.
                for (int i = items.Count - 1; i >= 0; i--)
                    SignFileListRemove(items[i]);
            }
        }

        /// <summary>
        /// A placeholder at index 0 is cleared before the first real file goes in, so it never sits
        /// beside real entries. The clear button is then enabled because a real file is present.
        /// </summary>
        void SignFileListAdd(string file)
        {
            if (SignFileListEmpty()) listBoxSignFiles.Items.Clear();

            listBoxSignFiles.Items.Add(new fcFileItem(file));
            buttonSignFileClear.Enabled = true;
        }

        /// <summary>
        /// Selects only the last entry, which is usually the one just added. The list takes
        /// keyboard focus only while the first signing page is shown.
        /// </summary>
        void SignFileListSelectLastFile()
        {
            listBoxSignFiles.ClearSelected();
            if (WizardControl1.SelectedTab == pageSign1) 
                listBoxSignFiles.Select();
            if (listBoxSignFiles.Items.Count > 0) 
                listBoxSignFiles.SelectedIndex = listBoxSignFiles.Items.Count - 1;
        }

        /// <summary>
        /// Reads Items[0] directly, so the list must hold at least one item when this is called.
        /// </summary>
        bool SignFileListEmpty()
        {
            return ((fcFileItem)listBoxSignFiles.Items[0]).Empty;
        }
       
        void buttonSignFileClear_Click(object sender, EventArgs e)
        {
            SignFileListClear();
        }

		void radioButtonCountersign_CheckedChanged(object sender, EventArgs e)
		{
            InitPages();
		}

        /// <summary>
        /// Which files are accepted depends on the sign type (see SignFileIsRightFormat), so the
        /// list is emptied before the type info is refreshed.
        /// </summary>
        void comboBoxSignType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SignFileListClear();
            SetSignTypeInfo();
        }

        /// <summary>
        /// Disables and empties the tree, then lets UpdateTreeViewTimestampSignatures set the load
        /// button to match. With no nodes, that enables the button again.
        /// </summary>
        void TimestampSignaturesClear()
        {
            treeViewTimestampSignatures.Enabled = false;
            treeViewTimestampSignatures.Nodes.Clear();
            UpdateTreeViewTimestampSignatures();
        }

        void TimestampFileClear()
        {
            textBoxTimestampFile.Text = "";
            TimestampSignaturesClear();
        }

        void comboBoxTimestampType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TimestampFileClear();
            SetTimestampTypeInfo();
        }

        void buttonSignPDFLogoOptions_Click(object sender, EventArgs e)
        {
            ShowFormLogoPDF();
        }

        void CountersignSignaturesClear()
        {
            treeViewCountersignSignatures.Enabled = false;
            treeViewCountersignSignatures.Nodes.Clear();
            UpdateTreeViewCountersignSignatures();
        }

        void CountersignFileClear()
        {
            textBoxCountersignFile.Text = "";
            CountersignSignaturesClear();
        }

        /// <summary>
        /// Offers a save dialog prefilled from the signed file: a filter built for its content, its
        /// folder, and the content file name. The P7M content is extracted to the chosen path and,
        /// if the checkbox is set, opened with the shell's default program. Returns true in every
        /// case, so it fits the Func&lt;bool&gt; given to delaycaller.
        /// </summary>
        bool VerifyExtractFileClick()
        {
            saveFileDialog1.Filter = FileDialogFilterFromContentFile(textBoxVerifyFile.Text);
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(textBoxVerifyFile.Text);
            saveFileDialog1.FileName = fcUtils.GetContentFilename(textBoxVerifyFile.Text);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fcxmanager.ExtractP7MContentToFile(textBoxVerifyFile.Text, saveFileDialog1.FileName);
                if (checkBoxVerifyOpenAfterExtraction.Checked)
                {
                    ProcessStartInfo PSInfo = new ProcessStartInfo(saveFileDialog1.FileName);
                    PSInfo.UseShellExecute = true;
                    Process.Start(PSInfo);
                }
            }
            return true;
        }

        void buttonVerifyExtractFile_Click(object sender, EventArgs e)
        {
            delaycaller.Call(new Func<bool>(VerifyExtractFileClick));
        }

        void VerifyListsClear()
        {
            treeViewVerifySignatures.Nodes.Clear();
            listViewVerifyResult.Items.Clear();
        }

        void VerifyFileClear()
        {
            textBoxVerifyFile.Text = "";
            textBoxVerifyTimestampedFile.Text = "";
            VerifyListsClear();
        }

        /// <summary>
        /// Any edit to the verify path discards the timestamped path and the shown results, so
        /// results from the previous file cannot stay on screen.
        /// </summary>
        void textBoxVerifyFile_TextChanged(object sender, EventArgs e)
        {
            InitPageVerify1();
            textBoxVerifyTimestampedFile.Text = "";
            VerifyListsClear();
        }

        /// <summary>
        /// P7M and automatic types accept any file. PDF and XML types accept only files of that
        /// kind. Any other sign type text returns false.
        /// </summary>
        bool SignFileIsRightFormat(string file)
        {
            bool valid = false;

            if (comboBoxSignType.Text == SIGN_TYPE_P7M ||
                comboBoxSignType.Text == SIGN_TYPE_AUTO)
                valid = true;
            else if (comboBoxSignType.Text == SIGN_TYPE_PDF && fcUtils.IsPDF(file))
                valid = true;
            else if (comboBoxSignType.Text == SIGN_TYPE_XML && fcUtils.IsXML(file))
                valid = true;

            return valid;
        }

        /// <summary>
        /// Folders are skipped without a message. wrongFormat records whether any file failed the
        /// format check, so the warning is shown once at the end. Example with sign type PDF and
        /// input {a.pdf, b.txt, a.pdf}: a.pdf is added once (FileIndex finds it the second time),
        /// b.txt is rejected and one warning appears.
        /// </summary>
        void SetFilesFromList(string[] list)
        {
            bool wrongFormat = false;
            for (int i = 0; i < list.Length; i++)
            {
                if (!Directory.Exists(list[i]))
                {
                    // Once set, wrongFormat stays true and the first check is not repeated. The
                    // check below still runs for every file.
                    if (!wrongFormat) 
                        wrongFormat = !SignFileIsRightFormat(list[i]);
                    if (SignFileIsRightFormat(list[i]) && WinFormsExtensions.FileIndex(listBoxSignFiles, list[i]) < 0)
                        SignFileListAdd(list[i]);
                }
            }
            SignFileListSelectLastFile();
            if (wrongFormat) fcMessageBox.Show(this, Strings.STRING_SIGN_WRONG_FILES_FORMAT, Strings.STRING_ATTENTION);
        }

        void listBoxSignFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V takes file paths from the clipboard's file-drop data. If no such data is
            // present, a beep plays instead. Delete removes the selected entries.
            if (e.Control && e.KeyCode == Keys.V)
            {
                object files = Clipboard.GetData(DataFormats.FileDrop);
                if (files != null) 
                    SetFilesFromList((string[])files);
                else 
                    System.Media.SystemSounds.Beep.Play();
            }
            else if (e.KeyCode == Keys.Delete) 
                SignFileListRemoveSelected();
        }

        void buttonSignFileDelete_Click(object sender, EventArgs e)
        {
            SignFileListRemoveSelected();
        }

        void listBoxSignFiles_DragDrop(object sender, DragEventArgs e)
        {
            SetFilesFromList((string[])(e.Data.GetData(DataFormats.FileDrop)));
        }

        /// <summary>
        /// Only file drops get the Copy effect. Other data keeps the default effect, so the drop is
        /// refused and DragDrop can cast the data to string[].
        /// </summary>
        void listBoxSignFiles_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) 
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Re-runs page setup and clears loaded signatures on every edit. While the timestamp page
        /// is shown, it also calls the Enter handler with null arguments.
        /// </summary>
        void textBoxTimestampFile_TextChanged(object sender, EventArgs e)
        {
            InitPageTimestamp1();
            TimestampSignaturesClear();
            if (WizardControl1.SelectedTab == pageTimestamp1) textBoxTimestampFile_Enter(null, null);
        }

        /// <summary>
        /// Returns how many signatures LoadSignaturesInTreeView reported, or 0. Only XML and P7M
        /// paths are attempted. On success the first node is selected and Next becomes the
        /// AcceptButton, so Enter moves the wizard on. Every failure clears the tree, shows a
        /// message, empties the path and moves focus back to it.
        /// </summary>
        int TimestampLoadSignature()
        {
            int result = 0;
            if (fcUtils.IsXML(textBoxTimestampFile.Text) || fcUtils.IsP7M(textBoxTimestampFile.Text))
            {
                result = fcxmanager.LoadSignaturesInTreeView(treeViewTimestampSignatures, false, textBoxTimestampFile.Text, "");
                if (result > 0)
                {
                    treeViewTimestampSignatures.Enabled = true;
                    treeViewTimestampSignatures.Select();
                    treeViewTimestampSignatures.SelectedNode = treeViewTimestampSignatures.Nodes[0];
                    AcceptButton = btnNext;
                }
                else
                {
                    TimestampSignaturesClear();
                    fcMessageBox.Show(this, Strings.STRING_SIGNATURES_NOT_PRESENT, Strings.STRING_ATTENTION);
                    // Emptying the text also raises textBoxTimestampFile_TextChanged, which runs
                    // page setup again for the empty path.
                    textBoxTimestampFile.Text = "";
                    textBoxTimestampFile.Select();
                }
            }
            else
            {
                TimestampSignaturesClear();
                fcMessageBox.Show(this, Strings.STRING_INVALID_FILEFORMAT, Strings.STRING_ATTENTION);
                textBoxTimestampFile.Text = "";
                textBoxTimestampFile.Select();
            }
            return result;
        }

        /// <summary>
        /// Checks the path exists before loading, then always re-syncs the tree and button state,
        /// whatever the outcome.
        /// </summary>
        void buttonTimestampLoadSignatures_Click(object sender, EventArgs e)
        {
            if (File.Exists(textBoxTimestampFile.Text))
                TimestampLoadSignature();
            else
            {
                TimestampSignaturesClear();
                fcMessageBox.Show(this, Strings.STRING_TIMESTAMP_FILE_NOT_FOUND, Strings.STRING_ATTENTION);
                textBoxTimestampFile.Text = "";
                textBoxTimestampFile.Select();
            }
            UpdateTreeViewTimestampSignatures();
        }

        void buttonTimestampService_Click(object sender, EventArgs e)
        {
            ShowFormTimestampService();
        }

        /// <summary>
        /// Besides the same reset as the timestamp box, the second countersign page is hidden
        /// unless the path is a P7M file. This is only updated while the first countersign page is
        /// shown.
        /// </summary>
        void textBoxCountersignFile_TextChanged(object sender, EventArgs e)
        {
            InitPageCountersign1();
            CountersignSignaturesClear();
            if (WizardControl1.SelectedTab == pageCountersign1)
            {
                textBoxCountersignFile_Enter(null, null);
                pageCountersign2.Hidden = !fcUtils.IsP7M(textBoxCountersignFile.Text);
            }
        }

        /// <summary>
        /// The tree is disabled when it has no nodes, or only one root with no children. For
        /// example, 1 root with 3 children stays enabled, while 1 root with 0 children is disabled.
        /// The load button is always the opposite of the tree, so it is usable only when nothing
        /// useful is loaded.
        /// </summary>
        void UpdateTreeViewTimestampSignatures()
        {
            if (treeViewTimestampSignatures.Nodes.Count == 0 ||
                (treeViewTimestampSignatures.Nodes.Count == 1 && treeViewTimestampSignatures.Nodes[0].Nodes.Count == 0))
                treeViewTimestampSignatures.Enabled = false;
            else
                treeViewTimestampSignatures.Enabled = true;
            buttonTimestampLoadSignatures.Enabled = !treeViewTimestampSignatures.Enabled;
        }

        void UpdateTreeViewCountersignSignatures()
        {
            if (treeViewCountersignSignatures.Nodes.Count == 0 ||
                (treeViewCountersignSignatures.Nodes.Count == 1 && treeViewCountersignSignatures.Nodes[0].Nodes.Count == 0))
                treeViewCountersignSignatures.Enabled = false;
            else
                treeViewCountersignSignatures.Enabled = true;
			buttonCountersignLoadSignatures.Enabled = !treeViewCountersignSignatures.Enabled;
        }

        /// <summary>
        /// Same flow as TimestampLoadSignature, applied to the countersign box and tree.
        /// </summary>
        int CountersignLoadSignature()
        {
            int result = 0;
            if (fcUtils.IsXML(textBoxCountersignFile.Text) || fcUtils.IsP7M(textBoxCountersignFile.Text))
            {
                result = fcxmanager.LoadSignaturesInTreeView(treeViewCountersignSignatures, false, textBoxCountersignFile.Text, "");
                if (result > 0)
                {
                    treeViewCountersignSignatures.Enabled = true;
                    treeViewCountersignSignatures.Select();
                    treeViewCountersignSignatures.SelectedNode = treeViewCountersignSignatures.Nodes[0];
                    AcceptButton = btnNext;
                }
                else
                {
                    CountersignSignaturesClear();
                    fcMessageBox.Show(this, Strings.STRING_SIGNATURES_NOT_PRESENT, Strings.STRING_ATTENTION);
                    textBoxCountersignFile.Text = "";
                    textBoxCountersignFile.Select();
                }
            }
            else
            {
                CountersignSignaturesClear();
                fcMessageBox.Show(this, Strings.STRING_INVALID_FILEFORMAT, Strings.STRING_ATTENTION);
                textBoxCountersignFile.Text = "";
                textBoxCountersignFile.Select();
            }
            return result;
        }

        void buttonCountersignLoadSignatures_Click(object sender, EventArgs e)
        {
            if (File.Exists(textBoxCountersignFile.Text))
                CountersignLoadSignature();
            else
            {
                CountersignSignaturesClear();
                fcMessageBox.Show(this, Strings.STRING_COUNTERSIGN_FILE_NOT_FOUND, Strings.STRING_ATTENTION);
                textBoxCountersignFile.Text = "";
                textBoxCountersignFile.Select();
            }
            UpdateTreeViewCountersignSignatures();
        }

        void buttonSignReadersUpdate_Click(object sender, EventArgs e)
        {
            LoadReaders(true);
            InitPageSign3();
            comboBoxReaders.Select();
        }

        /// <summary>
        /// Clears the third signing page first, then saves the chosen reader name under the
        /// PageSign3 key. Remote and local names are stored in separate settings. CreateKey must
        /// come before the writes and Close after them. For a remote reader, the username is
        /// fetched from the service and the Leave handler is run, as if the user had typed it. The
        /// page is rebuilt even when nothing is selected.
        /// </summary>
        void comboBoxReaders_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearPageSign3();
            if (comboBoxReaders.SelectedItem != null)
            {
                setting.CreateKey(KeyType.PageSign3);
                if (((fcReaderItem)comboBoxReaders.SelectedItem).Remote)
                {
                    setting.PageSign3ReaderNameRemote = ((fcReaderItem)comboBoxReaders.SelectedItem).Name;
                    textBoxSignRemoteUsername.Text = fcxmanager.GetServiceUsername(((fcReaderItem)comboBoxReaders.SelectedItem).Name);
                    textBoxSignRemoteUsername_Leave(null, null);
                }
                else
                {
                    setting.PageSign3ReaderNameLocal = ((fcReaderItem)comboBoxReaders.SelectedItem).Name;
                }
                setting.Close();
            }
            InitPageSign3();
        }

        /// <summary>
        /// Refuses to send without a username and returns focus to that box. On failure, the
        /// service's response description is put into the message. Focus then moves to the OTP box,
        /// whether the send succeeded or failed.
        /// </summary>
        void buttonSignReaderOTPSendSMS_Click(object sender, EventArgs e)
        {
            if (textBoxSignRemoteUsername.Text == "")
            {
                fcMessageBox.Show(this, Strings.STRING_SIGN_REMOTE_USERNAME_NOT_ENTERED, Strings.STRING_ATTENTION);
                textBoxSignRemoteUsername.Select();
                return;
            }
            string responseDesc = "";
            int responseCode = -1;
            if (!fcxmanager.SendOTPSMS(((fcReaderItem)comboBoxReaders.SelectedItem).Name, textBoxSignRemoteUsername.Text, out responseCode, out responseDesc))
                fcMessageBox.Show(this, string.Format(Strings.STRING_SIGN_REMOTE_OTP_SMS_FAILS, responseDesc), Strings.STRING_ATTENTION);
            textBoxSignReaderOTP.Select();
        }

        void listBoxSignFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete button is enabled only for a real file. A selected placeholder (Empty)
            // leaves it disabled.
            buttonSignFileDelete.Enabled = (listBoxSignFiles.SelectedItem != null && !((fcFileItem)(listBoxSignFiles.SelectedItem)).Empty);
        }

        void radioButtonVerifyToday_CheckedChanged(object sender, EventArgs e)
        {
            InitPageVerify2(false);
        }

        void radioButtonVerifyDateTime_CheckedChanged(object sender, EventArgs e)
        {
            InitPageVerify2(true);
        }

        /// <summary>
        /// Same dialog flow as VerifyExtractFileClick, but extracts timestamped content. The
        /// timestamp is written beside the chosen file with ".tst" appended, so "doc.pdf" also
        /// yields "doc.pdf.tst".
        /// </summary>
        bool VerifySeparateFileClick()
        {
            saveFileDialog1.Filter = FileDialogFilterFromContentFile(textBoxVerifyFile.Text);
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(textBoxVerifyFile.Text);
            saveFileDialog1.FileName = fcUtils.GetContentFilename(textBoxVerifyFile.Text);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fcxmanager.ExtractTSDContentToFile(textBoxVerifyFile.Text, saveFileDialog1.FileName, saveFileDialog1.FileName + ".tst");
                if (checkBoxVerifyOpenAfterExtraction.Checked)
                {
                    ProcessStartInfo PSInfo = new ProcessStartInfo(saveFileDialog1.FileName);
                    PSInfo.UseShellExecute = true;
                    Process.Start(PSInfo);
                }
            }
            return true;
        }

        void buttonVerifySeparateFile_Click(object sender, EventArgs e)
        {
            delaycaller.Call(new Func<bool>(VerifySeparateFileClick));
        }

        /// <summary>
        /// Zero and negative values add no row.
        /// </summary>
        void AddVerifyResultProperty(string name, int value)
        {
            if (value > 0) AddVerifyResultProperty(name, value.ToString());
        }

        /// <summary>
        /// A false value adds no row. A true value adds a row with only the name, forced because
        /// its value text is empty.
        /// </summary>
        void AddVerifyResultProperty(string name, bool value)
        {
            if (value) AddVerifyResultProperty(name, "", true);
        }

        void AddVerifyResultProperty(string name, DateTime value, string format = "")
        {
            // Only dates strictly later than DATE_MIN are shown. DATE_MIN is parsed with the
            // current culture each time.
            if (DateTime.Compare(value, DateTime.Parse(DATE_MIN)) == 1)
            {
                string values = value.ToString();

                if (format != "") values = value.ToString(format);

                AddVerifyResultProperty(name, values);
            }
        }

        /// <summary>
        /// Adds a row when force is set or the value is non-empty. Tag holds 1 for an error row and
        /// 0 otherwise. Returns null when no row was added, so callers must check before using the
        /// result.
        /// </summary>
        ListViewItem AddVerifyResultProperty(string name, string value, bool force = false, bool errortag = false)
        {
            ListViewItem rElement = null;
            if (force || (!force && !string.IsNullOrEmpty(value)))
            {
                rElement = new ListViewItem(name);
                rElement.Tag = errortag ? 1 : 0;
                rElement.SubItems.Add(value);
                listViewVerifyResult.Items.Add(rElement);
            }
            return rElement;
        }

        /// <summary>
        /// Returns "" for a valid signature with a reliable certificate. Otherwise the text joins
        /// the validity message and the certificate reason with ", " and ends with the double-click
        /// hint. For example, an Invalid signature with reason R gives "&lt;invalid message&gt;, R
        /// (&lt;hint&gt;)". A valid signature with reason R gives "R (&lt;hint&gt;)".
        /// </summary>
        string SignatureInvalidInfo(fenrovex.fcxSignature signature)
        {
            string rValue = "";
            if (signature.Validity != fenrovex.fcx_SignatureValidity.fcx_SignatureValidity_Valid ||
                signature.CertificateReliability != fenrovex.fcx_CertificateReliability.fcx_CertificateReliability_Reliable)
            {
                // Only Corrupt and Invalid add text. Other validity states rely on the
                // certificate reason for their text.
                switch (signature.Validity)
                {
                    case fenrovex.fcx_SignatureValidity.fcx_SignatureValidity_Corrupt:
                        rValue = Strings.SIGNATURE_CORRUPT;
                        break;
                    case fenrovex.fcx_SignatureValidity.fcx_SignatureValidity_Invalid:
                        rValue = Strings.SIGNATURE_INVALID_MESSASSE;
                        break;
                }
                if (signature.CertificateReliability != fenrovex.fcx_CertificateReliability.fcx_CertificateReliability_Reliable)
                {
                    // The separator is added only when validity text is already there, so the text
                    // never starts with ", ".
                    rValue += (rValue != "" ? ", " : "");
                    rValue += signature.CertificateUnreliabilityReason;
                }
                rValue += " (" + Strings.SIGNATURE_DETAILS_DBLCLICK + ")";
            }
            return rValue;
        }
    }
}
