namespace quanenor
{
    partial class FormMain
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pageSign1 = new WizardTab.WizardTabPage();
            this.buttonSignFileDelete = new System.Windows.Forms.Button();
            this.listBoxSignFiles = new System.Windows.Forms.ListBox();
            this.buttonSignFileClear = new System.Windows.Forms.Button();
            this.labelSignFiles = new System.Windows.Forms.Label();
            this.buttonSignFileAddSelect = new System.Windows.Forms.Button();
            this.pageSign2 = new WizardTab.WizardTabPage();
            this.checkBoxSignOptionBase64 = new System.Windows.Forms.CheckBox();
            this.buttonSignPDFLogoOptions = new System.Windows.Forms.Button();
            this.checkBoxSignOptionPDFLogo = new System.Windows.Forms.CheckBox();
            this.buttonSignTimestampService = new System.Windows.Forms.Button();
            this.checkBoxSignOptionTimestamp = new System.Windows.Forms.CheckBox();
            this.pageSign3 = new WizardTab.WizardTabPage();
            this.groupBoxSignReaderCertificate = new System.Windows.Forms.GroupBox();
            this.radioButtonSignReaderRemote = new System.Windows.Forms.RadioButton();
            this.radioButtonSignReaderLocal = new System.Windows.Forms.RadioButton();
            this.labelSignRemoteUsername = new System.Windows.Forms.Label();
            this.labelSignRemoteOTPID = new System.Windows.Forms.Label();
            this.buttonSignReaderOTPSendSMS = new System.Windows.Forms.Button();
            this.labelSignRemoteOTP = new System.Windows.Forms.Label();
            this.labelSignRemotePassword = new System.Windows.Forms.Label();
            this.buttonSignReadersUpdate = new System.Windows.Forms.Button();
            this.labelSignReaderUsername = new System.Windows.Forms.Label();
            this.labelSignReaderPin = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxReaders = new System.Windows.Forms.ComboBox();
            this.textBoxSignReaderPassword = new fcControls.fcTextBox(this.components);
            this.textBoxSignReaderPin = new fcControls.fcTextBox(this.components);
            this.textBoxSignRemoteUsername = new fcControls.fcTextBox(this.components);
            this.comboBoxSignReaderOTPID = new System.Windows.Forms.ComboBox();
            this.textBoxSignReaderOTP = new fcControls.fcTextBox(this.components);
            this.comboBoxSignReaderDevicename = new System.Windows.Forms.ComboBox();
            this.pageSignResult = new WizardTab.WizardTabPage();
            this.labelSignCurrentFile = new System.Windows.Forms.Label();
            this.progressBarSign = new System.Windows.Forms.ProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxSignResult = new System.Windows.Forms.TextBox();
            this.pageVerify1 = new WizardTab.WizardTabPage();
            this.panelVerifyTimestampedFile = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonVerifyTimestampedFileSelect = new System.Windows.Forms.Button();
            this.textBoxVerifyTimestampedFile = new fcControls.fcTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.buttonVerifyFileSelect = new System.Windows.Forms.Button();
            this.textBoxVerifyFile = new fcControls.fcTextBox(this.components);
            this.pageVerify2 = new WizardTab.WizardTabPage();
            this.groupBoxVerifyDatetime = new System.Windows.Forms.GroupBox();
            this.radioButtonVerifyDateTime = new System.Windows.Forms.RadioButton();
            this.radioButtonVerifyToday = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxVerifyMinute = new fcControls.fcTextBox(this.components);
            this.textBoxVerifyHour = new fcControls.fcTextBox(this.components);
            this.textBoxVerifyYear = new fcControls.fcTextBox(this.components);
            this.textBoxVerifyMonth = new fcControls.fcTextBox(this.components);
            this.textBoxVerifyDay = new fcControls.fcTextBox(this.components);
            this.pageVerifyResult = new WizardTab.WizardTabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxVerifyResultProperties = new System.Windows.Forms.ComboBox();
            this.listViewVerifyResult = new System.Windows.Forms.ListView();
            this.listViewVerifyResultSignatureName = new System.Windows.Forms.ColumnHeader();
            this.listViewVerifyResultSignatureValue = new System.Windows.Forms.ColumnHeader();
            this.buttonVerifyCertificates = new System.Windows.Forms.Button();
            this.treeViewVerifySignatures = new System.Windows.Forms.TreeView();
            this.imageListVerify = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxVerifyOpenAfterExtraction = new System.Windows.Forms.CheckBox();
            this.buttonVerifySeparateFile = new System.Windows.Forms.Button();
            this.buttonVerifyExtractFile = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.pageTimestamp1 = new WizardTab.WizardTabPage();
            this.buttonTimestampLoadSignatures = new System.Windows.Forms.Button();
            this.labelTimestampSigatures = new System.Windows.Forms.Label();
            this.treeViewTimestampSignatures = new System.Windows.Forms.TreeView();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonTimestampFileSelect = new System.Windows.Forms.Button();
            this.textBoxTimestampFile = new fcControls.fcTextBox(this.components);
            this.pageTimestamp2 = new WizardTab.WizardTabPage();
            this.buttonTimestampPDFLogoOptions = new System.Windows.Forms.Button();
            this.checkBoxTimestampOptionPDFLogo = new System.Windows.Forms.CheckBox();
            this.checkBoxTimestampOptionBase64 = new System.Windows.Forms.CheckBox();
            this.buttonTimestampTimestampService = new System.Windows.Forms.Button();
            this.pageTimestampResult = new WizardTab.WizardTabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxTimestampResult = new System.Windows.Forms.TextBox();
            this.groupBoxOperations = new System.Windows.Forms.GroupBox();
            this.radioButtonCountersign = new System.Windows.Forms.RadioButton();
            this.radioButtonTimestamp = new System.Windows.Forms.RadioButton();
            this.radioButtonVerify = new System.Windows.Forms.RadioButton();
            this.radioButtonSign = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pageCountersign1 = new WizardTab.WizardTabPage();
            this.buttonCountersignLoadSignatures = new System.Windows.Forms.Button();
            this.labelCountersignSignatures = new System.Windows.Forms.Label();
            this.treeViewCountersignSignatures = new System.Windows.Forms.TreeView();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonCountersignFileSelect = new System.Windows.Forms.Button();
            this.textBoxCountersignFile = new fcControls.fcTextBox(this.components);
            this.pageCountersign2 = new WizardTab.WizardTabPage();
            this.checkBoxCountersignOptionBase64 = new System.Windows.Forms.CheckBox();
            this.pageCountersignResult = new WizardTab.WizardTabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxCountersignResult = new System.Windows.Forms.TextBox();
            this.textBoxTimestampTypeInfo = new fcControls.fcTextBox(this.components);
            this.textBoxSignTypeInfo = new fcControls.fcTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxTimestampType = new System.Windows.Forms.ComboBox();
            this.comboBoxSignType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxOverwriteType = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.WizardControl1.SuspendLayout();
            this.pageStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WizardLogo)).BeginInit();
            this.pageSign1.SuspendLayout();
            this.pageSign2.SuspendLayout();
            this.pageSign3.SuspendLayout();
            this.groupBoxSignReaderCertificate.SuspendLayout();
            this.pageSignResult.SuspendLayout();
            this.pageVerify1.SuspendLayout();
            this.panelVerifyTimestampedFile.SuspendLayout();
            this.pageVerify2.SuspendLayout();
            this.groupBoxVerifyDatetime.SuspendLayout();
            this.pageVerifyResult.SuspendLayout();
            this.pageTimestamp1.SuspendLayout();
            this.pageTimestamp2.SuspendLayout();
            this.pageTimestampResult.SuspendLayout();
            this.groupBoxOperations.SuspendLayout();
            this.pageCountersign1.SuspendLayout();
            this.pageCountersign2.SuspendLayout();
            this.pageCountersignResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // WizardControl1
            // 
            resources.ApplyResources(this.WizardControl1, "WizardControl1");
            this.WizardControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.WizardControl1.Controls.Add(this.pageSign1);
            this.WizardControl1.Controls.Add(this.pageSign2);
            this.WizardControl1.Controls.Add(this.pageSign3);
            this.WizardControl1.Controls.Add(this.pageSignResult);
            this.WizardControl1.Controls.Add(this.pageVerify1);
            this.WizardControl1.Controls.Add(this.pageVerify2);
            this.WizardControl1.Controls.Add(this.pageVerifyResult);
            this.WizardControl1.Controls.Add(this.pageTimestamp1);
            this.WizardControl1.Controls.Add(this.pageTimestamp2);
            this.WizardControl1.Controls.Add(this.pageTimestampResult);
            this.WizardControl1.Controls.Add(this.pageCountersign1);
            this.WizardControl1.Controls.Add(this.pageCountersign2);
            this.WizardControl1.Controls.Add(this.pageCountersignResult);
            this.WizardControl1.Controls.SetChildIndex(this.pageCountersignResult, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageCountersign2, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageCountersign1, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageTimestampResult, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageTimestamp2, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageTimestamp1, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageVerifyResult, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageVerify2, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageVerify1, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageSignResult, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageSign3, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageSign2, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageSign1, 0);
            this.WizardControl1.Controls.SetChildIndex(this.pageStart, 0);
            // 
            // pageStart
            // 
            resources.ApplyResources(this.pageStart, "pageStart");
            this.pageStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageStart.Controls.Add(this.comboBoxLanguage);
            this.pageStart.Controls.Add(this.labelLanguage);
            this.pageStart.Controls.Add(this.label17);
            this.pageStart.Controls.Add(this.comboBoxOverwriteType);
            this.pageStart.Controls.Add(this.textBoxTimestampTypeInfo);
            this.pageStart.Controls.Add(this.textBoxSignTypeInfo);
            this.pageStart.Controls.Add(this.label7);
            this.pageStart.Controls.Add(this.label3);
            this.pageStart.Controls.Add(this.comboBoxTimestampType);
            this.pageStart.Controls.Add(this.comboBoxSignType);
            this.pageStart.Controls.Add(this.groupBoxOperations);
            // 
            // btnFinish
            // 
            resources.ApplyResources(this.btnFinish, "btnFinish");
            // 
            // WizardLogo
            // 
            resources.ApplyResources(this.WizardLogo, "WizardLogo");
            // 
            // WizardTitle
            // 
            resources.ApplyResources(this.WizardTitle, "WizardTitle");
            this.WizardTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            // 
            // pageSign1
            // 
            resources.ApplyResources(this.pageSign1, "pageSign1");
            this.pageSign1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageSign1.Controls.Add(this.buttonSignFileDelete);
            this.pageSign1.Controls.Add(this.listBoxSignFiles);
            this.pageSign1.Controls.Add(this.buttonSignFileClear);
            this.pageSign1.Controls.Add(this.labelSignFiles);
            this.pageSign1.Controls.Add(this.buttonSignFileAddSelect);
            this.pageSign1.Name = "pageSign1";
            // 
            // buttonSignFileDelete
            // 
            resources.ApplyResources(this.buttonSignFileDelete, "buttonSignFileDelete");
            this.buttonSignFileDelete.Name = "buttonSignFileDelete";
            this.buttonSignFileDelete.UseVisualStyleBackColor = true;
            this.buttonSignFileDelete.Click += new System.EventHandler(this.buttonSignFileDelete_Click);
            // 
            // listBoxSignFiles
            // 
            resources.ApplyResources(this.listBoxSignFiles, "listBoxSignFiles");
            this.listBoxSignFiles.AllowDrop = true;
            this.listBoxSignFiles.FormattingEnabled = true;
            this.listBoxSignFiles.Name = "listBoxSignFiles";
            this.listBoxSignFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxSignFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxSignFiles_SelectedIndexChanged);
            this.listBoxSignFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxSignFiles_DragDrop);
            this.listBoxSignFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBoxSignFiles_DragEnter);
            this.listBoxSignFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxSignFiles_KeyDown);
            // 
            // buttonSignFileClear
            // 
            resources.ApplyResources(this.buttonSignFileClear, "buttonSignFileClear");
            this.buttonSignFileClear.Name = "buttonSignFileClear";
            this.buttonSignFileClear.UseVisualStyleBackColor = true;
            this.buttonSignFileClear.Click += new System.EventHandler(this.buttonSignFileClear_Click);
            // 
            // labelSignFiles
            // 
            resources.ApplyResources(this.labelSignFiles, "labelSignFiles");
            this.labelSignFiles.Name = "labelSignFiles";
            // 
            // buttonSignFileAddSelect
            // 
            resources.ApplyResources(this.buttonSignFileAddSelect, "buttonSignFileAddSelect");
            this.buttonSignFileAddSelect.Name = "buttonSignFileAddSelect";
            this.buttonSignFileAddSelect.UseVisualStyleBackColor = true;
            this.buttonSignFileAddSelect.Click += new System.EventHandler(this.buttonSignFileSelect_Click);
            // 
            // pageSign2
            // 
            resources.ApplyResources(this.pageSign2, "pageSign2");
            this.pageSign2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageSign2.Controls.Add(this.checkBoxSignOptionBase64);
            this.pageSign2.Controls.Add(this.buttonSignPDFLogoOptions);
            this.pageSign2.Controls.Add(this.checkBoxSignOptionPDFLogo);
            this.pageSign2.Controls.Add(this.buttonSignTimestampService);
            this.pageSign2.Controls.Add(this.checkBoxSignOptionTimestamp);
            this.pageSign2.Name = "pageSign2";
            // 
            // checkBoxSignOptionBase64
            // 
            resources.ApplyResources(this.checkBoxSignOptionBase64, "checkBoxSignOptionBase64");
            this.checkBoxSignOptionBase64.Name = "checkBoxSignOptionBase64";
            this.checkBoxSignOptionBase64.UseVisualStyleBackColor = true;
            this.checkBoxSignOptionBase64.CheckedChanged += new System.EventHandler(this.checkBoxSignOptionBase64_CheckedChanged);
            // 
            // buttonSignPDFLogoOptions
            // 
            resources.ApplyResources(this.buttonSignPDFLogoOptions, "buttonSignPDFLogoOptions");
            this.buttonSignPDFLogoOptions.Name = "buttonSignPDFLogoOptions";
            this.buttonSignPDFLogoOptions.UseVisualStyleBackColor = true;
            this.buttonSignPDFLogoOptions.Click += new System.EventHandler(this.buttonSignPDFLogoOptions_Click);
            // 
            // checkBoxSignOptionPDFLogo
            // 
            resources.ApplyResources(this.checkBoxSignOptionPDFLogo, "checkBoxSignOptionPDFLogo");
            this.checkBoxSignOptionPDFLogo.Name = "checkBoxSignOptionPDFLogo";
            this.checkBoxSignOptionPDFLogo.UseVisualStyleBackColor = true;
            this.checkBoxSignOptionPDFLogo.CheckedChanged += new System.EventHandler(this.checkBoxSignPDFLogo_CheckedChanged);
            // 
            // buttonSignTimestampService
            // 
            resources.ApplyResources(this.buttonSignTimestampService, "buttonSignTimestampService");
            this.buttonSignTimestampService.Name = "buttonSignTimestampService";
            this.buttonSignTimestampService.UseVisualStyleBackColor = true;
            this.buttonSignTimestampService.Click += new System.EventHandler(this.buttonSignTimestampService_Click);
            // 
            // checkBoxSignOptionTimestamp
            // 
            resources.ApplyResources(this.checkBoxSignOptionTimestamp, "checkBoxSignOptionTimestamp");
            this.checkBoxSignOptionTimestamp.Name = "checkBoxSignOptionTimestamp";
            this.checkBoxSignOptionTimestamp.UseVisualStyleBackColor = true;
            this.checkBoxSignOptionTimestamp.CheckedChanged += new System.EventHandler(this.checkBoxSignOptionTimestamp_CheckedChanged);
            // 
            // pageSign3
            // 
            resources.ApplyResources(this.pageSign3, "pageSign3");
            this.pageSign3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageSign3.Controls.Add(this.groupBoxSignReaderCertificate);
            this.pageSign3.Controls.Add(this.labelSignRemoteUsername);
            this.pageSign3.Controls.Add(this.labelSignRemoteOTPID);
            this.pageSign3.Controls.Add(this.buttonSignReaderOTPSendSMS);
            this.pageSign3.Controls.Add(this.labelSignRemoteOTP);
            this.pageSign3.Controls.Add(this.labelSignRemotePassword);
            this.pageSign3.Controls.Add(this.buttonSignReadersUpdate);
            this.pageSign3.Controls.Add(this.labelSignReaderUsername);
            this.pageSign3.Controls.Add(this.labelSignReaderPin);
            this.pageSign3.Controls.Add(this.label1);
            this.pageSign3.Controls.Add(this.comboBoxReaders);
            this.pageSign3.Controls.Add(this.textBoxSignReaderPassword);
            this.pageSign3.Controls.Add(this.textBoxSignReaderPin);
            this.pageSign3.Controls.Add(this.textBoxSignRemoteUsername);
            this.pageSign3.Controls.Add(this.comboBoxSignReaderOTPID);
            this.pageSign3.Controls.Add(this.textBoxSignReaderOTP);
            this.pageSign3.Controls.Add(this.comboBoxSignReaderDevicename);
            this.pageSign3.Name = "pageSign3";
            // 
            // groupBoxSignReaderCertificate
            // 
            resources.ApplyResources(this.groupBoxSignReaderCertificate, "groupBoxSignReaderCertificate");
            this.groupBoxSignReaderCertificate.Controls.Add(this.radioButtonSignReaderRemote);
            this.groupBoxSignReaderCertificate.Controls.Add(this.radioButtonSignReaderLocal);
            this.groupBoxSignReaderCertificate.Name = "groupBoxSignReaderCertificate";
            this.groupBoxSignReaderCertificate.TabStop = false;
            // 
            // radioButtonSignReaderRemote
            // 
            resources.ApplyResources(this.radioButtonSignReaderRemote, "radioButtonSignReaderRemote");
            this.radioButtonSignReaderRemote.Name = "radioButtonSignReaderRemote";
            this.radioButtonSignReaderRemote.TabStop = true;
            this.radioButtonSignReaderRemote.UseVisualStyleBackColor = true;
            this.radioButtonSignReaderRemote.CheckedChanged += new System.EventHandler(this.radioButtonSignReaderRemote_CheckedChanged);
            // 
            // radioButtonSignReaderLocal
            // 
            resources.ApplyResources(this.radioButtonSignReaderLocal, "radioButtonSignReaderLocal");
            this.radioButtonSignReaderLocal.Name = "radioButtonSignReaderLocal";
            this.radioButtonSignReaderLocal.TabStop = true;
            this.radioButtonSignReaderLocal.UseVisualStyleBackColor = true;
            this.radioButtonSignReaderLocal.CheckedChanged += new System.EventHandler(this.radioButtonSignReaderLocal_CheckedChanged);
            // 
            // labelSignRemoteUsername
            // 
            resources.ApplyResources(this.labelSignRemoteUsername, "labelSignRemoteUsername");
            this.labelSignRemoteUsername.Name = "labelSignRemoteUsername";
            // 
            // labelSignRemoteOTPID
            // 
            resources.ApplyResources(this.labelSignRemoteOTPID, "labelSignRemoteOTPID");
            this.labelSignRemoteOTPID.Name = "labelSignRemoteOTPID";
            // 
            // buttonSignReaderOTPSendSMS
            // 
            resources.ApplyResources(this.buttonSignReaderOTPSendSMS, "buttonSignReaderOTPSendSMS");
            this.buttonSignReaderOTPSendSMS.Name = "buttonSignReaderOTPSendSMS";
            this.buttonSignReaderOTPSendSMS.UseVisualStyleBackColor = true;
            this.buttonSignReaderOTPSendSMS.Click += new System.EventHandler(this.buttonSignReaderOTPSendSMS_Click);
            // 
            // labelSignRemoteOTP
            // 
            resources.ApplyResources(this.labelSignRemoteOTP, "labelSignRemoteOTP");
            this.labelSignRemoteOTP.Name = "labelSignRemoteOTP";
            // 
            // labelSignRemotePassword
            // 
            resources.ApplyResources(this.labelSignRemotePassword, "labelSignRemotePassword");
            this.labelSignRemotePassword.Name = "labelSignRemotePassword";
            // 
            // buttonSignReadersUpdate
            // 
            resources.ApplyResources(this.buttonSignReadersUpdate, "buttonSignReadersUpdate");
            this.buttonSignReadersUpdate.Name = "buttonSignReadersUpdate";
            this.buttonSignReadersUpdate.UseVisualStyleBackColor = true;
            this.buttonSignReadersUpdate.Click += new System.EventHandler(this.buttonSignReadersUpdate_Click);
            // 
            // labelSignReaderUsername
            // 
            resources.ApplyResources(this.labelSignReaderUsername, "labelSignReaderUsername");
            this.labelSignReaderUsername.Name = "labelSignReaderUsername";
            // 
            // labelSignReaderPin
            // 
            resources.ApplyResources(this.labelSignReaderPin, "labelSignReaderPin");
            this.labelSignReaderPin.Name = "labelSignReaderPin";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBoxReaders
            // 
            resources.ApplyResources(this.comboBoxReaders, "comboBoxReaders");
            this.comboBoxReaders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReaders.FormattingEnabled = true;
            this.comboBoxReaders.Name = "comboBoxReaders";
            this.comboBoxReaders.SelectedIndexChanged += new System.EventHandler(this.comboBoxReaders_SelectedIndexChanged);
            // 
            // textBoxSignReaderPassword
            // 
            resources.ApplyResources(this.textBoxSignReaderPassword, "textBoxSignReaderPassword");
            this.textBoxSignReaderPassword.Name = "textBoxSignReaderPassword";
            // 
            // textBoxSignReaderPin
            // 
            resources.ApplyResources(this.textBoxSignReaderPin, "textBoxSignReaderPin");
            this.textBoxSignReaderPin.Name = "textBoxSignReaderPin";
            // 
            // textBoxSignRemoteUsername
            // 
            resources.ApplyResources(this.textBoxSignRemoteUsername, "textBoxSignRemoteUsername");
            this.textBoxSignRemoteUsername.Name = "textBoxSignRemoteUsername";
            this.textBoxSignRemoteUsername.TextChanged += new System.EventHandler(this.textBoxSignRemoteUsername_TextChanged);
            this.textBoxSignRemoteUsername.Leave += new System.EventHandler(this.textBoxSignRemoteUsername_Leave);
            // 
            // comboBoxSignReaderOTPID
            // 
            resources.ApplyResources(this.comboBoxSignReaderOTPID, "comboBoxSignReaderOTPID");
            this.comboBoxSignReaderOTPID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignReaderOTPID.FormattingEnabled = true;
            this.comboBoxSignReaderOTPID.Name = "comboBoxSignReaderOTPID";
            this.comboBoxSignReaderOTPID.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignReaderOTPID_SelectedIndexChanged);
            // 
            // textBoxSignReaderOTP
            // 
            resources.ApplyResources(this.textBoxSignReaderOTP, "textBoxSignReaderOTP");
            this.textBoxSignReaderOTP.Name = "textBoxSignReaderOTP";
            // 
            // comboBoxSignReaderDevicename
            // 
            resources.ApplyResources(this.comboBoxSignReaderDevicename, "comboBoxSignReaderDevicename");
            this.comboBoxSignReaderDevicename.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignReaderDevicename.FormattingEnabled = true;
            this.comboBoxSignReaderDevicename.Name = "comboBoxSignReaderDevicename";
            this.comboBoxSignReaderDevicename.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignReaderDevicename_SelectedIndexChanged);
            // 
            // pageSignResult
            // 
            resources.ApplyResources(this.pageSignResult, "pageSignResult");
            this.pageSignResult.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageSignResult.Controls.Add(this.labelSignCurrentFile);
            this.pageSignResult.Controls.Add(this.progressBarSign);
            this.pageSignResult.Controls.Add(this.label10);
            this.pageSignResult.Controls.Add(this.textBoxSignResult);
            this.pageSignResult.Name = "pageSignResult";
            // 
            // labelSignCurrentFile
            // 
            resources.ApplyResources(this.labelSignCurrentFile, "labelSignCurrentFile");
            this.labelSignCurrentFile.Name = "labelSignCurrentFile";
            // 
            // progressBarSign
            // 
            resources.ApplyResources(this.progressBarSign, "progressBarSign");
            this.progressBarSign.Name = "progressBarSign";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // textBoxSignResult
            // 
            resources.ApplyResources(this.textBoxSignResult, "textBoxSignResult");
            this.textBoxSignResult.Name = "textBoxSignResult";
            this.textBoxSignResult.ReadOnly = true;
            // 
            // pageVerify1
            // 
            resources.ApplyResources(this.pageVerify1, "pageVerify1");
            this.pageVerify1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageVerify1.Controls.Add(this.panelVerifyTimestampedFile);
            this.pageVerify1.Controls.Add(this.label4);
            this.pageVerify1.Controls.Add(this.buttonVerifyFileSelect);
            this.pageVerify1.Controls.Add(this.textBoxVerifyFile);
            this.pageVerify1.Name = "pageVerify1";
            // 
            // panelVerifyTimestampedFile
            // 
            resources.ApplyResources(this.panelVerifyTimestampedFile, "panelVerifyTimestampedFile");
            this.panelVerifyTimestampedFile.Controls.Add(this.label2);
            this.panelVerifyTimestampedFile.Controls.Add(this.buttonVerifyTimestampedFileSelect);
            this.panelVerifyTimestampedFile.Controls.Add(this.textBoxVerifyTimestampedFile);
            this.panelVerifyTimestampedFile.Name = "panelVerifyTimestampedFile";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // buttonVerifyTimestampedFileSelect
            // 
            resources.ApplyResources(this.buttonVerifyTimestampedFileSelect, "buttonVerifyTimestampedFileSelect");
            this.buttonVerifyTimestampedFileSelect.Name = "buttonVerifyTimestampedFileSelect";
            this.buttonVerifyTimestampedFileSelect.UseVisualStyleBackColor = true;
            this.buttonVerifyTimestampedFileSelect.Click += new System.EventHandler(this.buttonVerifyTimestampedFileSelect_Click);
            // 
            // textBoxVerifyTimestampedFile
            // 
            resources.ApplyResources(this.textBoxVerifyTimestampedFile, "textBoxVerifyTimestampedFile");
            this.textBoxVerifyTimestampedFile.Name = "textBoxVerifyTimestampedFile";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // buttonVerifyFileSelect
            // 
            resources.ApplyResources(this.buttonVerifyFileSelect, "buttonVerifyFileSelect");
            this.buttonVerifyFileSelect.Name = "buttonVerifyFileSelect";
            this.buttonVerifyFileSelect.UseVisualStyleBackColor = true;
            this.buttonVerifyFileSelect.Click += new System.EventHandler(this.buttonVerifyFileSelect_Click);
            // 
            // textBoxVerifyFile
            // 
            resources.ApplyResources(this.textBoxVerifyFile, "textBoxVerifyFile");
            this.textBoxVerifyFile.Name = "textBoxVerifyFile";
            this.textBoxVerifyFile.TextChanged += new System.EventHandler(this.textBoxVerifyFile_TextChanged);
            // 
            // pageVerify2
            // 
            resources.ApplyResources(this.pageVerify2, "pageVerify2");
            this.pageVerify2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageVerify2.Controls.Add(this.groupBoxVerifyDatetime);
            this.pageVerify2.Controls.Add(this.label16);
            this.pageVerify2.Controls.Add(this.label5);
            this.pageVerify2.Controls.Add(this.textBoxVerifyMinute);
            this.pageVerify2.Controls.Add(this.textBoxVerifyHour);
            this.pageVerify2.Controls.Add(this.textBoxVerifyYear);
            this.pageVerify2.Controls.Add(this.textBoxVerifyMonth);
            this.pageVerify2.Controls.Add(this.textBoxVerifyDay);
            this.pageVerify2.Name = "pageVerify2";
            // 
            // groupBoxVerifyDatetime
            // 
            resources.ApplyResources(this.groupBoxVerifyDatetime, "groupBoxVerifyDatetime");
            this.groupBoxVerifyDatetime.Controls.Add(this.radioButtonVerifyDateTime);
            this.groupBoxVerifyDatetime.Controls.Add(this.radioButtonVerifyToday);
            this.groupBoxVerifyDatetime.Name = "groupBoxVerifyDatetime";
            this.groupBoxVerifyDatetime.TabStop = false;
            // 
            // radioButtonVerifyDateTime
            // 
            resources.ApplyResources(this.radioButtonVerifyDateTime, "radioButtonVerifyDateTime");
            this.radioButtonVerifyDateTime.Name = "radioButtonVerifyDateTime";
            this.radioButtonVerifyDateTime.UseVisualStyleBackColor = true;
            this.radioButtonVerifyDateTime.CheckedChanged += new System.EventHandler(this.radioButtonVerifyDateTime_CheckedChanged);
            // 
            // radioButtonVerifyToday
            // 
            resources.ApplyResources(this.radioButtonVerifyToday, "radioButtonVerifyToday");
            this.radioButtonVerifyToday.Checked = true;
            this.radioButtonVerifyToday.Name = "radioButtonVerifyToday";
            this.radioButtonVerifyToday.TabStop = true;
            this.radioButtonVerifyToday.UseVisualStyleBackColor = true;
            this.radioButtonVerifyToday.CheckedChanged += new System.EventHandler(this.radioButtonVerifyToday_CheckedChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBoxVerifyMinute
            // 
            resources.ApplyResources(this.textBoxVerifyMinute, "textBoxVerifyMinute");
            this.textBoxVerifyMinute.Name = "textBoxVerifyMinute";
            this.textBoxVerifyMinute.OnlyInteger = true;
            this.textBoxVerifyMinute.ZeroBlanking = false;
            this.textBoxVerifyMinute.ZeroPadding = true;
            // 
            // textBoxVerifyHour
            // 
            resources.ApplyResources(this.textBoxVerifyHour, "textBoxVerifyHour");
            this.textBoxVerifyHour.Name = "textBoxVerifyHour";
            this.textBoxVerifyHour.OnlyInteger = true;
            this.textBoxVerifyHour.ZeroBlanking = false;
            this.textBoxVerifyHour.ZeroPadding = true;
            // 
            // textBoxVerifyYear
            // 
            resources.ApplyResources(this.textBoxVerifyYear, "textBoxVerifyYear");
            this.textBoxVerifyYear.Name = "textBoxVerifyYear";
            this.textBoxVerifyYear.OnlyInteger = true;
            this.textBoxVerifyYear.Leave += new System.EventHandler(this.textBoxYear_Leave);
            // 
            // textBoxVerifyMonth
            // 
            resources.ApplyResources(this.textBoxVerifyMonth, "textBoxVerifyMonth");
            this.textBoxVerifyMonth.Name = "textBoxVerifyMonth";
            this.textBoxVerifyMonth.OnlyInteger = true;
            this.textBoxVerifyMonth.ZeroPadding = true;
            this.textBoxVerifyMonth.Leave += new System.EventHandler(this.textBoxVerifyMonth_Leave);
            // 
            // textBoxVerifyDay
            // 
            resources.ApplyResources(this.textBoxVerifyDay, "textBoxVerifyDay");
            this.textBoxVerifyDay.Name = "textBoxVerifyDay";
            this.textBoxVerifyDay.OnlyInteger = true;
            this.textBoxVerifyDay.ZeroPadding = true;
            this.textBoxVerifyDay.Leave += new System.EventHandler(this.textBoxVerifyDay_Leave);
            // 
            // pageVerifyResult
            // 
            resources.ApplyResources(this.pageVerifyResult, "pageVerifyResult");
            this.pageVerifyResult.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageVerifyResult.Controls.Add(this.label9);
            this.pageVerifyResult.Controls.Add(this.comboBoxVerifyResultProperties);
            this.pageVerifyResult.Controls.Add(this.listViewVerifyResult);
            this.pageVerifyResult.Controls.Add(this.buttonVerifyCertificates);
            this.pageVerifyResult.Controls.Add(this.treeViewVerifySignatures);
            this.pageVerifyResult.Controls.Add(this.checkBoxVerifyOpenAfterExtraction);
            this.pageVerifyResult.Controls.Add(this.buttonVerifySeparateFile);
            this.pageVerifyResult.Controls.Add(this.buttonVerifyExtractFile);
            this.pageVerifyResult.Controls.Add(this.label6);
            this.pageVerifyResult.Name = "pageVerifyResult";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // comboBoxVerifyResultProperties
            // 
            resources.ApplyResources(this.comboBoxVerifyResultProperties, "comboBoxVerifyResultProperties");
            this.comboBoxVerifyResultProperties.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVerifyResultProperties.FormattingEnabled = true;
            this.comboBoxVerifyResultProperties.Name = "comboBoxVerifyResultProperties";
            this.comboBoxVerifyResultProperties.SelectedIndexChanged += new System.EventHandler(this.comboBoxVerifyResultProperties_SelectedIndexChanged);
            // 
            // listViewVerifyResult
            // 
            resources.ApplyResources(this.listViewVerifyResult, "listViewVerifyResult");
            this.listViewVerifyResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.listViewVerifyResultSignatureName,
            this.listViewVerifyResultSignatureValue});
            this.listViewVerifyResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewVerifyResult.HideSelection = false;
            this.listViewVerifyResult.MultiSelect = false;
            this.listViewVerifyResult.Name = "listViewVerifyResult";
            this.listViewVerifyResult.UseCompatibleStateImageBehavior = false;
            this.listViewVerifyResult.View = System.Windows.Forms.View.Details;
            this.listViewVerifyResult.DoubleClick += new System.EventHandler(this.listViewVerifyResult_DoubleClick);
            this.listViewVerifyResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listViewVerifyResult_KeyPress);
            // 
            // listViewVerifyResultSignatureName
            // 
            resources.ApplyResources(this.listViewVerifyResultSignatureName, "listViewVerifyResultSignatureName");
            // 
            // listViewVerifyResultSignatureValue
            // 
            resources.ApplyResources(this.listViewVerifyResultSignatureValue, "listViewVerifyResultSignatureValue");
            // 
            // buttonVerifyCertificates
            // 
            resources.ApplyResources(this.buttonVerifyCertificates, "buttonVerifyCertificates");
            this.buttonVerifyCertificates.Name = "buttonVerifyCertificates";
            this.buttonVerifyCertificates.UseVisualStyleBackColor = true;
            this.buttonVerifyCertificates.Click += new System.EventHandler(this.buttonVerifyCertificates_Click);
            // 
            // treeViewVerifySignatures
            // 
            resources.ApplyResources(this.treeViewVerifySignatures, "treeViewVerifySignatures");
            this.treeViewVerifySignatures.HideSelection = false;
            this.treeViewVerifySignatures.ImageList = this.imageListVerify;
            this.treeViewVerifySignatures.Name = "treeViewVerifySignatures";
            this.treeViewVerifySignatures.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewVerifySignatures_AfterSelect);
            // 
            // imageListVerify
            // 
            this.imageListVerify.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVerify.ImageStream")));
            this.imageListVerify.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListVerify.Images.SetKeyName(0, "Grey");
            this.imageListVerify.Images.SetKeyName(1, "Red");
            this.imageListVerify.Images.SetKeyName(2, "Green");
            this.imageListVerify.Images.SetKeyName(3, "Yellow");
            // 
            // checkBoxVerifyOpenAfterExtraction
            // 
            resources.ApplyResources(this.checkBoxVerifyOpenAfterExtraction, "checkBoxVerifyOpenAfterExtraction");
            this.checkBoxVerifyOpenAfterExtraction.Name = "checkBoxVerifyOpenAfterExtraction";
            this.checkBoxVerifyOpenAfterExtraction.UseVisualStyleBackColor = true;
            // 
            // buttonVerifySeparateFile
            // 
            resources.ApplyResources(this.buttonVerifySeparateFile, "buttonVerifySeparateFile");
            this.buttonVerifySeparateFile.Name = "buttonVerifySeparateFile";
            this.buttonVerifySeparateFile.UseVisualStyleBackColor = true;
            this.buttonVerifySeparateFile.Click += new System.EventHandler(this.buttonVerifySeparateFile_Click);
            // 
            // buttonVerifyExtractFile
            // 
            resources.ApplyResources(this.buttonVerifyExtractFile, "buttonVerifyExtractFile");
            this.buttonVerifyExtractFile.Name = "buttonVerifyExtractFile";
            this.buttonVerifyExtractFile.UseVisualStyleBackColor = true;
            this.buttonVerifyExtractFile.Click += new System.EventHandler(this.buttonVerifyExtractFile_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // pageTimestamp1
            // 
            resources.ApplyResources(this.pageTimestamp1, "pageTimestamp1");
            this.pageTimestamp1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageTimestamp1.Controls.Add(this.buttonTimestampLoadSignatures);
            this.pageTimestamp1.Controls.Add(this.labelTimestampSigatures);
            this.pageTimestamp1.Controls.Add(this.treeViewTimestampSignatures);
            this.pageTimestamp1.Controls.Add(this.label8);
            this.pageTimestamp1.Controls.Add(this.buttonTimestampFileSelect);
            this.pageTimestamp1.Controls.Add(this.textBoxTimestampFile);
            this.pageTimestamp1.Name = "pageTimestamp1";
            // 
            // buttonTimestampLoadSignatures
            // 
            resources.ApplyResources(this.buttonTimestampLoadSignatures, "buttonTimestampLoadSignatures");
            this.buttonTimestampLoadSignatures.Name = "buttonTimestampLoadSignatures";
            this.buttonTimestampLoadSignatures.UseVisualStyleBackColor = true;
            this.buttonTimestampLoadSignatures.Click += new System.EventHandler(this.buttonTimestampLoadSignatures_Click);
            // 
            // labelTimestampSigatures
            // 
            resources.ApplyResources(this.labelTimestampSigatures, "labelTimestampSigatures");
            this.labelTimestampSigatures.Name = "labelTimestampSigatures";
            // 
            // treeViewTimestampSignatures
            // 
            resources.ApplyResources(this.treeViewTimestampSignatures, "treeViewTimestampSignatures");
            this.treeViewTimestampSignatures.HideSelection = false;
            this.treeViewTimestampSignatures.Name = "treeViewTimestampSignatures";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // buttonTimestampFileSelect
            // 
            resources.ApplyResources(this.buttonTimestampFileSelect, "buttonTimestampFileSelect");
            this.buttonTimestampFileSelect.Name = "buttonTimestampFileSelect";
            this.buttonTimestampFileSelect.UseVisualStyleBackColor = true;
            this.buttonTimestampFileSelect.Click += new System.EventHandler(this.buttonTimestampFileSelect_Click);
            // 
            // textBoxTimestampFile
            // 
            resources.ApplyResources(this.textBoxTimestampFile, "textBoxTimestampFile");
            this.textBoxTimestampFile.Name = "textBoxTimestampFile";
            this.textBoxTimestampFile.TextChanged += new System.EventHandler(this.textBoxTimestampFile_TextChanged);
            this.textBoxTimestampFile.Enter += new System.EventHandler(this.textBoxTimestampFile_Enter);
            // 
            // pageTimestamp2
            // 
            resources.ApplyResources(this.pageTimestamp2, "pageTimestamp2");
            this.pageTimestamp2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageTimestamp2.Controls.Add(this.buttonTimestampPDFLogoOptions);
            this.pageTimestamp2.Controls.Add(this.checkBoxTimestampOptionPDFLogo);
            this.pageTimestamp2.Controls.Add(this.checkBoxTimestampOptionBase64);
            this.pageTimestamp2.Controls.Add(this.buttonTimestampTimestampService);
            this.pageTimestamp2.Name = "pageTimestamp2";
            // 
            // buttonTimestampPDFLogoOptions
            // 
            resources.ApplyResources(this.buttonTimestampPDFLogoOptions, "buttonTimestampPDFLogoOptions");
            this.buttonTimestampPDFLogoOptions.Name = "buttonTimestampPDFLogoOptions";
            this.buttonTimestampPDFLogoOptions.UseVisualStyleBackColor = true;
            this.buttonTimestampPDFLogoOptions.Click += new System.EventHandler(this.buttonTimestampPDFLogoOptions_Click);
            // 
            // checkBoxTimestampOptionPDFLogo
            // 
            resources.ApplyResources(this.checkBoxTimestampOptionPDFLogo, "checkBoxTimestampOptionPDFLogo");
            this.checkBoxTimestampOptionPDFLogo.Name = "checkBoxTimestampOptionPDFLogo";
            this.checkBoxTimestampOptionPDFLogo.UseVisualStyleBackColor = true;
            this.checkBoxTimestampOptionPDFLogo.CheckedChanged += new System.EventHandler(this.checkBoxTimestampOptionPDFLogo_CheckedChanged);
            // 
            // checkBoxTimestampOptionBase64
            // 
            resources.ApplyResources(this.checkBoxTimestampOptionBase64, "checkBoxTimestampOptionBase64");
            this.checkBoxTimestampOptionBase64.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxTimestampOptionBase64.Name = "checkBoxTimestampOptionBase64";
            this.checkBoxTimestampOptionBase64.UseVisualStyleBackColor = false;
            // 
            // buttonTimestampTimestampService
            // 
            resources.ApplyResources(this.buttonTimestampTimestampService, "buttonTimestampTimestampService");
            this.buttonTimestampTimestampService.Name = "buttonTimestampTimestampService";
            this.buttonTimestampTimestampService.UseVisualStyleBackColor = true;
            this.buttonTimestampTimestampService.Click += new System.EventHandler(this.buttonTimestampService_Click);
            // 
            // pageTimestampResult
            // 
            resources.ApplyResources(this.pageTimestampResult, "pageTimestampResult");
            this.pageTimestampResult.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageTimestampResult.Controls.Add(this.label12);
            this.pageTimestampResult.Controls.Add(this.textBoxTimestampResult);
            this.pageTimestampResult.Name = "pageTimestampResult";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textBoxTimestampResult
            // 
            resources.ApplyResources(this.textBoxTimestampResult, "textBoxTimestampResult");
            this.textBoxTimestampResult.Name = "textBoxTimestampResult";
            this.textBoxTimestampResult.ReadOnly = true;
            // 
            // groupBoxOperations
            // 
            resources.ApplyResources(this.groupBoxOperations, "groupBoxOperations");
            this.groupBoxOperations.Controls.Add(this.radioButtonCountersign);
            this.groupBoxOperations.Controls.Add(this.radioButtonTimestamp);
            this.groupBoxOperations.Controls.Add(this.radioButtonVerify);
            this.groupBoxOperations.Controls.Add(this.radioButtonSign);
            this.groupBoxOperations.Name = "groupBoxOperations";
            this.groupBoxOperations.TabStop = false;
            // 
            // radioButtonCountersign
            // 
            resources.ApplyResources(this.radioButtonCountersign, "radioButtonCountersign");
            this.radioButtonCountersign.Name = "radioButtonCountersign";
            this.radioButtonCountersign.UseVisualStyleBackColor = true;
            this.radioButtonCountersign.CheckedChanged += new System.EventHandler(this.radioButtonCountersign_CheckedChanged);
            // 
            // radioButtonTimestamp
            // 
            resources.ApplyResources(this.radioButtonTimestamp, "radioButtonTimestamp");
            this.radioButtonTimestamp.Name = "radioButtonTimestamp";
            this.radioButtonTimestamp.UseVisualStyleBackColor = true;
            this.radioButtonTimestamp.CheckedChanged += new System.EventHandler(this.radioButtonTimestamp_CheckedChanged);
            // 
            // radioButtonVerify
            // 
            resources.ApplyResources(this.radioButtonVerify, "radioButtonVerify");
            this.radioButtonVerify.Name = "radioButtonVerify";
            this.radioButtonVerify.UseVisualStyleBackColor = true;
            this.radioButtonVerify.CheckedChanged += new System.EventHandler(this.radioButtonVerify_CheckedChanged);
            // 
            // radioButtonSign
            // 
            resources.ApplyResources(this.radioButtonSign, "radioButtonSign");
            this.radioButtonSign.Name = "radioButtonSign";
            this.radioButtonSign.UseVisualStyleBackColor = true;
            this.radioButtonSign.CheckedChanged += new System.EventHandler(this.radioButtonSign_CheckedChanged);
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // pageCountersign1
            // 
            resources.ApplyResources(this.pageCountersign1, "pageCountersign1");
            this.pageCountersign1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageCountersign1.Controls.Add(this.buttonCountersignLoadSignatures);
            this.pageCountersign1.Controls.Add(this.labelCountersignSignatures);
            this.pageCountersign1.Controls.Add(this.treeViewCountersignSignatures);
            this.pageCountersign1.Controls.Add(this.label11);
            this.pageCountersign1.Controls.Add(this.buttonCountersignFileSelect);
            this.pageCountersign1.Controls.Add(this.textBoxCountersignFile);
            this.pageCountersign1.Name = "pageCountersign1";
            // 
            // buttonCountersignLoadSignatures
            // 
            resources.ApplyResources(this.buttonCountersignLoadSignatures, "buttonCountersignLoadSignatures");
            this.buttonCountersignLoadSignatures.Name = "buttonCountersignLoadSignatures";
            this.buttonCountersignLoadSignatures.UseVisualStyleBackColor = true;
            this.buttonCountersignLoadSignatures.Click += new System.EventHandler(this.buttonCountersignLoadSignatures_Click);
            // 
            // labelCountersignSignatures
            // 
            resources.ApplyResources(this.labelCountersignSignatures, "labelCountersignSignatures");
            this.labelCountersignSignatures.Name = "labelCountersignSignatures";
            // 
            // treeViewCountersignSignatures
            // 
            resources.ApplyResources(this.treeViewCountersignSignatures, "treeViewCountersignSignatures");
            this.treeViewCountersignSignatures.HideSelection = false;
            this.treeViewCountersignSignatures.Name = "treeViewCountersignSignatures";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // buttonCountersignFileSelect
            // 
            resources.ApplyResources(this.buttonCountersignFileSelect, "buttonCountersignFileSelect");
            this.buttonCountersignFileSelect.Name = "buttonCountersignFileSelect";
            this.buttonCountersignFileSelect.UseVisualStyleBackColor = true;
            this.buttonCountersignFileSelect.Click += new System.EventHandler(this.buttonCountersignFileSelect_Click);
            // 
            // textBoxCountersignFile
            // 
            resources.ApplyResources(this.textBoxCountersignFile, "textBoxCountersignFile");
            this.textBoxCountersignFile.Name = "textBoxCountersignFile";
            this.textBoxCountersignFile.ReadOnly = true;
            this.textBoxCountersignFile.TextChanged += new System.EventHandler(this.textBoxCountersignFile_TextChanged);
            this.textBoxCountersignFile.Enter += new System.EventHandler(this.textBoxCountersignFile_Enter);
            // 
            // pageCountersign2
            // 
            resources.ApplyResources(this.pageCountersign2, "pageCountersign2");
            this.pageCountersign2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageCountersign2.Controls.Add(this.checkBoxCountersignOptionBase64);
            this.pageCountersign2.Name = "pageCountersign2";
            // 
            // checkBoxCountersignOptionBase64
            // 
            resources.ApplyResources(this.checkBoxCountersignOptionBase64, "checkBoxCountersignOptionBase64");
            this.checkBoxCountersignOptionBase64.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxCountersignOptionBase64.Name = "checkBoxCountersignOptionBase64";
            this.checkBoxCountersignOptionBase64.UseVisualStyleBackColor = false;
            // 
            // pageCountersignResult
            // 
            resources.ApplyResources(this.pageCountersignResult, "pageCountersignResult");
            this.pageCountersignResult.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.pageCountersignResult.Controls.Add(this.label13);
            this.pageCountersignResult.Controls.Add(this.textBoxCountersignResult);
            this.pageCountersignResult.Name = "pageCountersignResult";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // textBoxCountersignResult
            // 
            resources.ApplyResources(this.textBoxCountersignResult, "textBoxCountersignResult");
            this.textBoxCountersignResult.Name = "textBoxCountersignResult";
            this.textBoxCountersignResult.ReadOnly = true;
            // 
            // textBoxTimestampTypeInfo
            // 
            resources.ApplyResources(this.textBoxTimestampTypeInfo, "textBoxTimestampTypeInfo");
            this.textBoxTimestampTypeInfo.Name = "textBoxTimestampTypeInfo";
            this.textBoxTimestampTypeInfo.ReadOnly = true;
            // 
            // textBoxSignTypeInfo
            // 
            resources.ApplyResources(this.textBoxSignTypeInfo, "textBoxSignTypeInfo");
            this.textBoxSignTypeInfo.Name = "textBoxSignTypeInfo";
            this.textBoxSignTypeInfo.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboBoxTimestampType
            // 
            resources.ApplyResources(this.comboBoxTimestampType, "comboBoxTimestampType");
            this.comboBoxTimestampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimestampType.FormattingEnabled = true;
            this.comboBoxTimestampType.Name = "comboBoxTimestampType";
            this.comboBoxTimestampType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimestampType_SelectedIndexChanged);
            // 
            // comboBoxSignType
            // 
            resources.ApplyResources(this.comboBoxSignType, "comboBoxSignType");
            this.comboBoxSignType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignType.FormattingEnabled = true;
            this.comboBoxSignType.Name = "comboBoxSignType";
            this.comboBoxSignType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSignType_SelectedIndexChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // comboBoxOverwriteType
            // 
            resources.ApplyResources(this.comboBoxOverwriteType, "comboBoxOverwriteType");
            this.comboBoxOverwriteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverwriteType.FormattingEnabled = true;
            this.comboBoxOverwriteType.Name = "comboBoxOverwriteType";
            // 
            // labelLanguage
            // 
            resources.ApplyResources(this.labelLanguage, "labelLanguage");
            this.labelLanguage.Name = "labelLanguage";
            // 
            // comboBoxLanguage
            // 
            resources.ApplyResources(this.comboBoxLanguage, "comboBoxLanguage");
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Items.AddRange(new object[] {
            resources.GetString("comboBoxLanguage.Items"),
            resources.GetString("comboBoxLanguage.Items1")});
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.WizardControl1.ResumeLayout(false);
            this.pageStart.ResumeLayout(false);
            this.pageStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WizardLogo)).EndInit();
            this.pageSign1.ResumeLayout(false);
            this.pageSign1.PerformLayout();
            this.pageSign2.ResumeLayout(false);
            this.pageSign2.PerformLayout();
            this.pageSign3.ResumeLayout(false);
            this.pageSign3.PerformLayout();
            this.groupBoxSignReaderCertificate.ResumeLayout(false);
            this.groupBoxSignReaderCertificate.PerformLayout();
            this.pageSignResult.ResumeLayout(false);
            this.pageSignResult.PerformLayout();
            this.pageVerify1.ResumeLayout(false);
            this.pageVerify1.PerformLayout();
            this.panelVerifyTimestampedFile.ResumeLayout(false);
            this.panelVerifyTimestampedFile.PerformLayout();
            this.pageVerify2.ResumeLayout(false);
            this.pageVerify2.PerformLayout();
            this.groupBoxVerifyDatetime.ResumeLayout(false);
            this.groupBoxVerifyDatetime.PerformLayout();
            this.pageVerifyResult.ResumeLayout(false);
            this.pageVerifyResult.PerformLayout();
            this.pageTimestamp1.ResumeLayout(false);
            this.pageTimestamp1.PerformLayout();
            this.pageTimestamp2.ResumeLayout(false);
            this.pageTimestamp2.PerformLayout();
            this.pageTimestampResult.ResumeLayout(false);
            this.pageTimestampResult.PerformLayout();
            this.groupBoxOperations.ResumeLayout(false);
            this.groupBoxOperations.PerformLayout();
            this.pageCountersign1.ResumeLayout(false);
            this.pageCountersign1.PerformLayout();
            this.pageCountersign2.ResumeLayout(false);
            this.pageCountersign2.PerformLayout();
            this.pageCountersignResult.ResumeLayout(false);
            this.pageCountersignResult.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
