/*
 * FormMain is the wizard window and also holds the program's entry point. Main runs the Windows
 * Forms message loop on a single FormMain built from the command-line arguments. The constructor
 * builds the designer controls, reads an optional "setting" argument, and sets process-wide HTTPS
 * rules. It then records the executable's file version and creates the library objects before
 * InitControls and InitPages run. The fields hold wizard pages and controls for four operations
 * (signing, verification, timestamping and countersigning) plus shared objects such as setting,
 * fcxmanager, fcxcore and fcxservices.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using fcControls;
using fenrovex;
using WizardTab;

namespace quanenor
{
    public partial class FormMain : WizardTab.WizardForm
    {
        #region localdata

        private const string APPLICATION_NAME = "Firma Certa Wizard";
        private const string DATE_MIN = "01/01/1900";

        /// <summary>
        /// Signature format choices: Auto sits alongside three explicit formats, and each value is
        /// a fixed string, so any comparison against them is exact and case-sensitive.
        /// </summary>
        private const string SIGN_TYPE_AUTO = "Auto";
        private const string SIGN_TYPE_PDF = "PDF";
        private const string SIGN_TYPE_XML = "XML";
        private const string SIGN_TYPE_P7M = "P7M";

        private const string TIMESTAMP_TYPE_AdEST = "AdES-T";
        private const string TIMESTAMP_TYPE_PDF = "PDF";
        private const string TIMESTAMP_TYPE_TSD = "TSD";
        private const string TIMESTAMP_TYPE_TSR = "TSR";
        private const string TIMESTAMP_TYPE_TST = "TST";

        #endregion

        #region class FormMain data

        // PAGES
        private WizardTabPage pageSign1;
        private WizardTabPage pageSign2;
        private WizardTabPage pageSign3;
        private WizardTabPage pageSignResult;
        private WizardTabPage pageVerify1;
        private WizardTabPage pageVerify2;
        private WizardTabPage pageVerifyResult;
        private WizardTabPage pageTimestamp1;
        private WizardTabPage pageTimestamp2;
        private WizardTabPage pageTimestampResult;
        private WizardTabPage pageCountersign1;
        private WizardTabPage pageCountersign2;
        private WizardTabPage pageCountersignResult;


        private GroupBox groupBoxOperations;
        private RadioButton radioButtonVerify;
        private RadioButton radioButtonSign;
        private Label labelSignFiles;
        private Button buttonSignFileAddSelect;
        private CheckBox checkBoxSignOptionTimestamp;
        private Label label1;
        private ComboBox comboBoxReaders;
        private Label label4;
        private Button buttonVerifyFileSelect;
        private fcTextBox textBoxVerifyFile;
        private Label label5;
        private Label label6;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private fcTextBox textBoxVerifyYear;
        private fcTextBox textBoxVerifyMonth;
        private fcTextBox textBoxVerifyDay;
        private System.ComponentModel.IContainer components;

        #endregion

        private FormActivity formactivity;
        private fcxVerify fcxverify;
        private fcxCore fcxcore;
        private fcxServices fcxservices;
        public  fcVersion AppVersion;

        #region extra controls

        private RadioButton radioButtonTimestamp;
        private Label label8;
        private Button buttonTimestampFileSelect;
        private fcTextBox textBoxTimestampFile;
        private Button buttonSignFileClear;
        private Button buttonSignTimestampService;
        private Button buttonSignPDFLogoOptions;
        private CheckBox checkBoxSignOptionPDFLogo;
        private Label labelSignReaderPin;
        private fcTextBox textBoxSignReaderPin;
        private Label label10;
        private TextBox textBoxSignResult;
        private RadioButton radioButtonCountersign;
        private Label label11;
        private Button buttonCountersignFileSelect;
        private fcTextBox textBoxCountersignFile;
        private Label label12;
        private TextBox textBoxTimestampResult;
        private Label label13;
        private TextBox textBoxCountersignResult;
        private Label labelCountersignSignatures;
        private fcTextBox textBoxVerifyMinute;
        private fcTextBox textBoxVerifyHour;
        private Label label16;
        private Button buttonVerifyExtractFile;
        private Panel panelVerifyTimestampedFile;
        private Label label2;
        private Button buttonVerifyTimestampedFileSelect;
        private fcTextBox textBoxVerifyTimestampedFile;
        private fcTextBox textBoxTimestampTypeInfo;
        private fcTextBox textBoxSignTypeInfo;
        private Label label7;
        private Label label3;
        private ComboBox comboBoxTimestampType;
        private ComboBox comboBoxSignType;
        private ListBox listBoxSignFiles;
        private Button buttonSignFileDelete;
        private Label label17;
        private ComboBox comboBoxOverwriteType;
        private Label labelTimestampSigatures;
        private Button buttonTimestampLoadSignatures;
        private Button buttonCountersignLoadSignatures;
        private Label labelSignReaderUsername;
        private Button buttonSignReadersUpdate;
        private Label labelSignRemotePassword;
        private fcTextBox textBoxSignReaderPassword;
        private Label labelSignRemoteOTP;
        private fcTextBox textBoxSignReaderOTP;
        private Button buttonSignReaderOTPSendSMS;
        private Label labelSignRemoteOTPID;
        private GroupBox groupBoxVerifyDatetime;
        private RadioButton radioButtonVerifyDateTime;
        private RadioButton radioButtonVerifyToday;
        private Label labelSignRemoteUsername;
        private fcTextBox textBoxSignRemoteUsername;
        private Button buttonVerifySeparateFile;
        private CheckBox checkBoxVerifyOpenAfterExtraction;
        private TreeView treeViewVerifySignatures;
        private ComboBox comboBoxLanguage;
        private Label labelLanguage;
        private ImageList imageListVerify;
        private Button buttonVerifyCertificates;
        private ComboBox comboBoxVerifyResultProperties;
        private ListView listViewVerifyResult;
        private ColumnHeader listViewVerifyResultSignatureName;
        private ColumnHeader listViewVerifyResultSignatureValue;
        private Label label9;
        #endregion

        #region delay caller
        private DelayCaller delaycaller;
        #endregion

        /// <summary>
        /// Only a server certificate with no TLS policy errors is accepted; a name mismatch, a
        /// chain error or a missing certificate each produce a flag other than None and so a false
        /// result.
        /// </summary>
        public bool OnRemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Stays false unless the first command-line argument is "setting".
        /// </summary>
        private bool _showsetting = false;

        /// <summary>
        /// Win32 call that stops or resumes drawing of a window; passing IntPtr.Zero releases the
        /// lock.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Windows Forms and its common dialogs, such as the open and save file dialogs held here,
        /// need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Application.Run blocks until this form closes, so the process ends when the wizard
            // window closes.
            Application.Run(new FormMain(args));
        }

        #region form constructor


        private bool _forceclose = false;
        private bool _buttonNextPressed = true;

        public FormMain(string[] args)
        {
            // Designer controls must exist before the later InitControls and InitPages calls work
            // with them.
            this.InitializeComponent();

            if (args.Length > 0)
            {
                // The comparison is made on the lowercased text, so "Setting" or "SETTING" also
                // match. Only the first argument is read, and with no arguments the flag keeps its
                // default.
                _showsetting = args[0].ToLower() == "setting";
            }

            // The handler is added to a static, process-wide callback, so it applies to every
            // connection made through ServicePointManager, not only this form's.
            ServicePointManager.ServerCertificateValidationCallback += OnRemoteCertificateValidationCallback;
            // This is an assignment rather than a bitwise OR, so TLS 1.2 becomes the only protocol
            // enabled for these connections.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // The version comes from the running executable's file metadata, not from the assembly
            // version attribute.
            var _vInfo = FileVersionInfo.GetVersionInfo(Process.GetCurrentProcess().MainModule.FileName);


            this.AppVersion = new fcVersion(_vInfo.FileMajorPart, _vInfo.FileMinorPart, _vInfo.FileBuildPart, _vInfo.FilePrivatePart);
            this.InitfcxVerify();
            this.setting = new fcSetting();
            this.fcxmanager = new fcxManager();
            this.delaycaller = new DelayCaller(500);

            // fcxservices is taken from fcxcore, so the core object has to be created first, and
            // both exist by the time InitControls runs.
            this.fcxcore = new fcxCoreClass();
            this.fcxservices = this.fcxcore.GetServices();

            this.InitControls();
            this.InitPages();
        }
   
        #endregion

        #region form dispose/load

        /// <summary>
        /// The container is disposed only when disposing is true; on the finalizer path managed
        /// components are left alone and only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region form controls

        private GroupBox groupBoxSignReaderCertificate;
        private RadioButton radioButtonSignReaderLocal;
        private RadioButton radioButtonSignReaderRemote;
        private ComboBox comboBoxSignReaderDevicename;
        private ComboBox comboBoxSignReaderOTPID;
        #endregion

        #region signdata
        private fcSetting setting;
        private fcxManager fcxmanager;
        /// <summary>
        /// Holds a session key for remote signing; it is null until some code assigns it.
        /// </summary>
        private string SignRemoteSessionKey;
        #endregion
        /// <summary>
        /// Defaults to false, so code that checks it treats the form as not in the middle of
        /// loading settings.
        /// </summary>
        private bool settingLoading = false;
        private CheckBox checkBoxSignOptionBase64;
        private Button buttonTimestampTimestampService;
        private CheckBox checkBoxTimestampOptionBase64;
        private TreeView treeViewTimestampSignatures;
        private CheckBox checkBoxCountersignOptionBase64;
        private Button buttonTimestampPDFLogoOptions;
        private CheckBox checkBoxTimestampOptionPDFLogo;
        private ProgressBar progressBarSign;
        private Label labelSignCurrentFile;
        private TreeView treeViewCountersignSignatures;



        }
}
