/*
 * Builds the wizard's page list for the chosen operation, switches the UI language, and sets which
 * controls are shown or enabled on each page from the current selections. InitPages clears the
 * pages, adds the set for the checked operation radio button, then calls InitLanguage,
 * InitPageStart and ClearAllFiles in that order. InitLanguage sets the thread cultures and then
 * reapplies resources and refreshes the localized strings. It recreates the verifier only when the
 * manager's language changes. The per-page Init methods read radio buttons, check boxes and combo
 * texts, which are compared against the SIGN_TYPE_ and TIMESTAMP_TYPE_ constants.
 */
namespace quanenor
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using fcControls;
    using fenrovex;
    using WizardTab;

    public partial class FormMain : WizardForm
    {
        private void InitLanguage(int langid)
        {
            // A negative id, such as a SelectedIndex of -1 from a combo with no selection, leaves
            // the culture and every string unchanged.
            if (langid >= 0)
            {
                string cultureName = "it-IT";
                // Only id 1 selects en-US; 0 and any other non-negative id fall back to it-IT.
                if (langid == 1)
                {
                    cultureName = "en-US";
                }
                CultureInfo culture = CultureInfo.GetCultureInfo(cultureName);
                // Both cultures are set before the resources are reapplied, because the resource
                // lookup and InitfcxVerify read the thread's UI culture.
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                // Redrawing of the window is locked while every control's text is replaced; the
                // finally block unlocks it even if a refresh throws.
                LockWindowUpdate(Handle);
                try
                {
                    WinFormsExtensions.ApplyResources(this, null);
                    UpdateLanguageStrings();
                    SetSignTypeInfo();
                    SetTimestampTypeInfo();
                }
                finally
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
                // The verifier is rebuilt only on an actual language change, so repeated calls
                // with the same id keep the existing instance and its OnProgress subscription.
                if (fcxmanager.Language != langid)
                {
                    fcxmanager.Language = langid;
                    InitfcxVerify();
                }
            }
        }

        /// <summary>
        /// Creates the verifier in the language of the current culture and joins its progress
        /// messages to the activity window.
        /// </summary>
        private void InitfcxVerify()
        {
            fcxverify = new fcxVerifyClass();
            // Only the exact culture name it-IT maps to Italian; en-US or any other name gives
            // English.
            fcxverify.Language = Thread.CurrentThread.CurrentUICulture.Name == "it-IT" ? fcx_Language.fcx_Language_Italian : fcx_Language.fcx_Language_English;
            fcxverify.OnProgress += new IfcxVerifyEvents_OnProgressEventHandler(fcxverify_OnProgress);
        }

        private void UpdateLanguageStrings()
        {
            SetPageTitle(WizardControl1.SelectedTab);
            SignFileListClear();
            // Clearing Items resets SelectedIndex to -1, so the current index is saved and
            // restored after the localized items are added. A combo with no prior selection stays
            // unselected.
            int overwriteIndex = comboBoxOverwriteType.SelectedIndex;
            comboBoxOverwriteType.Items.Clear();
            comboBoxOverwriteType.Items.AddRange(new object[]
            {
                Properties.Strings.OVERWRITE_TYPE_ASK,
                Properties.Strings.OVERWRITE_TYPE_ALWAYS,
                Properties.Strings.OVERWRITE_TYPE_NEVER
            });
            if (overwriteIndex >= 0)
            {
                comboBoxOverwriteType.SelectedIndex = overwriteIndex;
            }
            // The six items must stay in this order, because the saved index from settings selects
            // among them by position, from 0 to 5.
            comboBoxVerifyResultProperties.Items.Clear();
            comboBoxVerifyResultProperties.Items.AddRange(new object[]
            {
                Properties.Strings.STRING_SIGNATURE,
                Properties.Strings.STRING_CERTIFICATE,
                Properties.Strings.STRING_CERTIFICATE_SUBJECT,
                Properties.Strings.STRING_CERTIFICATE_ISSUER,
                Properties.Strings.STRING_CERTIFICATE_OTHER,
                Properties.Strings.STRING_ALL
            });
            // The settings key must be opened before the saved index is read and closed right
            // after it.
            setting.OpenKey(KeyType.PageVerifyResult);
            comboBoxVerifyResultProperties.SelectedIndex = setting.PageVerifyResultPropertyIndex;
            setting.Close();
        }

        private void SetPageTitle(TabPage page)
        {
            // A page that matches none of the branches leaves the title text as it was.
            if (page == pageStart)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGESTART;
            }
            else if (page == pageSign1)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGESIGN1;
            }
            else if (page == pageSign2)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGESIGN2;
            }
            else if (page == pageSign3)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGESIGN3;
            }
            else if (page == pageSignResult)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGESIGNRESULT;
            }
            else if (page == pageVerify1)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGEVERIFY1;
            }
            else if (page == pageVerify2)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGEVERIFY2;
            }
            else if (page == pageVerifyResult)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGEVERIFYRESULT;
            }
            else if (page == pageTimestamp1)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGETIMESTAMP1;
            }
            else if (page == pageTimestamp2)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGETIMESTAMP2;
            }
            else if (page == pageTimestampResult)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGETIMESTAMPRESULT;
            }
            else if (page == pageCountersign1)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGECOUNTERSIGN1;
            }
            else if (page == pageCountersign2)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGECOUNTERSIGN2;
            }
            else if (page == pageCountersignResult)
            {
                WizardTitle.Text = Properties.Strings.PAGE_TITLE_PAGECOUNTERSIGNRESULT;
            }
            // The accessible name is copied from the title on every call, so screen readers
            // announce the same text as the visible title.
            WizardControl1.AccessibleName = WizardTitle.Text;
        }

        private void InitControls()
        {
            // MoveFirst runs before the combos are filled and the strings are refreshed, so the
            // wizard starts on its first page.
            WizardControl1.MoveFirst();
            // The separate-file button takes the extract button's position. The two share one slot
            // on the verify result page.
            buttonVerifySeparateFile.Location = buttonVerifyExtractFile.Location;
            labelLanguage.Visible = false;
            comboBoxLanguage.Visible = false;
            comboBoxSignType.Items.Clear();
            // The type combos hold the fixed constants, not localized strings. As a result, the
            // text comparisons in SetSignTypeInfo, SetTimestampTypeInfo and the page Init methods
            // match in either language.
            comboBoxSignType.Items.AddRange(new object[] { SIGN_TYPE_AUTO, SIGN_TYPE_P7M, SIGN_TYPE_PDF, SIGN_TYPE_XML });
            comboBoxTimestampType.Items.Clear();
            comboBoxTimestampType.Items.AddRange(new object[] { TIMESTAMP_TYPE_AdEST, TIMESTAMP_TYPE_PDF, TIMESTAMP_TYPE_TSD, TIMESTAMP_TYPE_TSR, TIMESTAMP_TYPE_TST });
            // UpdateLanguageStrings runs after the fixed lists are filled, so the overwrite and
            // verify-result combos get localized items.
            UpdateLanguageStrings();
        }

        private void InitPages()
        {
            // The page list is rebuilt from scratch each time; if no operation radio button is
            // checked, the wizard is left with no pages.
            WizardControl1.ClearPages();
            if (radioButtonSign.Checked)
            {
                WizardControl1.TabPages.Add(pageSign1);
                WizardControl1.TabPages.Add(pageSign2);
                WizardControl1.TabPages.Add(pageSign3);
                WizardControl1.TabPages.Add(pageSignResult);
            }
            else if (radioButtonVerify.Checked)
            {
                WizardControl1.TabPages.Add(pageVerify1);
                WizardControl1.TabPages.Add(pageVerify2);
                WizardControl1.TabPages.Add(pageVerifyResult);
            }
            else if (radioButtonTimestamp.Checked)
            {
                WizardControl1.TabPages.Add(pageTimestamp1);
                WizardControl1.TabPages.Add(pageTimestamp2);
                WizardControl1.TabPages.Add(pageTimestampResult);
            }
            else if (radioButtonCountersign.Checked)
            {
                WizardControl1.TabPages.Add(pageCountersign1);
                WizardControl1.TabPages.Add(pageCountersign2);
                // The countersign flow reuses the signing device page pageSign3 as its third step,
                // so InitPageSign3 also serves countersigning.
                WizardControl1.TabPages.Add(pageSign3);
                WizardControl1.TabPages.Add(pageCountersignResult);
            }
            WizardControl1.IsAccessible = false;
            // Accessibility is turned off for each page that was just added, as well as for the
            // wizard control itself.
            for (int i = 0; i < WizardControl1.TabPages.Count; i++)
            {
                WizardControl1.TabPages[i].IsAccessible = false;
            }
            // The language is reapplied after the pages are added. That way SetPageTitle, called
            // from UpdateLanguageStrings, sees the new selected page.
            InitLanguage(comboBoxLanguage.SelectedIndex);
            InitPageStart();
            ClearAllFiles();
        }

        private void InitPageStart()
        {
            // Only the combos of the chosen operation stay editable. The overwrite choice is
            // enabled for every operation except verification, which writes no output file.
            comboBoxSignType.Enabled = radioButtonSign.Checked;
            textBoxSignTypeInfo.Enabled = radioButtonSign.Checked;
            comboBoxTimestampType.Enabled = radioButtonTimestamp.Checked;
            textBoxTimestampTypeInfo.Enabled = radioButtonTimestamp.Checked;
            // For example, with Timestamp checked, the sign type controls are disabled, the
            // timestamp controls are enabled and the overwrite combo is enabled.
            comboBoxOverwriteType.Enabled = !radioButtonVerify.Checked;
            SetSignTypeInfo();
            SetTimestampTypeInfo();
        }

        private void SetSignTypeInfo()
        {
            // The checks are independent ifs. If the combo text matches no constant, for example
            // while it is still empty, the info box keeps its previous text.
            if (comboBoxSignType.Text == SIGN_TYPE_AUTO)
            {
                textBoxSignTypeInfo.Text = Properties.Strings.SIGN_TYPE_AUTO_INFO;
            }
            if (comboBoxSignType.Text == SIGN_TYPE_P7M)
            {
                textBoxSignTypeInfo.Text = Properties.Strings.SIGN_TYPE_P7M_INFO;
            }
            if (comboBoxSignType.Text == SIGN_TYPE_PDF)
            {
                textBoxSignTypeInfo.Text = Properties.Strings.SIGN_TYPE_PDF_INFO;
            }
            if (comboBoxSignType.Text == SIGN_TYPE_XML)
            {
                textBoxSignTypeInfo.Text = Properties.Strings.SIGN_TYPE_XML_INFO;
            }
        }

        private void SetTimestampTypeInfo()
        {
            // As in SetSignTypeInfo, text that matches none of the five constants leaves the info
            // box unchanged.
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_AdEST)
            {
                textBoxTimestampTypeInfo.Text = Properties.Strings.TIMESTAMP_TYPE_AdEST;
            }
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_PDF)
            {
                textBoxTimestampTypeInfo.Text = Properties.Strings.TIMESTAMP_TYPE_PDF_INFO;
            }
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_TSD)
            {
                textBoxTimestampTypeInfo.Text = Properties.Strings.TIMESTAMP_TYPE_TSD_INFO;
            }
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_TST)
            {
                textBoxTimestampTypeInfo.Text = Properties.Strings.TIMESTAMP_TYPE_TST_INFO;
            }
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_TSR)
            {
                textBoxTimestampTypeInfo.Text = Properties.Strings.TIMESTAMP_TYPE_TSR_INFO;
            }
        }

        private void InitPageSign1()
        {
        }

        private void InitPageSign2()
        {
            // WinForms reports a child's Enabled as false while its parent is disabled. The wizard
            // is briefly re-enabled so that reading checkBoxSignOptionPDFLogo.Enabled below
            // returns the value just assigned.
            bool reenabled = false;
            if (!WizardControl1.Enabled)
            {
                WizardControl1.Enabled = true;
                reenabled = true;
            }
            buttonSignTimestampService.Enabled = checkBoxSignOptionTimestamp.Checked;
            // The PDF logo is offered for an explicit PDF type. It is also offered for the Auto
            // type when FileToSignInPDF reports true. With P7M or XML chosen, it is disabled.
            checkBoxSignOptionPDFLogo.Enabled = comboBoxSignType.Text == SIGN_TYPE_PDF || (comboBoxSignType.Text == SIGN_TYPE_AUTO && FileToSignInPDF());
            // The logo options button needs the check box to be both enabled and checked. For
            // example, if the box is checked but the type is XML, the button is disabled.
            buttonSignPDFLogoOptions.Enabled = checkBoxSignOptionPDFLogo.Enabled && checkBoxSignOptionPDFLogo.Checked;
            checkBoxSignOptionBase64.Enabled = comboBoxSignType.Text == SIGN_TYPE_P7M || (comboBoxSignType.Text == SIGN_TYPE_AUTO && FileToSignInP7M());
            // The wizard's disabled state is restored only if this method changed it.
            if (reenabled)
            {
                WizardControl1.Enabled = false;
            }
        }

        private void InitPageSign3()
        {
            // The username, device, password and OTP controls appear only for a remote reader; the
            // PIN controls appear only for a local one.
            textBoxSignRemoteUsername.Visible = radioButtonSignReaderRemote.Checked;
            labelSignRemoteUsername.Visible = radioButtonSignReaderRemote.Checked;
            comboBoxSignReaderDevicename.Visible = radioButtonSignReaderRemote.Checked;
            labelSignReaderUsername.Visible = radioButtonSignReaderRemote.Checked;
            labelSignRemotePassword.Visible = radioButtonSignReaderRemote.Checked;
            textBoxSignReaderPassword.Visible = radioButtonSignReaderRemote.Checked;
            // The null check runs before the cast, so the OTP fields stay hidden when no reader is
            // selected. They are also hidden for readers flagged as automatic sign.
            textBoxSignReaderOTP.Visible = radioButtonSignReaderRemote.Checked && comboBoxReaders.SelectedItem != null && !((fcReaderItem)comboBoxReaders.SelectedItem).IsAutomaticSign;
            labelSignRemoteOTP.Visible = textBoxSignReaderOTP.Visible;
            buttonSignReaderOTPSendSMS.Visible = textBoxSignReaderOTP.Visible;
            labelSignRemoteOTPID.Visible = textBoxSignReaderOTP.Visible;
            comboBoxSignReaderOTPID.Visible = textBoxSignReaderOTP.Visible;
            // The PIN field is moved into the username slot, because the local and remote controls
            // are never shown together.
            textBoxSignReaderPin.Location = textBoxSignRemoteUsername.Location;
            labelSignReaderPin.Location = labelSignRemoteUsername.Location;
            textBoxSignReaderPin.Visible = radioButtonSignReaderLocal.Checked;
            labelSignReaderPin.Visible = textBoxSignReaderPin.Visible;
            // The readers list can be refreshed only in local mode.
            buttonSignReadersUpdate.Enabled = radioButtonSignReaderLocal.Checked;
            UpdatePageSign3();
        }

        private void InitPageVerifyResult()
        {
            // The extract button is shown for P7M files and the separate button for TSD files. The
            // open-after check box appears when either button is shown.
            buttonVerifyExtractFile.Visible = fcUtils.IsP7M(textBoxVerifyFile.Text);
            buttonVerifySeparateFile.Visible = fcUtils.IsTSD(textBoxVerifyFile.Text);
            checkBoxVerifyOpenAfterExtraction.Visible = buttonVerifyExtractFile.Visible || buttonVerifySeparateFile.Visible;
            // When only the separate button is visible, it moves into the extract button's slot so
            // that it is not left at a gap.
            if (!buttonVerifyExtractFile.Visible && buttonVerifySeparateFile.Visible)
            {
                buttonVerifySeparateFile.Location = buttonVerifyExtractFile.Location;
            }
            if (buttonVerifySeparateFile.Visible)
            {
                // The check box is placed 5 pixels to the right of the visible button. For
                // example, a button at X 10 with width 100 puts it at X 115, on the same row.
                checkBoxVerifyOpenAfterExtraction.Location = new Point(buttonVerifySeparateFile.Location.X + buttonVerifySeparateFile.Size.Width + 5, buttonVerifySeparateFile.Location.Y);
                checkBoxVerifyOpenAfterExtraction.Text = Properties.Strings.STRING_VERIFY_OPEN_AFTER_SEPARATION;
                checkBoxVerifyOpenAfterExtraction.AccessibleName = checkBoxVerifyOpenAfterExtraction.Text;
            }
            // This block runs after the separate-file block. If both buttons are visible, the
            // check box ends up next to the extract button with the extraction text.
            if (buttonVerifyExtractFile.Visible)
            {
                checkBoxVerifyOpenAfterExtraction.Location = new Point(buttonVerifyExtractFile.Location.X + buttonVerifyExtractFile.Size.Width + 5, buttonVerifyExtractFile.Location.Y);
                checkBoxVerifyOpenAfterExtraction.Text = Properties.Strings.STRING_VERIFY_OPEN_AFTER_EXTRACTION;
                checkBoxVerifyOpenAfterExtraction.AccessibleName = checkBoxVerifyOpenAfterExtraction.Text;
            }
        }

        private void InitPageVerify1()
        {
            // The timestamped-file panel is shown only when the chosen file is a TST or TSR
            // timestamp.
            panelVerifyTimestampedFile.Visible = fcUtils.IsTST(textBoxVerifyFile.Text) || fcUtils.IsTSR(textBoxVerifyFile.Text);
        }

        private void InitPageVerify2(bool reset)
        {
            // The date and time fields can be edited only when a specific date and time is chosen.
            textBoxVerifyDay.Enabled = radioButtonVerifyDateTime.Checked;
            textBoxVerifyMonth.Enabled = radioButtonVerifyDateTime.Checked;
            textBoxVerifyYear.Enabled = radioButtonVerifyDateTime.Checked;
            textBoxVerifyHour.Enabled = radioButtonVerifyDateTime.Checked;
            textBoxVerifyMinute.Enabled = radioButtonVerifyDateTime.Checked;
            // With Today selected, the fields are filled with the current date and time down to
            // the minute. The method then returns, so the reset flag has no effect.
            if (radioButtonVerifyToday.Checked)
            {
                DateTime now = DateTime.Now;
                textBoxVerifyDay.Value = now.Day;
                textBoxVerifyMonth.Value = now.Month;
                textBoxVerifyYear.Value = now.Year;
                textBoxVerifyHour.Value = now.Hour;
                textBoxVerifyMinute.Value = now.Minute;
                return;
            }
            // The fields are cleared only on request. Otherwise values the user typed earlier are
            // kept when the page is shown again.
            if (reset)
            {
                textBoxVerifyDay.Text = "";
                textBoxVerifyMonth.Text = "";
                textBoxVerifyYear.Text = "";
                textBoxVerifyHour.Text = "";
                textBoxVerifyMinute.Text = "";
            }
        }

        private void InitPageTimestamp1()
        {
            // Signatures can be picked from the tree only for the AdES-T type. In that mode the
            // file path is read-only and is set through the file selection button.
            treeViewTimestampSignatures.Visible = comboBoxTimestampType.Text == TIMESTAMP_TYPE_AdEST;
            labelTimestampSigatures.Visible = treeViewTimestampSignatures.Visible;
            buttonTimestampLoadSignatures.Visible = treeViewTimestampSignatures.Visible;
            textBoxTimestampFile.ReadOnly = treeViewTimestampSignatures.Visible;
        }

        private void InitPageTimestamp2()
        {
            // The wizard is re-enabled for the same reason as in InitPageSign2: the Enabled value
            // of the PDF logo check box is read back on the next lines.
            bool reenabled = false;
            if (!WizardControl1.Enabled)
            {
                WizardControl1.Enabled = true;
                reenabled = true;
            }
            // Base64 output is available for the TSD, TSR and TST types. It is also available for
            // any type when the chosen file is a P7M, for example an AdES-T timestamp on a P7M
            // file.
            checkBoxTimestampOptionBase64.Enabled = comboBoxTimestampType.Text == TIMESTAMP_TYPE_TSD || comboBoxTimestampType.Text == TIMESTAMP_TYPE_TSR || comboBoxTimestampType.Text == TIMESTAMP_TYPE_TST || fcUtils.IsP7M(textBoxTimestampFile.Text);
            // Only the PDF timestamp type offers a logo, and its options button also needs the box
            // to be checked.
            checkBoxTimestampOptionPDFLogo.Enabled = comboBoxTimestampType.Text == TIMESTAMP_TYPE_PDF;
            buttonTimestampPDFLogoOptions.Enabled = checkBoxTimestampOptionPDFLogo.Enabled && checkBoxTimestampOptionPDFLogo.Checked;
            if (reenabled)
            {
                WizardControl1.Enabled = false;
            }
        }

        private void InitPageCountersign1()
        {
        }

        private void InitPageCountersign2()
        {
        }
    }
}
