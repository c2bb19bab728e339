/*
 * Drives the wizard's signing, verification, timestamping and countersigning pages, and keeps the
 * form's choices across runs. OnWizUpdate runs on every page arrival. It sets the window title,
 * the default and Back buttons and the focused control, and on result pages it performs the
 * operation: timestamping and countersigning inline, signing handed to delaycaller. Options for
 * fcxmanager are passed as one string of "name=value;" pairs built by Param and its helpers, with
 * the settings builder's SaveToParams output appended last. Output bytes are written through
 * SaveBufferToFile, which follows the overwrite mode chosen in comboBoxOverwriteType. Control
 * values are saved to settings keys when the form closes and restored when it loads.
 */
using System;
using System.IO;
using fenrovex;
using WizardTab;
using System.Windows.Forms;
using fcControls;
using System.Globalization;
using System.Text.RegularExpressions;

namespace quanenor
{
    public partial class FormMain : WizardForm
    {
       /// <summary>
       /// Runs each time the wizard shows a page. Each page-specific block is a separate if, and at
       /// most one matches because pTabPage is a single page, so their order does not matter. The
       /// shared setup at the top (enabling the wizard and Cancel, refreshing the title and page
       /// title) always runs first. All of it sits inside try so that the finally block below
       /// always releases the window redraw lock.
       /// </summary>
       protected override void OnWizUpdate(WizardControl pWizardControl, WizardTabPage pTabPage)
       {
          try
          {
             WizardControl1.Enabled = true;
             this.btnCancel.Enabled = true;

             // The accessible name mirrors the title, so screen readers announce the same
             // application name and version that the caption shows.
             this.Text = APPLICATION_NAME + " " + this.AppVersion;
             this.AccessibleName = this.Text;

             SetPageTitle(pTabPage);

             // On the final page Enter maps to Finish, and on every other page to Next. Back stays
             // usable on the last page only when that page is the verification result, so the user
             // can go back and pick another verification date.
             WizardTabPage lastpage = WizardControl1.FindLastPage();
             if (pTabPage == lastpage)
             {
                this.AcceptButton = this.btnFinish;

                if (pTabPage == pageVerifyResult)
                {
                   this.btnBack.Enabled = true;
                }
                else
                {
                   this.btnBack.Enabled = false;
                }
             }
             else
             {
                this.AcceptButton = this.btnNext;
             }

             // Middle pages always get Back enabled. On pageStart this code leaves Back exactly as
             // it found it.
             if (pTabPage != pageStart && pTabPage != lastpage)
             {
                this.btnBack.Enabled = true;
             }

             // Focus goes to whichever operation radio button is already checked. Selecting an
             // unchecked radio button can check it, so focusing a fixed button here could change
             // the chosen operation.
             if (pTabPage == pageStart)
             {
                if (this.radioButtonSign.Checked)
                {
                   this.radioButtonSign.Select();
                }
                else if (this.radioButtonVerify.Checked)
                {
                   this.radioButtonVerify.Select();
                }
                else if (this.radioButtonTimestamp.Checked)
                {
                   this.radioButtonTimestamp.Select();
                }
                else if (this.radioButtonCountersign.Checked)
                {
                   this.radioButtonCountersign.Select();
                }
             }

             if (pTabPage == pageSign1)
             {
                this.listBoxSignFiles.Select();
             }

             if (pTabPage == pageSign2)
             {
                this.checkBoxSignOptionTimestamp.Select();
             }

             if (pTabPage == pageSign3)
             {
                if (this.radioButtonSignReaderLocal.Checked)
                {
                   this.radioButtonSignReaderLocal.Select();
                }
                else
                {
                   this.radioButtonSignReaderRemote.Select();
                }

                // When remote signing is chosen, a username is present and no device names are
                // loaded yet, this runs the username box's Leave handler with null sender and
                // args. The same logic that runs when the user leaves that box then fills the
                // device list, without waiting for a focus change.
                if (this.radioButtonSignReaderRemote.Checked && this.textBoxSignRemoteUsername.Text != "" && this.comboBoxSignReaderDevicename.Items.Count == 0)
                {
                   this.textBoxSignRemoteUsername_Leave(null, null);
                }
             }

             // Clears the previous output, zeroes the progress bar and disables Finish before
             // signing starts. Sign is passed to delaycaller.Call rather than called directly, so
             // the page is set up before signing begins.
             if (pTabPage == pageSignResult)
             {
                this.textBoxSignResult.Text = "";
                this.labelSignCurrentFile.Text = "";
                this.progressBarSign.Value = 0;
                this.progressBarSign.Select();
                this.btnFinish.Enabled = false;

                delaycaller.Call(this.Sign);
             }

             if (pTabPage == pageVerify1)
             {
                this.textBoxVerifyFile.Select();
             }

             if (pTabPage == pageVerify2)
             {
                if (this.radioButtonVerifyToday.Checked)
                {
                   this.radioButtonVerifyToday.Select();
                }
                else
                {
                   this.radioButtonVerifyDateTime.Select();
                }
             }

             DateTime verifyDate;
             // If the chosen date differs from the one fcxverify last used, its cached state and
             // the result lists are cleared. The tree is loaded only when it has no nodes and the
             // file exists, so coming back to this page with the same date keeps the earlier
             // result instead of verifying again.
             if (pTabPage == pageVerifyResult)
             {
                verifyDate = this.GetVerificationDate();
                if (DateTime.Compare(fcxverify.VerifyDate, verifyDate) != 0)
                {
                   fcxverify.Clear();
                   fcxverify.VerifyDate = verifyDate;
                   this.VerifyListsClear();
                }

                if (treeViewVerifySignatures.Nodes.Count == 0 && File.Exists(this.textBoxVerifyFile.Text))
                {
                   fcxmanager.LoadSignaturesInTreeView(this.treeViewVerifySignatures, fcxverify, true, this.textBoxVerifyFile.Text, "");
                   treeViewVerifySignatures.SetVerificationProperties();

                   // The first root node is selected only when the load produced at least one
                   // node. Indexing Nodes[0] on an empty tree would throw.
                   if (treeViewVerifySignatures.Nodes.Count>0)
                   {
                      treeViewVerifySignatures.SelectedNode = treeViewVerifySignatures.Nodes[0];
                   }
                }
                this.treeViewVerifySignatures.Select();
             }

             if (pTabPage == pageTimestamp1)
             {
                this.textBoxTimestampFile.Select();
             }

             if (pTabPage == pageTimestamp2)
             {
                this.buttonTimestampTimestampService.Select();
             }

             // Timestamping runs synchronously as this page is shown. The parameter string is
             // built in a fixed order: TSA credentials, then format-specific entries, then the
             // builder's serialized settings. The builder flags set here, together with those set
             // inside TimestampServiceParams and LogoPDFParams, only reach the string through the
             // final SaveToParams call.
             if (pTabPage == pageTimestampResult)
             {
                textBoxTimestampResult.Text = "";
                fcxSettingParamsBuilder fcxsettingparambuilder = new fcxSettingParamsBuilderClass();
                fcxsettingparambuilder.SignatureXMLOriginal = true;
                fcxsettingparambuilder.SignaturePdfOriginal = true;
                fcxsettingparambuilder.SignatureNoPdfSignInfo = true;
                
                fcxsettingparambuilder.EncodeTimestampFileInBase64 = this.checkBoxTimestampOptionBase64.Checked;
                fcxsettingparambuilder.SignatureNoShowPdfLogo = !this.checkBoxTimestampOptionPDFLogo.Checked;
                
                string filename = this.textBoxTimestampFile.Text;
                string errormessage = "";
                string parameter = TimestampServiceParams(fcxsettingparambuilder);
                // AdES-T applies only to a signature the user picked in the tree. The
                // TimestampFormat entry is CADEST for a P7M file and XADEST for an XML file. A
                // file that is neither gets no TimestampFormat entry, but the selected signature's
                // index is still sent.
                if ((comboBoxTimestampType.Text == TIMESTAMP_TYPE_AdEST) && treeViewTimestampSignatures.SelectedNode != null)
                {
                   // cades
                   if (fcUtils.IsP7M(textBoxTimestampFile.Text))
                   {
                      parameter += Param("TimestampFormat", "CADEST");
                   }
                   //xades
                   else if (fcUtils.IsXML(textBoxTimestampFile.Text))
                   {
                      parameter += Param("TimestampFormat", "XADEST");
                   }
                   parameter += Param("SignatureIndex", ((fcSignatureTreeNode)treeViewTimestampSignatures.SelectedNode).Signature.SignatureIndex.ToString());
                }
                // For PDF timestamps, logo parameters are appended only when the PDF logo option
                // is checked. The builder's SignatureNoShowPdfLogo flag, set above, is already its
                // inverse.
                if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_PDF)
                {
                   parameter += Param("TimestampFormat", TIMESTAMP_TYPE_PDF);
                   //Gestione del LOGO del PDF
                   if (this.checkBoxTimestampOptionPDFLogo.Checked)
                   {
                      parameter += LogoPDFParams(fcxsettingparambuilder);
                   }
                }

                // Detached timestamp formats add their extension to the input name, so "a.pdf"
                // becomes "a.pdf.tsd". The other formats keep the input path as the target, and
                // SaveBufferToFile then decides whether the input may be overwritten.
                if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_TSD)
                {
                   parameter += Param("TimestampFormat", TIMESTAMP_TYPE_TSD);
                   filename += ".tsd";
                }
                if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_TSR)
                {
                   parameter += Param("TimestampFormat", TIMESTAMP_TYPE_TSR);
                   filename += ".tsr";
                }
                if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_TST)
                {
                   parameter += Param("TimestampFormat", TIMESTAMP_TYPE_TST);
                   filename += ".tst";
                }

                parameter+= fcxsettingparambuilder.SaveToParams();
                
                //Applico la marca.
                byte[] timestamped;
                // The whole input file is read into memory and passed to fcxmanager.Timestamp. On
                // success the returned bytes are saved. On failure the manager's error text is
                // formatted into the failure message.
                if (fcxmanager.Timestamp(File.ReadAllBytes(this.textBoxTimestampFile.Text), out timestamped, parameter, out errormessage))
                {
                   string result = SaveBufferToFile(timestamped, this.textBoxTimestampFile.Text, filename);
                   // SaveBufferToFile returns an empty string only after a successful write. Any
                   // other text, whether a user cancel or a write error, is shown as is.
                   if (result == "")
                   {
                      this.textBoxTimestampResult.Text = Properties.Strings.STRING_TIMESTAMP_RESULT_SUCCESS;
                   }
                   else
                   {
                      this.textBoxTimestampResult.Text = result;
                   }
                }
                else
                {
                   this.textBoxTimestampResult.Text = String.Format(Properties.Strings.STRING_TIMESTAMP_RESULT_FAILS, errormessage);
                }
                this.textBoxTimestampResult.Select();
             }

             if (pTabPage == pageCountersign1)
             {
                this.textBoxCountersignFile.Select();
             }

             if (pTabPage == pageCountersign2)
             {
                this.checkBoxCountersignOptionBase64.Select();
             }

             // Countersigning happens only when a signature node is selected. Otherwise the result
             // box stays empty and only receives focus.
             if (pTabPage == pageCountersignResult)
             {
                textBoxCountersignResult.Text = "";

                if (treeViewCountersignSignatures.SelectedNode != null)
                {
                   fcxSettingParamsBuilder fcxsettingparambuilder = new fcxSettingParamsBuilderClass();
                   fcxsettingparambuilder.SignatureXMLOriginal = true;
                   fcxsettingparambuilder.EncodeSignedFileInBase64 = checkBoxCountersignOptionBase64.Checked;

                   string errormessage = "";
                   // The signer's reader credentials come first, then the target signature's
                   // index, then the builder's serialized options.
                   string parameter = SigningCertificateParams();
                   parameter += Param("SignatureIndex", ((fcSignatureTreeNode)treeViewCountersignSignatures.SelectedNode).Signature.SignatureIndex.ToString());
                   parameter += fcxsettingparambuilder.SaveToParams();
                   
                   byte[] countersigned;
                   if (fcxmanager.Countersign(File.ReadAllBytes(this.textBoxCountersignFile.Text), out countersigned, parameter, out errormessage))
                   {
                      // The input path is passed both as source and as target. With overwrite mode
                      // 1 this writes over the input without asking, while mode 0 asks first
                      // because the file exists.
                      string result = SaveBufferToFile(countersigned, this.textBoxCountersignFile.Text, this.textBoxCountersignFile.Text);
                      if (result == "")
                      {
                         this.textBoxCountersignResult.Text = Properties.Strings.STRING_COUNTERSIGN_RESULT_SUCCESS;
                      }
                      else
                      {
                         this.textBoxCountersignResult.Text = result;
                      }
                   }
                   else
                   {
                      this.textBoxCountersignResult.Text = String.Format(Properties.Strings.STRING_COUNTERSIGN_RESULT_FAILS, errormessage);
                   }
                }
                this.textBoxCountersignResult.Select();
             }

          }
          finally
          {
             // Releases the redraw lock that OnWizMoveNext, OnWizMoveBack and OnWizFinished take
             // with LockWindowUpdate(this.Handle). Unlocking in finally means an exception during a
             // page update cannot leave the window frozen.
             LockWindowUpdate(IntPtr.Zero);
          }
       }

       //assemblaggio stringa di firma
       private string Param(string name, string value)
       {
          // Empty or null values produce no entry at all, so optional settings drop out of the
          // parameter string. For example, Param("Pin", "1234") gives "Pin=1234;" and Param("Pin",
          // "") gives "".
          if (string.IsNullOrEmpty(value)) return "";

         return String.Format(name + "={0};", value);
      }

       /// <summary>
       /// Writes buffer to a path derived from targetfile according to comboBoxOverwriteType and
       /// returns "" on success or a message otherwise. filein is used only to tell whether the
       /// target is the input file itself. The result starts as the user-cancel message, and that
       /// message is returned whenever no path is chosen.
       /// </summary>
       private string SaveBufferToFile(byte[] buffer, string filein, string targetfile)
       {
          string result = Properties.Strings.STRING_USER_CANCEL + " : file " + targetfile;
          string filename = targetfile;

          // && binds tighter than ||, so the user is asked in two cases: in mode 0 whenever the
          // target exists, and in mode 1 when the target exists and differs from the input file
          // (compared case-insensitively). In mode 1, writing back over the input file itself
          // therefore happens without a prompt.
          if (comboBoxOverwriteType.SelectedIndex == 0 && File.Exists(filename) ||
              comboBoxOverwriteType.SelectedIndex == 1 && String.Compare(filein, targetfile, true)!=0 && File.Exists(filename)
          )          
          {//Ask user
             // Answering Yes overwrites targetfile. Answering No opens a save dialog filtered to
             // the target's extension. If that dialog is cancelled, filename stays empty and
             // nothing is written.
             filename = "";
             if (fcMessageBox.Show(this, String.Format(Properties.Strings.STRING_FILE_EXISTS, Path.GetFileName(targetfile)), Properties.Strings.STRING_ATTENTION, MessageBoxButtons.YesNo) == DialogResult.No)
             {
                saveFileDialog1.Filter = FileDialogFilterFromFile(targetfile);
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(targetfile);
                saveFileDialog1.FileName = Path.GetFileName(targetfile);
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                   filename = saveFileDialog1.FileName;
                }
             }
             else
             {
                filename = targetfile;
             }
          }
          else if (comboBoxOverwriteType.SelectedIndex == 2 && File.Exists(filename))
          {//append number
             bool FileExists = true;
             string targetfilename = Path.GetFileName(targetfile);
             string targetfileext = "";

             Regex fcwregex = new Regex(@"\(fcw_\d+\)", RegexOptions.IgnoreCase);
             targetfilename = fcwregex.Replace(targetfilename,"");

             // Collects trailing three-character dot parts as the extension, stopping at the first
             // part of another length or at the first part of the name. For "contract.pdf.p7m" the
             // parts are contract, pdf and p7m: p7m gives ".p7m", pdf gives ".pdf.p7m", and index
             // 0 stops the loop, leaving the base name "contract".
             if (targetfilename.IndexOf('.')>0)
             {
                //Ext
                string[] targetfileext_array = targetfilename.Split('.');
                for (int i = targetfileext_array.Length - 1; i >= 0; i--)
                {
                   if (targetfileext_array[i].Length != 3 || i <= 0) break;                   
                   targetfileext = '.' + targetfileext_array[i] + targetfileext;
                }
                targetfilename = targetfilename.Replace(targetfileext, "");
             }

             // FileExists starts true, so the loop body runs at least once and the name always
             // gets a number. Continuing the example, the first try is "contract(fcw_1).pdf.p7m"
             // in the target's folder; if that exists, v becomes 2 and the next try is "(fcw_2)",
             // and so on until a free name is found.
             int v = 1;
             while (FileExists || File.Exists(filename))
             {
                filename = Path.GetDirectoryName(filename) + @"\" + targetfilename + "(fcw_" + v.ToString() + ")" + targetfileext;
                FileExists = false;
                v++;
             }
          }

          // Any exception from the write becomes a localized error naming the path. A successful
          // write clears result to "".
          if (filename != "")
          {
             try
             {
                File.WriteAllBytes(filename, buffer);
                result = "";
             }
             catch (Exception)
             {
                result = String.Format(Properties.Strings.STRING_FILE_WRITE_ERROR, filename);
             }
          }
          return result;
       }


       /// <summary>
       /// Builds the reader and credential part of the parameter string. A reader must be selected,
       /// because SelectedItem is cast and dereferenced directly. Empty PIN, password, OTP or
       /// session key fields drop out through Param. OtpRSId is added only when an OTP entry is
       /// selected.
       /// </summary>
       private string SigningCertificateParams()
       {
          string parameter = Param("Readername", ((fcReaderItem)this.comboBoxReaders.SelectedItem).Name);
          parameter += Param("Pin", this.textBoxSignReaderPin.Text);
          parameter += Param("UsernameRS", this.comboBoxSignReaderDevicename.Text);
          parameter += Param("PasswordRS", this.textBoxSignReaderPassword.Text);
          parameter += Param("OtpRS", this.textBoxSignReaderOTP.Text);
          parameter += Param("SessionKeyRS", this.SignRemoteSessionKey);
          if (comboBoxSignReaderOTPID.SelectedItem != null)
          {
             parameter += Param("OtpRSId", ((fcOTPItem)comboBoxSignReaderOTPID.SelectedItem).Id.ToString());
          }
          return parameter;
       }

       private string TimestampServiceParams(fcxSettingParamsBuilder paramsetting)
       {
          // Sets TimestampNoParams on the caller's builder as a side effect. The TSA URL and
          // credentials are read from the TimestampService key, which must be closed again before
          // another key is opened.
          paramsetting.TimestampNoParams = true;

          setting.OpenKey(KeyType.TimestampService);
          string parameter = Param("UrlTSA", setting.TimestampServiceURL);
          parameter += Param("UsernameTSA", setting.TimestampServiceUsername);
          parameter += Param("PasswordTSA", setting.TimestampServicePassword);
          setting.Close();
          return parameter;
       }

       private string LogoPDFParams(fcxSettingParamsBuilder paramsetting)
       {
          // Sets the logo placement and text flags and the logo image on the caller's builder. The
          // returned string carries the widget text settings. WidgetPDFAutoText is the inverse of
          // the custom-text setting: "0" when custom text is used, "1" otherwise.
          paramsetting.PdfLogoAutoPosition = true;
          paramsetting.PdfLogoNoCustomText = true;

          setting.OpenKey(KeyType.LogoPDF);
          paramsetting.PdfLogoShowText = setting.LogoPDFShowText;
          paramsetting.PdfLogoFile = setting.LogoPDFImageFile;

          string parameter = "";

          parameter += Param("WidgetPDFAutoText", (setting.LogoPDFCustomText() ? "0" : "1"));

          // The header, titles and texts are sent only in custom-text mode. Otherwise the widget
          // text comes from the automatic mode.
          if (setting.LogoPDFCustomText())
          {
             parameter += Param("WidgetPDFHeader", setting.LogoPDFCustomTextHeader);
             parameter += Param("WidgetPDFTitle1", setting.LogoPDFCustomTextTitle1);
             parameter += Param("WidgetPDFText1", setting.LogoPDFCustomTextText1());
             parameter += Param("WidgetPDFTitle2", setting.LogoPDFCustomTextTitle2);
             parameter += Param("WidgetPDFText2", setting.LogoPDFCustomTextText2());
          }
          // The all-pages flag maps to "1" or "0", and automatic font sizing is always requested.
          parameter += Param("ShowPdfSignatureOnAllPages", (setting.LogoPDFAllPage ? "1" : "0")); 
          parameter += Param("WidgetPDFAutoFontSize", "1");

          setting.Close();
          return parameter;
       }

       /// <summary>
       /// Takes the redraw lock, which the finally block of OnWizUpdate releases when the first
       /// page is shown. It then resets the Next-pressed flag, clears the files chosen on every
       /// path and returns to the first page, so the wizard can be run again without restarting.
       /// </summary>
       protected override void OnWizFinished(WizardControl pWizardControl, System.ComponentModel.CancelEventArgs e)
       {
          LockWindowUpdate(this.Handle);

          this.btnBack.Enabled = true;
          this._buttonNextPressed = false;

          ClearAllFiles();
          WizardControl1.MoveFirst();
       }

       /// <summary>
       /// Closing the form goes through FormMain_FormClosing, so cancelling the wizard still asks
       /// for confirmation unless _forceclose is set.
       /// </summary>
       protected override void OnWizCancelled(WizardControl pWizardControl, System.ComponentModel.CancelEventArgs e)
       {
          this.Close();
       }

       /// <summary>
       /// Writes each page's control state under its own settings key, one CreateKey and Close pair
       /// per key. Each Close has to come before the next key is created. LoadForm reads the same
       /// keys and properties back.
       /// </summary>
       private void SaveForm()
       {
          setting.CreateKey(KeyType.PageStart);
          setting.PageStartSign = this.radioButtonSign.Checked;
          setting.PageStartTimestamp = this.radioButtonTimestamp.Checked;
          setting.PageStartCountersign = this.radioButtonCountersign.Checked;
          setting.PageStartVerify = this.radioButtonVerify.Checked;

          setting.PageStartSignType = this.comboBoxSignType.SelectedIndex;
          setting.PageStartTimestampType = this.comboBoxTimestampType.SelectedIndex;
          setting.PageStartOverwrite = this.comboBoxOverwriteType.SelectedIndex;
          setting.PageStartLanguageId = this.comboBoxLanguage.SelectedIndex;
          setting.Close();

          setting.CreateKey(KeyType.PageSign2);
          setting.PageSign2Timestamp = this.checkBoxSignOptionTimestamp.Checked;
          setting.PageSign2Base64 = this.checkBoxSignOptionBase64.Checked;
          setting.PageSign2PDFLogo = this.checkBoxSignOptionPDFLogo.Checked;
          setting.Close();

          setting.CreateKey(KeyType.PageSign3);
          setting.PageSign3ReaderLocal = this.radioButtonSignReaderLocal.Checked;
          setting.PageSign3ReaderRemote = this.radioButtonSignReaderRemote.Checked;
          setting.Close();

          setting.CreateKey(KeyType.PageVerify2);
          setting.PageVerify2Today = this.radioButtonVerifyToday.Checked;
          setting.PageVerify2DateTime = this.radioButtonVerifyDateTime.Checked;
          setting.Close();

          setting.CreateKey(KeyType.PageVerifyResult);
          setting.PageVerifyResultOpenAfterExtraction = this.checkBoxVerifyOpenAfterExtraction.Checked;
          setting.Close();

          setting.CreateKey(KeyType.PageTimestamp2);
          setting.PageTimestamp2Base64 = this.checkBoxTimestampOptionBase64.Checked;
          setting.PageTimestamp2PDFLogo = this.checkBoxTimestampOptionPDFLogo.Checked;
          setting.Close();

          setting.CreateKey(KeyType.PageCountersign2);
          setting.PageCountersign2Base64 = this.checkBoxCountersignOptionBase64.Checked;
          setting.Close();
       }

       /// <summary>
       /// settingLoading is true for the whole restore and is reset in finally even if a read
       /// throws. Setting the radio buttons here raises their CheckedChanged handlers, which call
       /// InitPages.
       /// </summary>
       private void LoadForm()
       {
          settingLoading = true;
          try
          {
             setting.OpenKey(KeyType.PageStart);
             this.radioButtonSign.Checked = setting.PageStartSign;
             this.radioButtonTimestamp.Checked = setting.PageStartTimestamp;
             this.radioButtonCountersign.Checked = setting.PageStartCountersign;
             this.radioButtonVerify.Checked = setting.PageStartVerify;
             
             this.comboBoxSignType.SelectedIndex = setting.PageStartSignType;
             this.comboBoxTimestampType.SelectedIndex = setting.PageStartTimestampType;
             this.comboBoxOverwriteType.SelectedIndex = setting.PageStartOverwrite;
             this.comboBoxLanguage.SelectedIndex = setting.PageStartLanguageId;
             setting.Close();

             setting.OpenKey(KeyType.PageSign2);
             this.checkBoxSignOptionTimestamp.Checked = setting.PageSign2Timestamp;
             this.checkBoxSignOptionBase64.Checked = setting.PageSign2Base64;
             this.checkBoxSignOptionPDFLogo.Checked = setting.PageSign2PDFLogo;
             setting.Close();

             setting.OpenKey(KeyType.PageSign3);
             this.radioButtonSignReaderLocal.Checked = setting.PageSign3ReaderLocal;
             this.radioButtonSignReaderRemote.Checked = setting.PageSign3ReaderRemote;
             setting.Close();

             setting.OpenKey(KeyType.PageVerify2);
             this.radioButtonVerifyToday.Checked = setting.PageVerify2Today;
             this.radioButtonVerifyDateTime.Checked = setting.PageVerify2DateTime;
             setting.Close();

             setting.OpenKey(KeyType.PageVerifyResult);
             this.checkBoxVerifyOpenAfterExtraction.Checked = setting.PageVerifyResultOpenAfterExtraction;
             setting.Close();

             setting.OpenKey(KeyType.PageTimestamp2);
             this.checkBoxTimestampOptionBase64.Checked = setting.PageTimestamp2Base64;
             this.checkBoxTimestampOptionPDFLogo.Checked = setting.PageTimestamp2PDFLogo;
             setting.Close();

             setting.OpenKey(KeyType.PageCountersign2);
             this.checkBoxCountersignOptionBase64.Checked = setting.PageCountersign2Base64;
             setting.Close();
          }
          finally
          {
             settingLoading = false;
          }
       }

       private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
       {
          // Unless _forceclose is set, the user must confirm exiting, and answering No cancels the
          // close.
          if (!_forceclose)
          {
             if (fcMessageBox.Show(this, Properties.Strings.STRING_EXIT, Properties.Strings.STRING_ATTENTION, MessageBoxButtons.YesNo) == DialogResult.No)
             {
                e.Cancel = true;
             }
          }
       }

       /// <summary>
       /// Settings are saved after the form has actually closed, so a close that was cancelled
       /// saves nothing.
       /// </summary>
       private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
       {
          SaveForm();
       }

       private void FormMain_Load(object sender, EventArgs e)
       {
          LoadForm();
       }

       /// <summary>
       /// Resets the chosen files for all four operations and the reader page, so no earlier
       /// selection carries into the next run.
       /// </summary>
       private void ClearAllFiles()
       {
          SignFileListClear();
          ClearPageSign3();
          TimestampFileClear();
          CountersignFileClear();
          VerifyFileClear();
       }

       /// <summary>
       /// Returns true only when the dialog closes with OK. The dialog is given the shared setting
       /// object and is disposed on return.
       /// </summary>
       private bool ShowFormTimestampService()
       {
          using (FormTimestampService form = new FormTimestampService(setting))
          {
             return form.ShowDialog() == DialogResult.OK;
          }
       }

       private void ShowFormLogoPDF()
       {
          using (FormLogoPDF form = new FormLogoPDF(setting))
          {
             form.ShowDialog();
          }
       }

       /// <summary>
       /// Returns true as soon as any entry in the sign list is recognised as PDF by fcUtils. Every
       /// item is checked, including any placeholder entry.
       /// </summary>
       private bool FileToSignInPDF()
       {
          bool pdf = false;
          for (int i = 0; i < this.listBoxSignFiles.Items.Count; i++)
          {
             if (fcUtils.IsPDF(this.listBoxSignFiles.Items[i].ToString()))
             {
                pdf = true;
                break;
             }
          }
          return pdf;
       }

       /// <summary>
       /// Returns true if any entry is neither PDF nor XML according to fcUtils.
       /// </summary>
       private bool FileToSignInP7M()
       {
          bool p7m = false;
          for (int i = 0; i < this.listBoxSignFiles.Items.Count; i++)
          {
             if (!fcUtils.IsPDF(this.listBoxSignFiles.Items[i].ToString()) &&
                 !fcUtils.IsXML(this.listBoxSignFiles.Items[i].ToString()) )
             {
                p7m = true;
                break;
             }
          }
          return p7m;
       }

       /// <summary>
       /// Reads the reader name remembered for the current mode (local or remote) before touching
       /// the combo box. The list is reloaded only when force is set or the list is empty.
       /// </summary>
       private void LoadReaders(bool force)
       {
          string readername = "";
          
          setting.OpenKey(KeyType.PageSign3);
          if (this.radioButtonSignReaderLocal.Checked)
          {
             readername = setting.PageSign3ReaderNameLocal;
          }
          else
          {
             readername = setting.PageSign3ReaderNameRemote;
          }
          setting.Close();

          if (force || (!force && this.comboBoxReaders.Items.Count == 0))
          {
             fcxmanager.LoadReadersInCombobox(this.comboBoxReaders, (this.radioButtonSignReaderLocal.Checked?ReaderType.LOCAL:ReaderType.REMOTE));              
          }

          // The remembered reader is selected by exact name match. If it is not found and nothing
          // is selected, the first reader is chosen, so a non-empty list always ends with a
          // selection.
          if (this.comboBoxReaders.Items.Count>0)
          {
             if (readername != "")
             {
                int readerindex = -1;
                for (int i = 0; i < this.comboBoxReaders.Items.Count; i++)
                {
                   if (((fcReaderItem)this.comboBoxReaders.Items[i]).Name == readername)
                   {
                      readerindex = i;
                      break;
                   }
                }
                if (readerindex>=0)
                {
                   this.comboBoxReaders.SelectedIndex = readerindex;
                }
             }
             
             if (this.comboBoxReaders.SelectedIndex < 0)
             {
                this.comboBoxReaders.SelectedIndex = 0;
             }
          }
      }
       
      /// <summary>
      /// Starts from an all-files filter and replaces it according to the chosen operation. The
      /// later checks override earlier ones, for example verification accepts all signed and
      /// timestamp formats. Multiple selection is allowed only when signing. The dialog opens in
      /// the folder of filename when one is given.
      /// </summary>
      private void ConfigureOpenFileDialog(string filename)
      {
         string filter = Properties.Strings.STRING_FILTER_ALL_FILES + @"|*.*|File P7M|*.p7m|File PDF|*.pdf|File XML|*.xml";
         if (this.radioButtonSign.Checked)
         {
            if (comboBoxSignType.Text == SIGN_TYPE_PDF)
            {
               filter = @"File PDF|*.pdf";
            }
            if (comboBoxSignType.Text == SIGN_TYPE_XML)
            {
               filter = @"File XML|*.xml";
            }
         }
         
         if (this.radioButtonTimestamp.Checked)
         {
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_AdEST)
            {
               filter = Properties.Strings.STRING_FILTER_SIGNED_FILE + @" (*.p7m,*.xml)|*.p7m;*.xml";
            }
            if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_PDF)
            {
               filter = @"File PDF|*.pdf";
            }
         }
         if (this.radioButtonCountersign.Checked)
         {
            filter = Properties.Strings.STRING_FILTER_SIGNED_FILE + @" (*.p7m,*.xml)|*.p7m;*.xml";
         }            
         
         if (this.radioButtonVerify.Checked)
         {
            filter = Properties.Strings.STRING_FILTER_SIGNED_FILE + @" (*.p7m,*.pdf,*.xml,*.tsd,*.tsr,*.tst)|*.p7m;*.pdf;*.xml;*.tsd;*.tsr;*.tst" +
                     "|File P7M|*.p7m|File PDF|*.pdf|File XML|*.xml|File TSD|*.tsd|File TSR|*.tsr|File TST|*.tst"; 
         } 
         
         openFileDialog1.FileName = "";
         if (filename != "")
         {
            openFileDialog1.InitialDirectory = Path.GetDirectoryName(filename);
         }
         openFileDialog1.Filter = filter;
         openFileDialog1.FilterIndex = 0;
         openFileDialog1.Multiselect = this.radioButtonSign.Checked;
      }

      /// <summary>
      /// Builds a single-entry filter from the extension fcUtils reports for the file's content.
      /// The label uses the upper-cased result of the false call and the pattern follows "*" with
      /// the result of the true call. An empty extension falls back to all files.
      /// </summary>
      private string FileDialogFilterFromContentFile(string file)
      {
         string ext = fcUtils.GetContentFileExt(file, false);
         if (ext == "")
         {
            return Properties.Strings.STRING_FILTER_ALL_FILES + @"|*.*";
         }

         return @"File " + ext.ToUpper() + @"|*" + fcUtils.GetContentFileExt(file, true);
      }

      /// <summary>
      /// Same as FileDialogFilterFromContentFile, but the extension comes from the file name
      /// through fcUtils.GetFileExt.
      /// </summary>
      private string FileDialogFilterFromFile(string file)
      {
         string ext = fcUtils.GetFileExt(file, false);
         if (ext == "")
         {
            return Properties.Strings.STRING_FILTER_ALL_FILES + @"|*.*";
         }

         return @"File " + ext.ToUpper() + @"|*" + fcUtils.GetFileExt(file, true);
      }
      
      /// <summary>
      /// Joins the day, month, year, hour and minute fields with the current culture's separators
      /// and parses the text with the Italian culture, which reads the day before the month. It
      /// returns true only when parsing succeeds and the result lies between DATE_MIN and the
      /// current time.
      /// </summary>
      private bool CheckDate(out DateTime date)
       {
          // converte in data e ora la stringa della data inserita dall'utente
          if ((DateTime.TryParse(textBoxVerifyDay.Value.ToString()+ DateTimeFormatInfo.CurrentInfo.DateSeparator + textBoxVerifyMonth.Value.ToString()+ DateTimeFormatInfo.CurrentInfo.DateSeparator + textBoxVerifyYear.Value.ToString() + " " + this.textBoxVerifyHour.Value.ToString() + DateTimeFormatInfo.CurrentInfo.TimeSeparator + this.textBoxVerifyMinute.Value.ToString(),
                            new CultureInfo("it-IT"), DateTimeStyles.None, out date) == true) && date >= DateTime.Parse(DATE_MIN))
          {
             if (date <= DateTime.Now)
             {
                return true;
             }
          }
          return false;
       }

       /// <summary>
       /// Builds the same text as CheckDate but ignores whether parsing succeeded. On failure
       /// TryParse leaves date at DateTime.MinValue, so callers get that value instead of an
       /// exception.
       /// </summary>
       private DateTime GetVerificationDate()
       {
          DateTime date;
          // converte in data e ora la stringa della data inserita dall'utente
          DateTime.TryParse(textBoxVerifyDay.Value.ToString() + DateTimeFormatInfo.CurrentInfo.DateSeparator + textBoxVerifyMonth.Value.ToString() + DateTimeFormatInfo.CurrentInfo.DateSeparator + textBoxVerifyYear.Value.ToString() + " " + this.textBoxVerifyHour.Value.ToString() + DateTimeFormatInfo.CurrentInfo.TimeSeparator + this.textBoxVerifyMinute.Value.ToString(),
                            new CultureInfo("it-IT"), DateTimeStyles.None, out date);
          return date;
       }

       private void radioButtonVerify_CheckedChanged(object sender, EventArgs e)
       {
          InitPages();
       }

       private void radioButtonSign_CheckedChanged(object sender, EventArgs e)
       {
          InitPages();
       }

       /// <summary>
       /// Always returns true. After a file is picked the wizard moves on by itself, unless the
       /// panel for a timestamped file is visible, in which case focus moves to that second file
       /// box.
       /// </summary>
       private bool VerifyFileSelectClick()
       {
          ConfigureOpenFileDialog(this.textBoxVerifyFile.Text);
          if (openFileDialog1.ShowDialog() == DialogResult.OK)
          {
             //Ridisegna il form e aggiorna la UI
             this.Update();

             this.textBoxVerifyFile.Text = openFileDialog1.FileName;
             if (!this.panelVerifyTimestampedFile.Visible)
             {
                //Mostra per il prossimo step
                this.WizardControl1.MoveNext();
             }
             else
             {
                this.textBoxVerifyTimestampedFile.Select();
             }
          }
          return true;
       }

       private void buttonVerifyFileSelect_Click(object sender, EventArgs e)
       {
          // The picker runs through delaycaller instead of directly inside the click handler.
          delaycaller.Call(this.VerifyFileSelectClick);
       }

       /// <summary>
       /// Adds each picked file that passes SignFileIsRightFormat and is not already listed
       /// (FileIndex below zero), so duplicates and wrong formats are skipped. The last file is
       /// then selected.
       /// </summary>
       private bool SignFileSelectClick()
       {
          ConfigureOpenFileDialog("");
          if (openFileDialog1.ShowDialog() == DialogResult.OK)
          {
             //Ridisegna il form e aggiorna la UI
             this.Update();

             for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
             {
                if (SignFileIsRightFormat(openFileDialog1.FileNames[i]) &&
                    this.listBoxSignFiles.FileIndex(openFileDialog1.FileNames[i]) < 0)
                {
                   SignFileListAdd(openFileDialog1.FileNames[i]);
                }
             }
             SignFileListSelectLastFile();
          }
          return true;
       }

       private void buttonSignFileSelect_Click(object sender, EventArgs e)
       {
          delaycaller.Call(this.SignFileSelectClick);
       }
       
       /// <summary>
       /// When the year is positive and the whole date is valid, the year box is rewritten with the
       /// year the parser produced.
       /// </summary>
       private void textBoxYear_Leave(object sender, EventArgs e)
       {   
          DateTime date;
          if (textBoxVerifyYear.Value>0 && CheckDate(out date))
          {
             textBoxVerifyYear.Text = date.Year.ToString();
          }
       }

       private void radioButtonTimestamp_CheckedChanged(object sender, EventArgs e)
       {
          InitPages();
       }

       /// <summary>
       /// Always returns true. For AdES-T, a result of 0 from TimestampLoadSignature reopens the
       /// picker through a recursive call, repeating until a file gives another result or the user
       /// cancels. Other timestamp types go straight to the next page. The signature tree is
       /// refreshed in both cases.
       /// </summary>
       private bool TimestampFileSelectClick()
       {
          ConfigureOpenFileDialog(this.textBoxTimestampFile.Text);
          if (openFileDialog1.ShowDialog() == DialogResult.OK)
          {
             //Ridisegna il form e aggiorna la UI
             this.Update();
             
             textBoxTimestampFile.Text = openFileDialog1.FileName;
             
             if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_AdEST)
             {
                if (TimestampLoadSignature() == 0)
                {
                   TimestampFileSelectClick();
                }
             }
             else
             {
                //Ridisegna il form e aggiorna la UI
                this.Update();

                //Mostra per il prossimo step
                this.WizardControl1.MoveNext();
             }
             UpdateTreeViewTimestampSignatures();
          }
          return true;
       }

       private void buttonTimestampFileSelect_Click(object sender, EventArgs e)
       {
          delaycaller.Call(this.TimestampFileSelectClick);
       }

       private void checkBoxSignOptionTimestamp_CheckedChanged(object sender, EventArgs e)
       {
          InitPageSign2();
       }

       private void buttonSignTimestampService_Click(object sender, EventArgs e)
       {
          ShowFormTimestampService();
       }            

       private void checkBoxSignPDFLogo_CheckedChanged(object sender, EventArgs e)
       {
          InitPageSign2();
       }

       /// <summary>
       /// Works like the timestamp picker: a result of 0 from CountersignLoadSignature reopens the
       /// dialog recursively, and the signature tree is refreshed after each accepted pick.
       /// </summary>
       private bool CountersignFileSelectClick()
       {
          ConfigureOpenFileDialog(this.textBoxCountersignFile.Text);
          if (openFileDialog1.ShowDialog() == DialogResult.OK)
          {
             //Ridisegna il form e aggiorna la UI
             this.Update();

             textBoxCountersignFile.Text = openFileDialog1.FileName;

             if (CountersignLoadSignature() == 0)
             {
                CountersignFileSelectClick();
             }
             UpdateTreeViewCountersignSignatures();
          }
          return true;
       }

       private void buttonCountersignFileSelect_Click(object sender, EventArgs e)
       {
          delaycaller.Call(this.CountersignFileSelectClick);
       }
       
       /// <summary>
       /// After clearing, the list always holds one placeholder item with the empty-list text. The
       /// clear and delete buttons are disabled because nothing real is listed.
       /// </summary>
       private void SignFileListClear()
       {
          this.listBoxSignFiles.Items.Clear();
          this.listBoxSignFiles.Items.Add(new fcFileItem(true, Properties.Strings.STRING_SIGN_EMPTY_ITEM_TEXT));
          this.buttonSignFileClear.Enabled = false;
          this.buttonSignFileDelete.Enabled = false;
          SignFileListSelectLastFile();
       }

       /// <summary>
       /// Removes the item at index only while the list has a selection. If removing it empties the
       /// list, the placeholder is put back through SignFileListClear.
       /// </summary>
       private void SignFileListRemoveAt(int index)
       {
          if (this.listBoxSignFiles.SelectedIndex >= 0)
          {
             this.listBoxSignFiles.Items.RemoveAt(index);
             if (this.listBoxSignFiles.Items.Count == 0)
             {
                SignFileListClear();
             }
          }
       }
    }
}
