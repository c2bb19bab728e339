/*
 * Reads and writes wizard settings as named values under subkeys of one fixed path in the current
 * user's registry hive. A caller first opens a single subkey, chosen by a KeyType value, through
 * OpenKey (read-only) or CreateKey (writable). That subkey is held in the shared key field, the
 * properties read or write value names inside it, and Close releases it. Each getter returns its
 * built-in default when no subkey is open or the value is absent, while setters use the open key
 * directly. Several properties share a value name, so the subkey that is open decides which stored
 * setting they touch.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

namespace quanenor
{
    public class fcSetting
    {

        #region Costanti

        /// <summary>
        /// The trailing backslash lets a subkey name be appended directly to form the child path.
        /// </summary>
        private const String ROOT = "SOFTWARE\\Quatevio\\Firmacerta\\Wizard\\";

        #endregion Costanti

        #region Costruttori e Distruttori

        public fcSetting()
        {
        }

        #endregion Costruttori e Distruttori


        #region Attributi

        /// <summary>
        /// The one subkey shared by every property; null means nothing is open, which every getter
        /// treats as "use the default".
        /// </summary>
        private RegistryKey key = null;

        #endregion Attributi


        #region Metodi

        private Boolean OpenReadOnly(String keyname)
        {
            // With a single argument OpenSubKey opens the subkey read-only and returns null when
            // it does not exist, so false means nothing has been stored there yet.
            key = Registry.CurrentUser.OpenSubKey(ROOT + keyname);
            return key != null;
        }
        private Boolean Create(String keyname)
        {
            // CreateSubKey opens the subkey for writing, creating it first when it does not exist.
            key = Registry.CurrentUser.CreateSubKey(ROOT + keyname);
            return key != null;
        }
        private Boolean ReadBool(String name, Boolean def = false)
        {
            // SetValue stores a Boolean as its text "True" or "False", so reading goes through
            // ToString and Boolean.Parse. The boxed default converts the same way. Any other text
            // stored under the name makes Parse throw FormatException.
            return Boolean.Parse(key.GetValue(name, def).ToString());
        }
        private String ReadString(String name, String def = "")
        {
            return key.GetValue(name, def).ToString();
        }
        private int ReadInt(String name, Int32 def = 0)
        {
            // Values written by Write(Int32) come back as int, so the ToString and Int32.Parse
            // round trip returns the same number. A non-numeric string stored under the name would
            // throw FormatException.
            return Int32.Parse(key.GetValue(name, def).ToString());
        }
        
        private void Write(String name, Boolean value)
        {
            // Setters do not check key. With no subkey open they throw NullReferenceException.
            // After OpenKey the subkey is read-only, so SetValue throws
            // UnauthorizedAccessException; writing therefore needs CreateKey first.
            key.SetValue(name, value);
        }
        private void Write(String name, Int32 value)
        {
            key.SetValue(name, value);
        }
        private void Write(String name, String value)
        {
            key.SetValue(name, value);
        }
        #endregion Metodi


        #region Proprietà

        public Boolean OpenKey(KeyType keyType)
        {
            // The enum member's name becomes the subkey name below ROOT.
            return OpenReadOnly(keyType.ToString());
        }
        public void CreateKey(KeyType keyType)
        {
            Create(keyType.ToString());
        }
        public void Close()
        {
            if (key != null)
            {
                key.Close();
                // Clearing the field sends later getters back to their defaults and makes a second
                // Close do nothing.
                key = null;
            }
        }

        //Logo
        public Boolean LogoPDFShowText
        {
            // Unlike most Boolean settings here, this one defaults to true, both with no subkey
            // open and with the value missing.
            get { return key == null ? true : ReadBool("ShowText", true); }
            set { Write("ShowText", value); }
        }
        public Boolean LogoPDFAllPage
        {
            get { return key == null ? false : ReadBool("AllPage", false); }
            set { Write("AllPage", value); }
        }
        
        public String LogoPDFCustomTextHeader
        {
            get { return key == null ? "" : ReadString("CustomTextHeader", ""); }
            set { Write("CustomTextHeader", value); }
        }
        public String LogoPDFCustomTextTitle1
        {
            get { return key == null ? "" : ReadString("CustomTextTitle1", ""); }
            set { Write("CustomTextTitle1", value); }
        }
        public String LogoPDFCustomTextText1Line1
        {
            get { return key == null ? "" : ReadString("CustomTextText1Line1", ""); }
            set { Write("CustomTextText1Line1", value); }
        }
        public String LogoPDFCustomTextText1Line2
        {
            get { return key == null ? "" : ReadString("CustomTextText1Line2", ""); }
            set { Write("CustomTextText1Line2", value); }
        }
        public String LogoPDFCustomTextText1Line3
        {
            get { return key == null ? "" : ReadString("CustomTextText1Line3", ""); }
            set { Write("CustomTextText1Line3", value); }
        }
        public String LogoPDFCustomTextText1Line4
        {
            get { return key == null ? "" : ReadString("CustomTextText1Line4", ""); }
            set { Write("CustomTextText1Line4", value); }
        }
        public String LogoPDFCustomTextTitle2
        {
            get { return key == null ? "" : ReadString("CustomTextTitle2", ""); }
            set { Write("CustomTextTitle2", value); }
        }
        public String LogoPDFCustomTextText2Line1
        {
            get { return key == null ? "" : ReadString("CustomTextText2Line1", ""); }
            set { Write("CustomTextText2Line1", value); }
        }

        /// <summary>
        /// Joins the non-empty lines, each followed by "|". For example, lines "A", "", "C", ""
        /// give "A|C|", and four empty lines give "". Each test reads the registry again.
        /// </summary>
        public String LogoPDFCustomTextText1()
        {
            String res = "";
            if (!String.IsNullOrEmpty(LogoPDFCustomTextText1Line1))
            {
                res += LogoPDFCustomTextText1Line1 + "|";
            }
            if (!String.IsNullOrEmpty(LogoPDFCustomTextText1Line2))
            {
                res += LogoPDFCustomTextText1Line2 + "|";
            }
            if (!String.IsNullOrEmpty(LogoPDFCustomTextText1Line3))
            {
                res += LogoPDFCustomTextText1Line3 + "|";
            }
            if (!String.IsNullOrEmpty(LogoPDFCustomTextText1Line4))
            {
                res += LogoPDFCustomTextText1Line4 + "|";
            }
            return res;
        }
        public String LogoPDFCustomTextText2()
        {
            return LogoPDFCustomTextText2Line1;
        }
        public Boolean LogoPDFCustomText()
        {
            // True when any of the eight custom-text strings is non-empty, because only then can
            // the summed length exceed zero. For example, header "X" with everything else empty
            // gives 1 > 0, which is true. With no subkey open every getter returns "", so the
            // result is false.
            return LogoPDFCustomTextHeader.Length + LogoPDFCustomTextTitle1.Length + LogoPDFCustomTextText1Line1.Length + LogoPDFCustomTextText1Line2.Length + LogoPDFCustomTextText1Line3.Length + LogoPDFCustomTextText1Line4.Length + LogoPDFCustomTextTitle2.Length + LogoPDFCustomTextText2Line1.Length > 0;
        }


        public String LogoPDFImageFile
        {
            get { return key == null ? "" : ReadString("ImageFile", ""); }
            set { Write("ImageFile", value); }
        }





        //Marca
        public String TimestampServiceURL
        {
            get { return key == null ? "https://timestamp.quateviotsp.com" : ReadString("ServiceURL", "https://timestamp.quateviotsp.com"); }
            set { Write("ServiceURL", value); }
        }
        public String TimestampServiceUsername
        {
            get { return key == null ? "" : ReadString("Username", ""); }
            set { Write("Username", value); }
        }
        public String TimestampServicePassword
        {
            // The value is stored after passing through fcUtils.CaesarCipherEncrypt, and the
            // getter reverses it with CaesarCipherDecrypt. A missing value decrypts the empty
            // default.
            get { return key == null ? "" : fcUtils.CaesarCipherDecrypt(ReadString("Password", "")); }
            set { Write("Password", fcUtils.CaesarCipherEncrypt(value)); }
        }



        //Avvio
        public Boolean PageStartSign
        {
            get { return key == null ? true : ReadBool("Sign", true); }
            set { Write("Sign", value); }
        }
        public Boolean PageStartTimestamp
        {
            get { return key == null ? false : ReadBool("Timestamp", false); }
            set { Write("Timestamp", value); }
        }
        public Boolean PageStartCountersign
        {
            get { return key == null ? false : ReadBool("Countersign", false); }
            set { Write("Countersign", value); }
        }
        public Boolean PageStartVerify
        {
            get { return key == null ? false : ReadBool("Verify", false); }
            set { Write("Verify", value); }
        }
        public int PageStartSignType
        {
            // Math.Max turns a stored negative into zero, so a stored -3 reads as 0. The setter
            // writes any value unchanged.
            get { return key == null ? 0 : Math.Max(0, ReadInt("SignType", 0)); }
            set { Write("SignType", value); }
        }
        public int PageStartTimestampType
        {
            get { return key == null ? 0 : Math.Max(0, ReadInt("TimestampType", 0)); }
            set { Write("TimestampType", value); }
        }
        public int PageStartOverwrite
        {
            get { return key == null ? 0 : Math.Max(0, ReadInt("Overwrite", 0)); }
            set { Write("Overwrite", value); }
        }
        /// <summary>
        /// The current thread culture decides, giving 0 for it-IT and 1 for every other culture.
        /// </summary>
        int CultureNameIndex()
        {
            int res = 1;
            if (Thread.CurrentThread.CurrentCulture.Name == "it-IT")
            {
                res = 0;
            }
            return res;
        }
        public int PageStartLanguageId
        {
            // When the value is missing, the default follows the thread culture. For example,
            // under en-US with no LanguageId stored the getter returns 1, and under it-IT it
            // returns 0.
            get { return key == null ? CultureNameIndex() : Math.Max(0, ReadInt("LanguageId", CultureNameIndex())); }
            set { Write("LanguageId", value); }
        }


        //Firma 2
        public Boolean PageSign2Timestamp
        {
            // The value name "Timestamp" is the same one PageStartTimestamp uses; the subkey
            // opened by OpenKey or CreateKey keeps the two settings apart.
            get { return key == null ? false : ReadBool("Timestamp", false); }
            set { Write("Timestamp", value); }
        }
        public Boolean PageSign2Base64
        {
            // "Base64" is also the name behind PageTimestamp2Base64 and PageCountersign2Base64, so
            // only the open subkey separates these three settings.
            get { return key == null ? false : ReadBool("Base64", false); }
            set { Write("Base64", value); }
        }
        public Boolean PageSign2PDFLogo
        {
            get { return key == null ? true : ReadBool("PDFLogo", true); }
            set { Write("PDFLogo", value); }
        }

        //Firma 3
        public Boolean PageSign3ReaderRemote
        {
            get { return key == null ? false : ReadBool("ReaderRemote", false); }
            set { Write("ReaderRemote", value); }
        }
        public String PageSign3ReaderNameRemote
        {
            get { return key == null ? "" : ReadString("ReaderNameRemote", ""); }
            set { Write("ReaderNameRemote", value); }
        }

        public Boolean PageSign3ReaderLocal
        {
            get { return key == null ? true : ReadBool("ReaderLocal", true); }
            set { Write("ReaderLocal", value); }
        }
        public String PageSign3ReaderNameLocal
        {
            get { return key == null ? "" : ReadString("ReaderNameLocal", ""); }
            set { Write("ReaderNameLocal", value); }
        }
        public String PageSign3ReaderDevicename
        {
            get { return key == null ? "" : ReadString("ReaderDevicename", ""); }
            set { Write("ReaderDevicename", value); }
        }
        public String PageSign3ReaderOTPID
        {
            get { return key == null ? "" : ReadString("ReaderOTPID", ""); }
            set { Write("ReaderOTPID", value); }
        }

        

        //Verifica 2
        public Boolean PageVerify2Today
        {
            get { return key == null ? true : ReadBool("Today", true); }
            set { Write("Today", value); }
        }
        public Boolean PageVerify2DateTime
        {
            get { return key == null ? false : ReadBool("DateTime", false); }
            set { Write("DateTime", value); }
        }

        //Verifica Result
        public Boolean PageVerifyResultOpenAfterExtraction
        {
            get { return key == null ? true : ReadBool("OpenAfterExtraction", true); }
            set { Write("OpenAfterExtraction", value); }
        }

        public int PageVerifyResultPropertyIndex
        {
            // Unlike the PageStart integers, this value is not clamped, so a stored negative
            // number is returned as it is.
            get { return key == null ? 0 : ReadInt("PropertyIndex", 0); }
            set { Write("PropertyIndex", value); }
        }

        //Marcatura 2
        public Boolean PageTimestamp2Base64
        {
            get { return key == null ? false : ReadBool("Base64", false); }
            set { Write("Base64", value); }
        }
        public Boolean PageTimestamp2PDFLogo
        {
            // Shares the "PDFLogo" name with PageSign2PDFLogo and also defaults to true.
            get { return key == null ? true : ReadBool("PDFLogo", true); }
            set { Write("PDFLogo", value); }
        }

        //Controfirma 2
        public Boolean PageCountersign2Base64
        {
            // Third user of the "Base64" name; it reads the setting of whichever subkey is
            // currently open.
            get { return key == null ? false : ReadBool("Base64", false); }
            set { Write("Base64", value); }
        }


        #endregion Proprietà
    }
}
