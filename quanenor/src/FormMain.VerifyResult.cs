/*
 * Fills the verification result page and handles the remote signing page of the wizard. When a
 * node is selected in treeViewVerifySignatures, ShowVerifySignaturesNodeInfo sends it to the
 * matching loader. A signature node gets the property groups chosen in
 * comboBoxVerifyResultProperties. A file node gets the list of invalid signatures and its
 * signature and certificate counters. VerifyCertificates runs fcxverify, refreshes the tree and
 * reports the outcome, while fcxverify_OnProgress writes into the shared formactivity. The page 3
 * handlers load remote devices and OTP entries for a username, restore the saved choices from
 * setting, and keep the enabled state of the controls in line with the combo contents.
 */
using System;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using fcControls;
using fenrovex;
using quanenor.Properties;

namespace quanenor
{
    public partial class FormMain : WizardTab.WizardForm
    {
        /// <summary>
        /// Rebuilds the list from an empty state for one signature. Combo indexes 0 to 4 each pick
        /// one group: signature, certificate status, subject, issuer and certificate details. Index
        /// 5 runs every group in that order into one list. Any other index, such as -1 when nothing
        /// is selected, leaves the list empty after the clear.
        /// </summary>
        private void LoadVerifyResultSignatureProperties(fcSignatureTreeNode node)
        {
            listViewVerifyResult.Items.Clear();

            if ((comboBoxVerifyResultProperties.SelectedIndex == 0) || (comboBoxVerifyResultProperties.SelectedIndex == 5))
            {
                // The three type checks are separate ifs, so a type outside these three values
                // adds no type row at all.
                if (node.Signature.DigitalSignatureType == fcx_DigitalSignatureType.fcx_DigitalSignatureType_Simple) AddVerifyResultProperty(Strings.STRING_SIGNATURE_SIMPLE, "", true);
                if (node.Signature.DigitalSignatureType == fcx_DigitalSignatureType.fcx_DigitalSignatureType_Advanced) AddVerifyResultProperty(Strings.STRING_SIGNATURE_ADVANCED, "", true);
                // For a qualified signature, the certificate's QC seal flag decides between the
                // seal text and the plain qualified text.
                if (node.Signature.DigitalSignatureType == fcx_DigitalSignatureType.fcx_DigitalSignatureType_Qualified)
                {
                    if (node.Signature.Certificate.QcStatements.Seal) AddVerifyResultProperty(Strings.STRING_SIGNATURE_QUALIFIED_SEAL, "", true); 
                    else AddVerifyResultProperty(Strings.STRING_SIGNATURE_QUALIFIED, "", true); 
                }

                // There is no default branch, so any other validity value adds no validity row.
                switch (node.Signature.Validity)
                {
                    case fcx_SignatureValidity.fcx_SignatureValidity_Corrupt: AddVerifyResultProperty(Strings.SIGNATURE_CORRUPT, node.Signature.ValidityErrorInfo, true, true); break;
                    case fcx_SignatureValidity.fcx_SignatureValidity_Invalid: AddVerifyResultProperty(Strings.SIGNATURE_INVALID, Strings.SIGNATURE_INVALID_MESSASSE, false, true); break;
                    case fcx_SignatureValidity.fcx_SignatureValidity_Valid: AddVerifyResultProperty(Strings.SIGNATURE_VALID, Strings.SIGNATURE_VALID_MESSASSE); break;
                }
                // Only the part of the enum name after the "fcx_SignatureType_" prefix is shown.
                AddVerifyResultProperty(Strings.SIGNATURE_FORMAT, node.Signature.SignatureType.ToString().Replace("fcx_SignatureType_", ""));
                AddVerifyResultProperty(Strings.SIGNATURE_ALGORITHM, node.Signature.Algorithm);
                // For a timestamp certificate type, the time and serial come from TimestampInfo.
                // Otherwise the signature's own SigningTime is shown, followed by a device note in
                // parentheses.
                if (node.Signature.SignatureCertificateType == fcx_SignatureCertificateType.fcx_SignatureCertificateType_Timestamp)
                {
                    AddVerifyResultProperty(Strings.SIGNATURE_SIGNINGTIME, node.Signature.TimestampInfo.Time.ToString());
                    AddVerifyResultProperty(Strings.SIGNATURE_TIMESTAMP_SERIALNUMBER, node.Signature.TimestampInfo.SerialNumberHex);
                }
                else  AddVerifyResultProperty(Strings.SIGNATURE_SIGNINGTIME, node.Signature.SigningTime.ToString() + " (" + Strings.SIGNATURE_SIGNINGTIME_DEVICE + ")");

                // Builds a "; " separated list, and the empty check keeps a separator off the
                // front. With the hash and signing time alerts set, the result is "<hash text>;
                // <signing time text>". The row is added only when at least one alert is set.
                string sAlerts = "";
                if (node.Signature.ValidityAlerts.HashAlgorithm) sAlerts = Strings.SIGNATURE_VALIDITY_ALERT_HASH_ALGORITHM;
                if (node.Signature.ValidityAlerts.PdfSubFilter) sAlerts = sAlerts + (sAlerts == "" ? "" : "; ") + Strings.SIGNATURE_VALIDITY_ALERT_PDF_SUBFILTER;
                if (node.Signature.ValidityAlerts.SigningTime) sAlerts = sAlerts + (sAlerts == "" ? "" : "; ") + Strings.SIGNATURE_VALIDITY_ALERT_SIGNINGTIME;
                if (node.Signature.ValidityAlerts.SigningTimePAdES) sAlerts = sAlerts + (sAlerts == "" ? "" : "; ") + Strings.SIGNATURE_VALIDITY_ALERT_SIGNINGTIME_PADES;
                if (sAlerts != "") AddVerifyResultProperty(Strings.STRING_ALERTS, sAlerts);
            }
            if ((comboBoxVerifyResultProperties.SelectedIndex == 1) || (comboBoxVerifyResultProperties.SelectedIndex == 5))
            {
                if (node.Signature.Certificate.IsDemo) AddVerifyResultProperty(Strings.CERTIFICATE_DEMO, "", true);

                AddVerifyResultProperty(Strings.CERTIFICATE_VALIDITY, String.Format(Strings.CERTIFICATE_VALIDITY_DATES, node.Signature.Certificate.ValidFrom.ToString(), node.Signature.Certificate.ValidTo.ToString()));

                // Three-way status: not verified, reliable, or any other value. The last case
                // shows the signature's own unreliability reason text.
                if (node.Signature.CertificateReliability == fcx_CertificateReliability.fcx_CertificateReliability_NotVerified) AddVerifyResultProperty(Strings.CERTIFICATE_STATUS, Strings.CERTIFICATE_STATUS_NOTVERIFIED);
                else if (node.Signature.CertificateReliability == fcx_CertificateReliability.fcx_CertificateReliability_Reliable) AddVerifyResultProperty(Strings.CERTIFICATE_STATUS, Strings.CERTIFICATE_STATUS_RELIABLE);
                     else AddVerifyResultProperty(Strings.CERTIFICATE_STATUS, node.Signature.CertificateUnreliabilityReason, false, true);

                 string sAlerts = "";
                 // This is the only certificate alert checked. Its format argument is "III" when
                 // the QC statements mark a seal and "I" otherwise.
                 if (node.Signature.CertificateAlerts.AccessMethodCAIssuer) sAlerts += String.Format(Strings.CERTIFICATE_ALERT_ACCESS_METHOD_CA_ISSUER, node.Signature.Certificate.QcStatements.Seal ? "III" : "I");
                 if (sAlerts != "") AddVerifyResultProperty(Strings.STRING_ALERTS, sAlerts);
            }
            if ((comboBoxVerifyResultProperties.SelectedIndex == 2) || (comboBoxVerifyResultProperties.SelectedIndex == 5))
            {
                // In the combined view (index 5) each label gets the subject prefix and a space,
                // so these rows stay apart from the issuer rows that use the same labels.
                String sSubject = "";
                if (comboBoxVerifyResultProperties.SelectedIndex == 5) sSubject = Strings.STRING_SUBJECT + " ";
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_COUNTRY, node.Signature.Certificate.Subject.Country);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_STATEORPROVINCE, node.Signature.Certificate.Subject.StateOrProvince);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_LOCALITY, node.Signature.Certificate.Subject.Locality);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_COMMONNAME, node.Signature.Certificate.Subject.CommonName);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_FIRSTNAME, node.Signature.Certificate.Subject.Name);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_LASTNAME, node.Signature.Certificate.Subject.Surname);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_SERIALNUMBER, node.Signature.Certificate.Subject.SerialNumber);
                // This overload takes a format string, so the date of birth is shown as
                // "dd/MM/yyyy".
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_DATEOFBIRTH, node.Signature.Certificate.SubjectDateOfBirth, "dd/MM/yyyy");
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_EMAIL, node.Signature.Certificate.Subject.EmailAddress);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_ORGANIZATION, node.Signature.Certificate.Subject.Organization);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_ORGANIZATION_UNIT, node.Signature.Certificate.Subject.OrganizationUnit);
                AddVerifyResultProperty(sSubject + Strings.STRING_CERTIFICATE_UNIQUEID, node.Signature.Certificate.SubjectUniqueID);
            }
            if ((comboBoxVerifyResultProperties.SelectedIndex == 3) || (comboBoxVerifyResultProperties.SelectedIndex == 5))
            {
                // Same prefix rule as the subject group. The issuer group has no date of birth
                // row.
                String sIssuer = "";
                if (comboBoxVerifyResultProperties.SelectedIndex == 5) sIssuer = Strings.STRING_ISSUER + " ";
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_COUNTRY, node.Signature.Certificate.Issuer.Country);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_STATEORPROVINCE, node.Signature.Certificate.Issuer.StateOrProvince);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_LOCALITY, node.Signature.Certificate.Issuer.Locality);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_COMMONNAME, node.Signature.Certificate.Issuer.CommonName);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_FIRSTNAME, node.Signature.Certificate.Issuer.Name);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_LASTNAME, node.Signature.Certificate.Issuer.Surname);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_SERIALNUMBER, node.Signature.Certificate.Issuer.SerialNumber);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_EMAIL, node.Signature.Certificate.Issuer.EmailAddress);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_ORGANIZATION, node.Signature.Certificate.Issuer.Organization);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_ORGANIZATION_UNIT, node.Signature.Certificate.Issuer.OrganizationUnit);
                AddVerifyResultProperty(sIssuer + Strings.STRING_CERTIFICATE_UNIQUEID, node.Signature.Certificate.IssuerUniqueID);
            }
            if ((comboBoxVerifyResultProperties.SelectedIndex == 4) || (comboBoxVerifyResultProperties.SelectedIndex == 5))
            {
                // The QC statement rows below appear only when a flag is set or a value is greater
                // than zero. Their labels are literal English text, not entries from Strings.
                AddVerifyResultProperty(Strings.STRING_CERTIFICATE_SERIAL, node.Signature.Certificate.SerialNumberHex);

                if (node.Signature.Certificate.QcStatements.Compliance) AddVerifyResultProperty("Compliance", Strings.STRING_CERTIFICATE_QCS_COMPLIANCE);
                if (node.Signature.Certificate.QcStatements.RetentionPeriod > 0) AddVerifyResultProperty("Retention period", String.Format(Strings.STRING_CERTIFICATE_QCS_RETENTION_PERIOD, node.Signature.Certificate.QcStatements.RetentionPeriod.ToString()));
                if (node.Signature.Certificate.QcStatements.SSCD) AddVerifyResultProperty("SSCD", Strings.STRING_CERTIFICATE_QCS_SSCD);
                // LimitValueDiv and LimitValue are passed as two separate format arguments.
                if (node.Signature.Certificate.QcStatements.LimitValue > 0) AddVerifyResultProperty("Limit value", String.Format(Strings.STRING_CERTIFICATE_QCS_LIMITVALUE, node.Signature.Certificate.QcStatements.LimitValueDiv, node.Signature.Certificate.QcStatements.LimitValue));
                if (node.Signature.Certificate.QcStatements.Seal) AddVerifyResultProperty("Seal", "", true);

                // Splits on '|' and adds one numbered row per piece, starting at 1. For example,
                // "a|b" gives "User notice 1" = a and "User notice 2" = b. Empty pieces from
                // consecutive bars still get rows.
                if ((node.Signature.Certificate.UserNotice != null) && (node.Signature.Certificate.UserNotice != ""))
                {
                    string[] words = node.Signature.Certificate.UserNotice.Split('|');
                    for (int i = 0; i < words.Length; i++)
                    {
                        AddVerifyResultProperty("User notice " + (i+1).ToString(), words[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the tree depth first. It adds a row for this signature with its subject common
        /// name and the SignatureInvalidInfo text, then recurses into the children, so nested
        /// signatures follow their parent. Every child is cast to fcSignatureTreeNode.
        /// </summary>
        private void LoadInvalidSignatures(fcSignatureTreeNode node)
        {
            ListViewItem LVItem = AddVerifyResultProperty(node.Signature.Certificate.Subject.CommonName, SignatureInvalidInfo(node.Signature));
            // AddVerifyResultProperty can return null here, and only a returned item gets the node
            // stored in its Tag.
            if (LVItem != null) LVItem.Tag = node;

            for (int i = 0; i < node.Nodes.Count; i++)
            {
                LoadInvalidSignatures((fcSignatureTreeNode)node.Nodes[i]);
            }
        }

        private void LoadVerifyResultFileProperties(fcFileTreeNode node)
        {
            listViewVerifyResult.Items.Clear();
            // The header and the per-signature rows appear only when the file is neither valid nor
            // marked as not validated. The counter rows below are added in every case.
            if ((!node.Valid) && (!node.NotValidated))
            {
                AddVerifyResultProperty(Strings.STRING_VERIFY_SIGNATURE_INVALID_LIST, "", true);

                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    // Each top-level child is taken as a signature node and walked with all its
                    // descendants.
                    LoadInvalidSignatures((fcSignatureTreeNode)node.Nodes[i]);
                }
            }
            AddVerifyResultProperty(Strings.SIGNATURES_TOTAL, node.SigningStatus.SignaturesTotal);
            AddVerifyResultProperty(Strings.SIGNATURES_VALID, node.SigningStatus.SignaturesValid);
            AddVerifyResultProperty(Strings.SIGNATURES_INVALID, node.SigningStatus.SignaturesInvalid);
            AddVerifyResultProperty(Strings.SIGNATURES_CORRUPT, node.SigningStatus.SignaturesCorrupt);
            AddVerifyResultProperty(Strings.CERTIFICATES_TRUSTED, node.SigningStatus.CertificatesTrusted);
            AddVerifyResultProperty(Strings.CERTIFICATES_NOT_TRUSTED, node.SigningStatus.CertificatesNotTrusted);
            AddVerifyResultProperty(Strings.CERTIFICATES_MAYBE_TRUSTED, node.SigningStatus.CertificatesMaybeTrusted);
            AddVerifyResultProperty(Strings.CERTIFICATES_MAYBE_NOT_TRUSTED, node.SigningStatus.CertificatesMaybeNotTrusted);
            AddVerifyResultProperty(Strings.CERTIFICATES_NOT_VERIFIED, node.SigningStatus.CertificatesNotVerified);
            AddVerifyResultProperty(Strings.CERTIFICATES_NOT_VERIFICABLE, node.SigningStatus.CertificatesNotVerificable);
        }

        /// <summary>
        /// A null node is ignored. A signature node enables the category combo. A file node
        /// disables it, because the file loader does not read the combo.
        /// </summary>
        private void ShowVerifySignaturesNodeInfo(TreeNode node)
        {
            if (node != null)
            {
                if (node is fcSignatureTreeNode)
                {
                    comboBoxVerifyResultProperties.Enabled = true;
                    LoadVerifyResultSignatureProperties((fcSignatureTreeNode)node);
                    listViewVerifyResult.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                }

                if (node is fcFileTreeNode)
                {
                    comboBoxVerifyResultProperties.Enabled = false;
                    LoadVerifyResultFileProperties((fcFileTreeNode)node);

                    // For a valid file, only the first column is sized to its content and the
                    // second column is fixed at 80 pixels. Otherwise both columns are sized to
                    // content.
                    if (((fcFileTreeNode)node).Valid)
                    {
                        listViewVerifyResult.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                        listViewVerifyResult.Columns[1].Width = 80;
                    }
                    else listViewVerifyResult.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
        }

        private void treeViewVerifySignatures_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowVerifySignaturesNodeInfo(e.Node);
        }

        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitLanguage(comboBoxLanguage.SelectedIndex);
        }

        /// <summary>
        /// The month and day boxes reuse the year handler, so all three date boxes go through the
        /// same leave logic.
        /// </summary>
        private void textBoxVerifyMonth_Leave(object sender, EventArgs e)
        {
            textBoxYear_Leave(sender, e);
        }

        private void textBoxVerifyDay_Leave(object sender, EventArgs e)
        {
            textBoxYear_Leave(sender, e);
        }
        /// <summary>
        /// Always returns true, matching the bool-returning method that delaycaller.Call is given.
        /// The filter and suggested file name come from the verify file path. Cancelling the dialog
        /// leaves the text box unchanged.
        /// </summary>
        private bool VerifyTimestampedFileSelectClick()
        {
            openFileDialog1.Filter = FileDialogFilterFromContentFile(textBoxVerifyFile.Text);
            openFileDialog1.FileName = fcUtils.GetContentFilename(textBoxVerifyFile.Text);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxVerifyTimestampedFile.Text = openFileDialog1.FileName;
            }
            return true;
        }

        private void buttonVerifyTimestampedFileSelect_Click(object sender, EventArgs e)
        {
            // The dialog is opened through delaycaller rather than directly inside the click
            // handler.
            delaycaller.Call(VerifyTimestampedFileSelectClick);
        }
        private bool VerifyCertificates()
        {
            // formactivity is created and shown before Verify because fcxverify_OnProgress writes
            // to formactivity. Clicking again before this point has passed would overwrite the
            // shared field.
            formactivity = new FormActivity(Strings.STRING_VERIFY_CERTIFICATES);
            formactivity.Show(this);

            fcxverify.Verify();

            // The tree properties are refreshed before the details are redrawn, so the list shows
            // the new verification state.
            this.treeViewVerifySignatures.SetVerificationProperties();

            formactivity.Close();

            ShowVerifySignaturesNodeInfo(treeViewVerifySignatures.SelectedNode);

            // When fcxverify reports an error, only that message is shown and no summary appears.
            if (!String.IsNullOrEmpty(fcxverify.LastErrorMessage)) fcMessageBox.Show(this, fcxverify.LastErrorMessage, Strings.STRING_ATTENTION);
            else
            {
                // The result text defaults to the KO wording. It becomes OK only if the first root
                // node, cast to fcFileTreeNode, is valid. An invalid root also has its details
                // shown, so the invalid signature list is visible.
                string sResult = Strings.STRING_VERIFY_CERTIFICATES_END_DETAILS_KO;
                if (treeViewVerifySignatures.Nodes.Count > 0)
                {
                    if (((fcFileTreeNode)treeViewVerifySignatures.Nodes[0]).Valid) sResult = Strings.STRING_VERIFY_CERTIFICATES_END_DETAILS_OK;
                    else ShowVerifySignaturesNodeInfo(treeViewVerifySignatures.Nodes[0]);
                }
                fcMessageBox.Show(this, String.Format(Strings.STRING_VERIFY_CERTIFICATES_END, sResult));
                listViewVerifyResult.Select();
            }

            return true;
        }
        private void buttonVerifyCertificates_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while delaycaller reports a call in progress, so verification is
            // not started twice.
            if (!delaycaller.CallInProgress)
            {
                delaycaller.Call(VerifyCertificates);
            }
        }
        private void fcxverify_OnProgress(string AText)
        {
            formactivity.Message = AText;
            // Update repaints the activity form at once, so each progress text appears as soon as
            // it is set.
            formactivity.Update();
        }

        private void comboBoxVerifyResultProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen index is saved under the PageVerifyResult key with create, set and close
            // in that order. The current tree selection is then redrawn using the new category.
            setting.CreateKey(KeyType.PageVerifyResult);
            setting.PageVerifyResultPropertyIndex = comboBoxVerifyResultProperties.SelectedIndex;
            setting.Close();

            ShowVerifySignaturesNodeInfo(treeViewVerifySignatures.SelectedNode);
        }

        private void radioButtonSignReaderLocal_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing happens while settings are loading. Acting only when the button becomes
            // checked means switching between the two radio buttons reloads the readers once, not
            // once per button.
            if ((!settingLoading) & (radioButtonSignReaderLocal.Checked))
            {
                LoadReaders(true);
                InitPageSign3();
            }
        }

        private void radioButtonSignReaderRemote_CheckedChanged(object sender, EventArgs e)
        {
            if ((!settingLoading) & (radioButtonSignReaderRemote.Checked))
            {
                LoadReaders(true);
                InitPageSign3();
            }
        }

        /// <summary>
        /// If WizardControl1 is disabled, it is enabled for the duration of the updates and
        /// disabled again at the end.
        /// </summary>
        private void UpdatePageSign3()
        {
            bool reenabled = false;
            if (!WizardControl1.Enabled)
            {
                WizardControl1.Enabled = true;
                reenabled = true;
            }

            // Username and PIN need at least one reader. The password follows the device combo and
            // the OTP text follows the OTP combo.
            textBoxSignRemoteUsername.Enabled = (comboBoxReaders.Items.Count > 0);
            comboBoxSignReaderDevicename.Enabled = (comboBoxSignReaderDevicename.Items.Count > 0);
            textBoxSignReaderPassword.Enabled = comboBoxSignReaderDevicename.Enabled;
            comboBoxSignReaderOTPID.Enabled = (comboBoxSignReaderOTPID.Items.Count > 0);
            textBoxSignReaderOTP.Enabled = comboBoxSignReaderOTPID.Enabled;
            textBoxSignReaderPin.Enabled = (comboBoxReaders.Items.Count > 0);
            // The null check short-circuits before the cast, so with no OTP selected the SMS
            // button is simply disabled.
            buttonSignReaderOTPSendSMS.Enabled = (comboBoxSignReaderOTPID.SelectedItem != null) && ((fcOTPItem)comboBoxSignReaderOTPID.SelectedItem).IsSMS;

            if (reenabled)
            {
                WizardControl1.Enabled = false;
            }
        }

        /// <summary>
        /// Drops everything loaded for the previous username, including the remote session key.
        /// </summary>
        private void ClearPageSign3()
        {
            comboBoxSignReaderDevicename.Items.Clear();
            comboBoxSignReaderOTPID.Items.Clear();
            textBoxSignReaderPassword.Text = "";
            textBoxSignReaderOTP.Text = "";
            textBoxSignReaderPin.Text = "";
            SignRemoteSessionKey = "";
        }
        private void textBoxSignRemoteUsername_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the username invalidates the devices and OTP entries loaded for the old
            // name, so they are cleared before the control states are recomputed.
            ClearPageSign3();
            UpdatePageSign3();
        }

        /// <summary>
        /// Loads remote data only when a username is typed and a reader is selected. Otherwise it
        /// clears the page. In both cases it ends by selecting the first items where nothing is
        /// selected and updating control states.
        /// </summary>
        private void textBoxSignRemoteUsername_Leave(object sender, EventArgs e)
        {
            string sStatus = "";

            if ((textBoxSignRemoteUsername.Text != "") && (comboBoxReaders.SelectedItem != null))
            {
                formactivity = new FormActivity(Strings.STRING_REMOTE_SERVICE_LOADING);
                try
                {
                    formactivity.Message = ((fcReaderItem)comboBoxReaders.SelectedItem).ToString();
                    formactivity.Show(this);
                    formactivity.Update();

                    bool bSuccess = true;

                    // The reader's IsAutomaticSign flag decides which device loader fills the
                    // device combo. Both loaders report failure text through sStatus.
                    if (((fcReaderItem)comboBoxReaders.SelectedItem).IsAutomaticSign)
                    {
                        if (!fcxmanager.LoadRemoteAutomaticSignDevicesInCombobox(comboBoxSignReaderDevicename, ((fcReaderItem)comboBoxReaders.SelectedItem).Name, textBoxSignRemoteUsername.Text, out sStatus))
                        {
                            // The activity form is hidden before the message box is shown, which
                            // keeps the message box from sitting behind it.
                            formactivity.Hide();
                            fcMessageBox.Show(this, sStatus, Strings.STRING_ATTENTION);
                            bSuccess = false;
                        }
                    }
                    else
                    {
                        if (!fcxmanager.LoadRemoteSignDevicesInCombobox(comboBoxSignReaderDevicename, ((fcReaderItem)comboBoxReaders.SelectedItem).Name, textBoxSignRemoteUsername.Text, out sStatus))
                        {
                            formactivity.Hide();
                            fcMessageBox.Show(this, sStatus, Strings.STRING_ATTENTION);
                            bSuccess = false;
                        }
                    }

                    // The username is stored for the service only after the device list loaded.
                    if (bSuccess) fcxmanager.SetServiceUsername((((fcReaderItem)comboBoxReaders.SelectedItem)).Name, textBoxSignRemoteUsername.Text);

                    // This step runs only after a successful device load. An OTP load failure
                    // shows its message but does not clear bSuccess, and the restore steps below
                    // still run.
                    if ((bSuccess) && (!fcxmanager.LoadRemoteSignOTPDevicesInCombobox(comboBoxSignReaderOTPID, ((fcReaderItem)comboBoxReaders.SelectedItem).Name, textBoxSignRemoteUsername.Text, out sStatus)))
                    {
                        formactivity.Hide();
                        fcMessageBox.Show(this, sStatus, Strings.STRING_ATTENTION);
                    }

                    string sReaderDevicename = "";
                    string sReaderOTPID = "";

                    // Restores the device and OTP names last saved under the PageSign3 key. A name
                    // matches only by exact text, and a name not in the list leaves the selection
                    // unchanged.
                    setting.OpenKey(KeyType.PageSign3);
                    sReaderDevicename = setting.PageSign3ReaderDevicename;
                    sReaderOTPID = setting.PageSign3ReaderOTPID;
                    setting.Close();

                    if (sReaderDevicename != "")
                    {
                        int index = comboBoxSignReaderDevicename.FindStringExact(sReaderDevicename);
                        if (index >= 0) comboBoxSignReaderDevicename.SelectedIndex = index;
                    }

                    if (sReaderOTPID != "")
                    {
                        int index = comboBoxSignReaderOTPID.FindStringExact(sReaderOTPID);
                        if (index >= 0) comboBoxSignReaderOTPID.SelectedIndex = index;
                    }
                }
                finally
                {
                    // The activity form is closed even if a loader throws.
                    formactivity.Close();
                }
            }
            else
            {
                ClearPageSign3();
            }

            // When no saved name matched, the first entry of a non-empty list is selected.
            if ((comboBoxSignReaderDevicename.Items.Count > 0) && (comboBoxSignReaderDevicename.SelectedIndex == -1)) comboBoxSignReaderDevicename.SelectedIndex = 0;
            if ((comboBoxSignReaderOTPID.Items.Count > 0) && (comboBoxSignReaderOTPID.SelectedIndex == -1)) comboBoxSignReaderOTPID.SelectedIndex = 0;
            UpdatePageSign3();            
        }

        private void comboBoxSignReaderOTPID_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePageSign3();

            // Each OTP change is saved, so the next username load can restore this choice by its
            // display text.
            setting.CreateKey(KeyType.PageSign3);
            setting.PageSign3ReaderOTPID = comboBoxSignReaderOTPID.Text;
            setting.Close();
        }

        private void checkBoxSignOptionBase64_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the base64 option rebuilds page 2 of the wizard.
            InitPageSign2();
        }

        private void textBoxCountersignFile_Enter(object sender, EventArgs e)
        {
            // Picks the button triggered by Enter. An empty path selects the file picker. A filled
            // path uses the load-signatures button if it is enabled, or btnNext otherwise.
            if (!String.IsNullOrEmpty(textBoxCountersignFile.Text))
            {
                if (buttonCountersignLoadSignatures.Enabled) AcceptButton = buttonCountersignLoadSignatures;
                else AcceptButton = btnNext;
            }
            else AcceptButton = buttonCountersignFileSelect;
        }
    }
}
