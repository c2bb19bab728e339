/*
 * Runs the wizard's page-to-page navigation for signing, verifying, timestamping and
 * countersigning files, and performs the batch signing itself. Before a forward move,
 * OnWizMoveNext runs the checks for the page being left. A failed check sets the cancel flag,
 * shows a message and moves focus to the field at fault. Redraw is locked only when no check
 * failed. OnWizMoveBack and OnWizMoveNext both record the direction in _buttonNextPressed, which
 * OnWizPageChanged reads to decide whether to disable Back before it runs the init routine for the
 * page entered. Sign builds one parameter string and applies it to every listed file in turn,
 * reporting progress and results on the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using fcControls;

using WizardTab;

namespace quanenor
{
	public partial class FormMain : WizardForm
	{
		#region Events

		/// <summary>
		/// The page whose checks run is chosen by comparing pTabPage with each page field. Setting
		/// eCancel.Cancel keeps the wizard on the current page.
		/// </summary>
		protected override void OnWizMoveNext(WizardControl pWizard, WizardTabPage pTabPage, System.ComponentModel.CancelEventArgs eCancel)
		{
			// This is set before any check runs. OnWizPageChanged reads it to tell a forward move
			// from a backward one.
			this._buttonNextPressed = true;

			if (pTabPage == pageSign1)
			{
				// An empty list blocks the move. Otherwise each path is checked on disk, and the
				// first missing file ends the loop, so only one message appears even if several
				// files are gone.
				if (SignFileListEmpty())
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGN_FILES_NOT_ADDED,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					buttonSignFileAddSelect.Focus();
				}
				else
					for (int i = 0; i < listBoxSignFiles.Items.Count; i++)
						if (!File.Exists(((fcFileItem)listBoxSignFiles.Items[i]).File))
						{
							eCancel.Cancel = true;
							fcMessageBox.Show(this, String.Format(quanenor.Properties.Strings.STRING_SIGN_FILE_NOT_FOUND, ((fcFileItem)listBoxSignFiles.Items[i]).File),
											   quanenor.Properties.Strings.STRING_ATTENTION);
							buttonSignFileAddSelect.Focus();
							break;
						}
			}

			if (pTabPage == pageSign2)
			{
				// A configured timestamp service is required here only when the timestamp option
				// is checked.
				if (checkBoxSignOptionTimestamp.Checked)
				{
					FormTimestampService formtsa = new FormTimestampService(setting);
					if (!formtsa.Configured())
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_TIMESTAMP_SERVICE_NOT_CONFIGURED,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						// The service dialog opens modally so the user can configure it. Because
						// the move stays cancelled, the next press of Next builds a new form and
						// checks again.
						formtsa.ShowDialog();
						formtsa.Dispose();
					}
				}
			}

			if (pTabPage == pageSign3)
			{
				// The checks stop at the first failure, in this order: reader selected, then
				// remote or local credentials.
				if (comboBoxReaders.SelectedItem == null)
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGN_READER_NOT_SELECTED,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					comboBoxReaders.Select();
				}
				else if (radioButtonSignReaderRemote.Checked)
				{
					// For a remote reader the order is device name, then password, then a remote
					// verification call. The ErrMsg that VerifyRemoteDevice returns is shown as it
					// stands.
					if (comboBoxSignReaderDevicename.Text == "")
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGN_REMOTE_DEVICE_NAME_NOT_ENTERED,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						comboBoxSignReaderDevicename.Select();
					}
					else if (textBoxSignReaderPassword.Text == "")
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGN_REMOTE_PASSWORD_NOT_ENTERED,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						textBoxSignReaderPassword.Select();
					}
					else
					{
						string ErrMsg = "";
						bool verified = fcxmanager.VerifyRemoteDevice(((fcReaderItem)comboBoxReaders.SelectedItem).Name,
											 comboBoxSignReaderDevicename.Text, textBoxSignReaderPassword.Text, out ErrMsg);
						if (!verified)
						{
							eCancel.Cancel = true;
							fcMessageBox.Show(this, ErrMsg,
											   quanenor.Properties.Strings.STRING_ATTENTION);
							textBoxSignReaderPassword.Select();
						}
						else if (textBoxSignReaderOTP.Text == "" && !((fcReaderItem)comboBoxReaders.SelectedItem).IsAutomaticSign)
						{
							eCancel.Cancel = true;
							fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGN_REMOTE_OTP_NOT_ENTERED,
											   quanenor.Properties.Strings.STRING_ATTENTION);
							textBoxSignReaderOTP.Select();
						}
						else if (listBoxSignFiles.Items.Count > 1 && !((fcReaderItem)comboBoxReaders.SelectedItem).IsAutomaticSign)
						{
							formactivity = new FormActivity(quanenor.Properties.Strings.STRING_REMOTE_SERVICE_LOADING);
							try
							{
								formactivity.Message = quanenor.Properties.Strings.STRING_REMOTE_SERVICE_SIGNATURE_SESSION;
								formactivity.Show(this);
								// Update forces the activity window to paint before the
								// synchronous remote call starts.
								formactivity.Update();
								SignRemoteSessionKey = fcxmanager.OpenSignatureSession(fcxservices, ((fcReaderItem)comboBoxReaders.SelectedItem).Name,
											 comboBoxSignReaderDevicename.Text, textBoxSignReaderPassword.Text, textBoxSignReaderOTP.Text,
											  ((fcOTPItem)comboBoxSignReaderOTPID.SelectedItem).Id, out ErrMsg);
								// Failure is detected through a non-empty ErrMsg, not through the
								// returned key.
								if (!String.IsNullOrEmpty(ErrMsg))
								{
									formactivity.Hide();
									eCancel.Cancel = true;
									fcMessageBox.Show(this, ErrMsg,
													   quanenor.Properties.Strings.STRING_ATTENTION);
									textBoxSignReaderOTP.Select();
								}
							}
							finally
							{
								// The finally closes the activity window on every path, including
								// when OpenSignatureSession throws.
								formactivity.Close();
							}
						}
					}
				}
				else if (radioButtonSignReaderLocal.Checked && textBoxSignReaderPin.Text == "")
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGN_READER_PIN_NOT_ENTERED,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxSignReaderPin.Select();
				}
				else
				{
					string ErrMsg;
					if (!fcxmanager.VerifyDevice(((fcReaderItem)comboBoxReaders.SelectedItem).Name, textBoxSignReaderPin.Text, out ErrMsg))
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, String.Format(quanenor.Properties.Strings.STRING_SIGN_READER_LOGIN_FAILED, ErrMsg),
										   quanenor.Properties.Strings.STRING_ATTENTION);
						textBoxSignReaderPin.Select();
					}
				}
			}

			if (pTabPage == pageVerify1)
			{
				// The signed file must exist first. If the timestamped-file panel is visible, that
				// file must exist and pass CheckTimestampedFile. The signature count is tested
				// only when the panel is hidden, and a count of zero rejects the file.
				if (!File.Exists(textBoxVerifyFile.Text))
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_FILE_NOT_FOUND,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					// The rejected path is cleared so it isn't submitted again.
					textBoxVerifyFile.Text = "";
					textBoxVerifyFile.Focus();
				}
				else if (panelVerifyTimestampedFile.Visible &&
						 !File.Exists(textBoxVerifyTimestampedFile.Text))
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_TIMESTAMPED_FILE_NOT_FOUND,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxVerifyTimestampedFile.Text = "";
					textBoxVerifyTimestampedFile.Focus();
				}
				else if (panelVerifyTimestampedFile.Visible && File.Exists(textBoxVerifyTimestampedFile.Text))
				{
					if (!fcxmanager.CheckTimestampedFile(textBoxVerifyFile.Text, textBoxVerifyTimestampedFile.Text))
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_TIMESTAMPED_FILE_ERROR,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						textBoxVerifyTimestampedFile.Text = "";
						textBoxVerifyTimestampedFile.Focus();
					}
				}
				else if (fcxmanager.SignaturesCount(textBoxVerifyFile.Text, "") == 0)
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_SIGNATURES_NOT_PRESENT,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxVerifyFile.Text = "";
					textBoxVerifyFile.Focus();
				}
			}

			if (pTabPage == pageVerify2)
			{
				// Date fields are checked before time fields. Focus goes to the first empty one in
				// day, month, year order. For example, day "12" with month and year empty focuses
				// the month box.
				if (textBoxVerifyDay.Text == "" || textBoxVerifyMonth.Text == "" || textBoxVerifyYear.Text == "")
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_DATE_NOT_ENTERED,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					if (textBoxVerifyDay.Text == "")
					{
						textBoxVerifyDay.Focus();
					}
					else if (textBoxVerifyMonth.Text == "")
					{
						textBoxVerifyMonth.Focus();
					}
					else if (textBoxVerifyYear.Text == "")
					{
						textBoxVerifyYear.Focus();
					}
				}
				else if (textBoxVerifyHour.Text == "" || textBoxVerifyMinute.Text == "")
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_TIME_NOT_ENTERED,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					if (textBoxVerifyHour.Text == "")
					{
						textBoxVerifyHour.Focus();
					}
					else if (textBoxVerifyMinute.Text == "")
					{
						textBoxVerifyMinute.Focus();
					}
				}
				else
				{
					DateTime dt;
					// CheckDate reports validity and outputs a value. When that value is later
					// than DateTime.Now, the message for future times is shown; otherwise the
					// general invalid message is shown. Either way focus returns to the day field.
					if (!CheckDate(out dt))
					{
						eCancel.Cancel = true;
						if (dt > DateTime.Now)
							fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_DATETIME_NOT_VALID_NOW,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						else
							fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_VERIFY_DATETIME_NOT_VALID,
											   quanenor.Properties.Strings.STRING_ATTENTION);
						textBoxVerifyDay.Focus();
					}
				}
			}

			if (pTabPage == pageTimestamp1)
			{
				// For TIMESTAMP_TYPE_AdEST the file must be XML or P7M and hold at least one
				// signature, and a signature node must be selected. A selected fcFileTreeNode is
				// rejected the same way as no selection.
				if (!File.Exists(textBoxTimestampFile.Text))
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_TIMESTAMP_FILE_NOT_FOUND,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxTimestampFile.Text = "";
					textBoxTimestampFile.Select();
				}
				else if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_AdEST)
				{
					if (!fcUtils.IsXML(textBoxTimestampFile.Text) && !fcUtils.IsP7M(textBoxTimestampFile.Text))
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_INVALID_FILEFORMAT,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						textBoxTimestampFile.Text = "";
						textBoxTimestampFile.Select();
					}
					else if (fcxmanager.SignaturesCount(textBoxTimestampFile.Text, "") == 0)
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGNATURES_NOT_PRESENT,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						textBoxTimestampFile.Text = "";
						textBoxTimestampFile.Select();
					}
					else if (treeViewTimestampSignatures.SelectedNode == null ||
							   treeViewTimestampSignatures.SelectedNode is fcFileTreeNode)
					{
						eCancel.Cancel = true;
						fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_TIMESTAMP_SIGNATURE_NOT_SELECTED,
										   quanenor.Properties.Strings.STRING_ATTENTION);
						if (treeViewTimestampSignatures.Nodes.Count == 0)
						{
							// If the tree is still empty, it is filled by calling the load button
							// handler with null sender and arguments, so the user can pick a
							// signature at once.
							buttonTimestampLoadSignatures_Click(null, null);
						}
						treeViewTimestampSignatures.Select();
					}
				}
				else if (comboBoxTimestampType.Text == TIMESTAMP_TYPE_PDF &&
						 !fcUtils.IsPDF(textBoxTimestampFile.Text))
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_INVALID_FILEFORMAT,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxTimestampFile.Text = "";
					textBoxTimestampFile.Select();
				}
			}

			if (pTabPage == pageTimestamp2)
			{
				// Unlike the second signing page, this page always requires a configured service.
				FormTimestampService formtsa = new FormTimestampService(setting);
				if (!formtsa.Configured())
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_TIMESTAMP_SERVICE_NOT_CONFIGURED,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					formtsa.ShowDialog();
					formtsa.Dispose();
				}
			}

			// Countersigning uses the same chain as the AdEST timestamp check: the file exists, is
			// XML or P7M, holds signatures, and a signature node is selected.
			if (pTabPage == pageCountersign1)
			{
				if (!File.Exists(textBoxCountersignFile.Text))
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_COUNTERSIGN_FILE_NOT_FOUND,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxCountersignFile.Text = "";
					textBoxCountersignFile.Select();
				}
				else if (!fcUtils.IsXML(textBoxCountersignFile.Text) && !fcUtils.IsP7M(textBoxCountersignFile.Text))
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_INVALID_FILEFORMAT,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxCountersignFile.Text = "";
					textBoxCountersignFile.Select();
				}
				else if (fcxmanager.SignaturesCount(textBoxCountersignFile.Text, "") == 0)
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_SIGNATURES_NOT_PRESENT,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					textBoxCountersignFile.Text = "";
					textBoxCountersignFile.Select();
				}
				else if (treeViewCountersignSignatures.SelectedNode == null
					 || treeViewCountersignSignatures.SelectedNode is fcFileTreeNode)
				{
					eCancel.Cancel = true;
					fcMessageBox.Show(this, quanenor.Properties.Strings.STRING_COUNTERSIGN_SIGNATURE_NOT_SELECTED,
									   quanenor.Properties.Strings.STRING_ATTENTION);
					if (treeViewCountersignSignatures.Nodes.Count == 0)
					{
						// An empty tree is loaded through the button handler so the user has
						// signatures to choose from.
						buttonCountersignLoadSignatures_Click(null, null);
					}
					treeViewCountersignSignatures.Select();
				}
			}

			// Redraw is locked only when the move will go ahead.
			if (!(eCancel.Cancel))
			{
				LockWindowUpdate(this.Handle);
			}
		}

		protected override void OnWizMoveBack(WizardControl pWizard, WizardTabPage pTabPage, System.ComponentModel.CancelEventArgs eCancel)
		{
			// Backward moves are never refused here, so redraw is locked at once. Clearing the
			// flag leaves Back enabled on the page entered.
			LockWindowUpdate(this.Handle);
			this._buttonNextPressed = false;

			if (pTabPage == pageSign3)
			{
				// Leaving the reader page backwards resets it through ClearPageSign3.
				ClearPageSign3();
			}
		}

		protected override void OnWizPageChanged(WizardControl pWizard, WizardTabPage pTabPage)
		{
			// The wizard and Cancel are disabled on every page entered. Back is disabled only
			// after a forward move.
			this.WizardControl1.Enabled = false;
			this.btnCancel.Enabled = false;
			if (this._buttonNextPressed == true)
			{
				this.btnBack.Enabled = false;
			}

			if (pTabPage == pageSign1)
			{
				InitPageSign1();
			}
			if (pTabPage == pageSign2)
			{
				InitPageSign2();
			}
			if (pTabPage == pageSign3)
			{
				// Readers are reloaded before InitPageSign3 runs, so the init works on the current
				// reader list.
				LoadReaders(false);
				InitPageSign3();
			}
			if (pTabPage == pageVerify1)
			{
				InitPageVerify1();
			}
			if (pTabPage == pageVerify2)
			{
				InitPageVerify2(false);
			}
			if (pTabPage == pageVerifyResult)
			{
				InitPageVerifyResult();
			}
			if (pTabPage == pageTimestamp1)
			{
				InitPageTimestamp1();
			}
			if (pTabPage == pageTimestamp2)
			{
				InitPageTimestamp2();
			}
			if (pTabPage == pageCountersign1)
			{
				InitPageCountersign1();
			}
			if (pTabPage == pageCountersign2)
			{
				InitPageCountersign2();
			}
		}

		/// <summary>
		/// All parameters are built once before the loop, so every file is signed with the same
		/// settings.
		/// </summary>
		bool
		Sign()
		{
			fenrovex.fcxSettingParamsBuilder fcxsettingparamsbuilder = new fenrovex.fcxSettingParamsBuilderClass();
			fcxsettingparamsbuilder.SignatureNoPdfSignInfo = true;
			fcxsettingparamsbuilder.EncodeSignedFileInBase64 = checkBoxSignOptionBase64.Checked;
			// The XML and PDF original flags start false. They become true for the auto, XML and
			// PDF types, so the P7M type, or any other type text, leaves them false.
			fcxsettingparamsbuilder.SignatureXMLOriginal = false;
			fcxsettingparamsbuilder.SignaturePdfOriginal = false;

			fcxsettingparamsbuilder.SignatureNoShowPdfLogo = !checkBoxSignOptionPDFLogo.Checked;
			if (comboBoxSignType.Text == SIGN_TYPE_AUTO ||
				comboBoxSignType.Text == SIGN_TYPE_XML ||
				comboBoxSignType.Text == SIGN_TYPE_PDF)
			{
				fcxsettingparamsbuilder.SignatureXMLOriginal = true;
				fcxsettingparamsbuilder.SignaturePdfOriginal = true;
			}

			// The parameter string is joined in this order: certificate parameters, then timestamp
			// and logo parameters when checked, then the builder's own output. SaveToParams is
			// called after both helpers have received the builder, so anything they set on it is
			// included.
			string strSignParams = SigningCertificateParams();

			if (checkBoxSignOptionTimestamp.Checked)
			{
				strSignParams += this.TimestampServiceParams(fcxsettingparamsbuilder);
			}
			if (checkBoxSignOptionPDFLogo.Checked)
			{
				strSignParams += this.LogoPDFParams(fcxsettingparamsbuilder);
			}

			strSignParams += fcxsettingparamsbuilder.SaveToParams();

			progressBarSign.Maximum = listBoxSignFiles.Items.Count;
			int nFiles = 0;
			for (int i = 0; i < listBoxSignFiles.Items.Count; i++)
			{
				string ErrorMsg = "";
				string currentFile = ((fcFileItem)(listBoxSignFiles.Items[i])).File;
				string saveFile = currentFile;
				// With the auto type, ".p7m" is appended only to files that are not already P7M,
				// XML or PDF. With the P7M type it is appended to any file that is not P7M. With
				// other types the input path is the save path. For example, under auto
				// "report.docx" becomes "report.docx.p7m" while "a.pdf" stays "a.pdf".
				if (comboBoxSignType.Text == SIGN_TYPE_AUTO)
				{
					if (!fcUtils.IsP7M(currentFile) && !fcUtils.IsXML(currentFile) && !fcUtils.IsPDF(currentFile))
					{
						saveFile += ".p7m";
					}
				}
				else if (comboBoxSignType.Text == SIGN_TYPE_P7M)
				{
					if (!fcUtils.IsP7M(currentFile))
					{
						saveFile += ".p7m";
					}
				}
				labelSignCurrentFile.Text = System.IO.Path.GetFileName(currentFile);
				labelSignCurrentFile.Update();
				byte[] signed;
				// Each file is read whole into memory. A signing failure adds a line to the result
				// box, and the loop moves on to the next file.
				if (fcxmanager.Sign(fcxcore, File.ReadAllBytes(currentFile), out signed, strSignParams,
								checkBoxSignOptionTimestamp.Checked, out ErrorMsg))
				{
					// An empty string from SaveBufferToFile counts the file as done. Any other
					// string is shown as that file's error.
					string strSaveResult = SaveBufferToFile(signed, currentFile, saveFile);
					if (strSaveResult != "")
					{
						textBoxSignResult.AppendLine(strSaveResult);
					}
					else
					{
						nFiles++;
					}
				}
				else
				{
					textBoxSignResult.AppendLine(String.Format(quanenor.Properties.Strings.STRING_SIGN_RESULT_FAILS,
															currentFile, ErrorMsg));
				}
				// The maximum equals the item count, so the bar fills after the last file.
				// DoEvents lets the window process messages between files.
				progressBarSign.Value++;
				this.Update();
				Application.DoEvents();
			}
			// The success message replaces the result text only when every file counted. For
			// example, three files with two saved gives nFiles 2, and the failure line stays
			// visible.
			if (listBoxSignFiles.Items.Count == nFiles)
			{
				textBoxSignResult.Text = quanenor.Properties.Strings.STRING_SIGN_RESULT_SUCCESS_ALL;
			}
			labelSignCurrentFile.Text = "";
			this.btnFinish.Enabled = true;
			textBoxSignResult.Select();

			// Returns true whatever the per-file outcomes were; failures are reported only in the
			// result box.
			return true;
		}

		#endregion
	}
}
