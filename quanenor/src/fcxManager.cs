/*
 * Wraps the SDK for the wizard. One shared core object serves reader listing, PIN checks,
 * timestamping, countersigning and remote-service lookups, while each verification method builds a
 * fresh verifier. Signing, timestamping and countersigning all end in Result, which turns the
 * SDK's object output and success flag into a byte buffer plus an error message. Remote lookups
 * fill a combo box and return a status text, where an empty status means success. The username
 * last used with each remote service is kept per service in a current-user registry key.
 */
using System;
using System.IO;
using System.Windows.Forms;
using fenrovex;
using Microsoft.Win32;
using quanenor.Properties;

namespace quanenor
{
    /// <summary>
    /// The wizard's calls into the SDK: readers and remote services into the combo boxes,
    /// signatures into the tree views, and signing, timestamping and countersigning of buffers.
    /// Failures come back as false with the SDK's message.
    /// </summary>
    public class fcxManager
    {
        /// <summary>
        /// Per-user registry key holding one value per remote service name, whose data is the
        /// username last saved for that service.
        /// </summary>
        private const string SERVICES_KEY = "SOFTWARE\\Quatevio\\Firmacerta\\Wizard\\RemoteServices";

        /// <summary>
        /// Created with the manager and used by every SDK call here except Sign and
        /// OpenSignatureSession, which take the core or services from the caller.
        /// </summary>
        private readonly fcxCore core = new fcxCoreClass();

        /// <summary>
        /// The SDK language, as the index of the language combo: 0 Italian, 1 English.
        /// </summary>
        public int Language
        {
            // Cast both ways with no range check, so a combo index is used directly as the SDK
            // enum's underlying value.
            get { return (int)core.Language; }
            set { core.Language = (fcx_Language)value; }
        }

        public void Log(string text)
        {
            // Each call opens, appends one line and closes the log in the user's temp folder,
            // creating the file on first use; an I/O error is thrown to the caller.
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "quanenor.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
        }

        public void ShowSettingUI()
        {
            fcxSetting setting = new fcxSettingClass();
            setting.ShowUI(null);
        }

        public void LoadReadersInCombobox(ComboBox combobox, ReaderType type)
        {
            // Cleared before either branch adds items, so switching reader type never leaves local
            // readers mixed with remote services.
            combobox.Items.Clear();
            if (type == ReaderType.LOCAL)
            {
                fenrovexReaders readers = core.GetReaders();
                for (int i = 0; i < readers.Count; i++)
                {
                    combobox.Items.Add(new fcReaderItem(readers.GetName(i), false, false, readers.GetName(i)));
                }
            }
            else
            {
                fcxServices services = core.GetServices();
                for (int i = 0; i < services.Count; i++)
                {
                    IfcxService service = services.GetService(i);
                    // The type test picks the automatic flag and the label suffix; a service named
                    // "Remote" shows as "Remote (" + STRING_AUTOMATIC_SIGNATURE + ")" when
                    // automatic, otherwise with STRING_DIGITAL_SIGNATURE.
                    bool automatic = service is IfcxQuatevioAutomaticSignService;
                    combobox.Items.Add(new fcReaderItem(service.Name, true, automatic,
                        String.Format("{0} ({1})", service.Name, automatic ? Strings.STRING_AUTOMATIC_SIGNATURE : Strings.STRING_DIGITAL_SIGNATURE)));
                }
            }
        }

        public bool VerifyDevice(string readername, string pin, out string errormessage)
        {
            bool result = core.VerifyPin(readername, pin);
            // Success yields "" rather than null, so callers can compare the message with an empty
            // string.
            errormessage = result ? "" : core.LastErrorMessage;
            return result;
        }

        /// <summary>
        /// Uses the core the caller passes, and Result reads the error message from that same
        /// object, so the message belongs to the call that failed.
        /// </summary>
        public bool Sign(fcxCore fcxcore, byte[] buffer, out byte[] signed, string parameters, bool timestamp, out string errormessage)
        {
            object result;
            // The SDK hands the output back as an object; it is cast to byte[] in Result only when
            // the call succeeded.
            bool success = fcxcore.SignBuffer(buffer, out result, parameters, timestamp);
            return Result(fcxcore, success, result, out signed, out errormessage);
        }

        public bool Timestamp(byte[] buffer, out byte[] timestamped, string parameters, out string errormessage)
        {
            object result;
            bool success = core.TimestampBuffer(buffer, out result, parameters);
            return Result(core, success, result, out timestamped, out errormessage);
        }

        public bool Countersign(byte[] buffer, out byte[] countersigned, string parameters, out string errormessage)
        {
            object result;
            bool success = core.CountersignBuffer(buffer, out result, parameters);
            return Result(core, success, result, out countersigned, out errormessage);
        }

        /// <summary>
        /// Shared tail of the three buffer operations: success gives the cast buffer and "",
        /// failure gives null and the core's last error message, so both out values are set on
        /// either path.
        /// </summary>
        private static bool Result(fcxCore fcxcore, bool success, object result, out byte[] buffer, out string errormessage)
        {
            buffer = success ? (byte[])result : null;
            errormessage = success ? "" : fcxcore.LastErrorMessage;
            return success;
        }

        public int SignaturesCount(string file, string password)
        {
            fcxVerify verify = new fcxVerifyClass();
            // A file that does not load counts as zero signatures, so 0 covers both an unreadable
            // file and an unsigned one.
            return verify.LoadFromFile(file, password) ? verify.Signatures.Count : 0;
        }

        public int LoadSignaturesInTreeView(TreeView treeview, bool countersignatures, string file, string password)
        {
            return LoadSignaturesInTreeView(treeview, new fcxVerifyClass(), countersignatures, file, password);
        }

        /// <summary>
        /// Loads the file into the verifier and shows it as one fcFileTreeNode whose children are
        /// its signatures; with countersignatures, each signature's countersignatures are its
        /// children. Returns the number of signatures of the file.
        /// </summary>
        public int LoadSignaturesInTreeView(TreeView treeview, fcxVerify verify, bool countersignatures, string file, string password)
        {
            // BeginUpdate and EndUpdate in try/finally stop redrawing per node and restore drawing
            // even on the early return of 0 or an exception.
            treeview.BeginUpdate();
            try
            {
                // Cleared before loading, so a file that fails to load leaves the tree empty.
                treeview.Nodes.Clear();
                if (!verify.LoadFromFile(file, password))
                {
                    return 0;
                }
                fcFileTreeNode filenode = new fcFileTreeNode(file);
                AddSignatureNodes(filenode.Nodes, verify.Signatures, countersignatures);
                treeview.Nodes.Add(filenode);
                treeview.ExpandAll();
                return verify.Signatures.Count;
            }
            finally
            {
                treeview.EndUpdate();
            }
        }

        /// <summary>
        /// Recurses into each signature's Countersignatures when asked, so countersignatures of any
        /// depth become nested nodes; with the flag false only the top-level signatures are added.
        /// </summary>
        private void AddSignatureNodes(TreeNodeCollection nodes, fcxSignatures signatures, bool countersignatures)
        {
            for (int i = 0; i < signatures.Count; i++)
            {
                fcSignatureTreeNode node = new fcSignatureTreeNode(signatures.Item(i));
                if (countersignatures)
                {
                    AddSignatureNodes(node.Nodes, node.Signature.Countersignatures, true);
                }
                nodes.Add(node);
            }
        }

        /// <summary>
        /// True when the detached timestamp in file was issued for timestampedfile.
        /// </summary>
        public bool CheckTimestampedFile(string file, string timestampedfile)
        {
            fcxVerify verify = new fcxVerifyClass();
            // The && stops at a failed load, so the timestamp check runs only on a file that
            // loaded, opened with no password.
            return verify.LoadFromFile(file, "") && verify.CheckTimestampedFile(timestampedfile);
        }

        public bool ExtractP7MContentToFile(string file, string contentfile)
        {
            fcxVerify verify = new fcxVerifyClass();
            return verify.LoadFromFile(file, "") && verify.SaveContentToFile(contentfile);
        }

        public bool ExtractTSDContentToFile(string file, string contentfile, string timestampfile)
        {
            fcxVerify verify = new fcxVerifyClass();
            // The chain stops at the first false, so the content file may already be written when
            // saving the timestamp fails and false is returned.
            return verify.LoadFromFile(file, "") && verify.SaveContentToFile(contentfile) && verify.SaveTimestampToFile(timestampfile);
        }

        public string GetServiceUsername(string servicename)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SERVICES_KEY))
            {
                // A missing key or value gives "", so a service never saved before shows an empty
                // username.
                return key == null ? "" : key.GetValue(servicename, "").ToString();
            }
        }

        public void SetServiceUsername(string servicename, string username)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SERVICES_KEY))
            {
                // CreateSubKey opens the key or creates it, so the first save needs no setup.
                key.SetValue(servicename, username);
            }
        }

        private IfcxQuatevioSignService Service(fcxServices services, string servicename)
        {
            // Looks the service up by name and casts it to the sign-service interface; the
            // automatic variant in LoadRemoteAutomaticSignDevicesInCombobox casts to its own
            // interface instead.
            return (IfcxQuatevioSignService)services.GetServiceByName(servicename);
        }

        public bool LoadRemoteSignDevicesInCombobox(ComboBox combobox, string servicename, string username, out string status)
        {
            string errormessage;
            fcxQuatevioSignDevices devices = Service(core.GetServices(), servicename).GetDevices2(username, out errormessage);
            return LoadDevicesInCombobox(combobox, devices, errormessage, out status);
        }

        public bool LoadRemoteAutomaticSignDevicesInCombobox(ComboBox combobox, string servicename, string username, out string status)
        {
            string errormessage;
            fcxQuatevioSignDevices devices = ((IfcxQuatevioAutomaticSignService)core.GetServices().GetServiceByName(servicename)).GetDevices2(username, out errormessage);
            return LoadDevicesInCombobox(combobox, devices, errormessage, out status);
        }

        private bool LoadDevicesInCombobox(ComboBox combobox, fcxQuatevioSignDevices devices, string errormessage, out string status)
        {
            combobox.Items.Clear();
            // The error test sits in the loop condition, so when the SDK reported an error nothing
            // is added and devices is never read.
            for (int i = 0; String.IsNullOrEmpty(errormessage) && i < devices.Count; i++)
            {
                combobox.Items.Add(devices.GetName(i));
            }
            // Precedence: the SDK error first, then the not-found text for an empty list, else "";
            // for example, no error and 0 devices gives STRING_SIGN_DEVICES_NOT_FOUND and a false
            // return.
            status = !String.IsNullOrEmpty(errormessage) ? errormessage : combobox.Items.Count == 0 ? Strings.STRING_SIGN_DEVICES_NOT_FOUND : "";
            return status == "";
        }

        public bool LoadRemoteSignOTPDevicesInCombobox(ComboBox combobox, string servicename, string username, out string status)
        {
            string errormessage;
            fcxQuatevioSignOTPDevices otps = Service(core.GetServices(), servicename).GetOtp2(username, out errormessage);
            combobox.Items.Clear();
            // Same pattern as LoadDevicesInCombobox: an SDK error skips the loop and becomes the
            // status.
            for (int i = 0; String.IsNullOrEmpty(errormessage) && i < otps.Count; i++)
            {
                combobox.Items.Add(new fcOTPItem(otps.GetId(i), otps.IsSMS(i), otps.GetDescription(i)));
            }
            status = !String.IsNullOrEmpty(errormessage) ? errormessage : combobox.Items.Count == 0 ? Strings.STRING_SIGN_OTPDEVICES_NOT_FOUND : "";
            return status == "";
        }

        /// <summary>
        /// Sends the OTP code by SMS to the account's SMS device; code is that device's id, -1 when
        /// the account has none.
        /// </summary>
        public bool SendOTPSMS(string servicename, string username, out int code, out string description)
        {
            IfcxQuatevioSignService service = Service(core.GetServices(), servicename);
            fcxQuatevioSignOTPDevices otps = service.GetOtp2(username, out description);
            // -1 means no SMS device found yet; the loop stops once code is non-negative, so with
            // devices [app id 3, SMS id 5, SMS id 7] code becomes 5.
            code = -1;
            for (int i = 0; String.IsNullOrEmpty(description) && code < 0 && i < otps.Count; i++)
            {
                if (otps.IsSMS(i)) code = otps.GetId(i);
            }
            if (code < 0)
            {
                // Keeps an SDK error message; only when there was none does the not-found text
                // explain the missing SMS device.
                description = String.IsNullOrEmpty(description) ? Strings.STRING_SIGN_OTPDEVICES_NOT_FOUND : description;
                return false;
            }
            // description is reused for the send's error, so it ends empty on success and the
            // method returns true.
            service.SendOtpSms2(code, out description);
            return String.IsNullOrEmpty(description);
        }

        public bool VerifyRemoteDevice(string servicename, string devicename, string password, out string errormessage)
        {
            // The returned signatures are discarded; the call serves only as a credential check,
            // passing when the error message is empty.
            Service(core.GetServices(), servicename).GetAvailableSignatures(devicename, password, out errormessage);
            return String.IsNullOrEmpty(errormessage);
        }

        public string OpenSignatureSession(fcxServices services, string servicename, string devicename, string password, string otp, int otpid, out string errormessage)
        {
            // Opens the session on the services collection the caller passes, not on the shared
            // core's, and returns the service's result string unchanged.
            return Service(services, servicename).OpenSignatureSession(devicename, password, otp, otpid, out errormessage);
        }
    }
}
