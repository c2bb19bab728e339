using System.Windows.Forms;
using fenrovex;

namespace quanenor
{
    /// <summary>
    /// A file in the list of files to sign, or the placeholder that stands for an empty list.
    /// </summary>
    public class fcFileItem
    {
        private readonly string text;

        public fcFileItem(string file)
        {
            File = file;
            text = file;
        }

        public fcFileItem(bool empty, string text)
        {
            Empty = empty;
            File = "";
            this.text = text;
        }

        public string File { get; private set; }
        public bool Empty { get; private set; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// A signing device: a local reader, or a remote signature service.
    /// </summary>
    public class fcReaderItem
    {
        private readonly string text;

        public fcReaderItem(string name, bool remote, bool automaticSign, string text)
        {
            Name = name;
            Remote = remote;
            IsAutomaticSign = automaticSign;
            this.text = text;
        }

        public string Name { get; private set; }
        public bool Remote { get; private set; }
        public bool IsAutomaticSign { get; private set; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// A one-time-password device of a remote signature account.
    /// </summary>
    public class fcOTPItem
    {
        private readonly string text;

        public fcOTPItem(int id, bool sms, string text)
        {
            Id = id;
            IsSMS = sms;
            this.text = text;
        }

        public int Id { get; private set; }
        public bool IsSMS { get; private set; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// The counters of a file's signatures and of their certificates.
    /// </summary>
    public class fcSigningStatus
    {
        public int SignaturesTotal;
        public int SignaturesValid;
        public int SignaturesInvalid;
        public int SignaturesCorrupt;
        public int CertificatesTrusted;
        public int CertificatesNotTrusted;
        public int CertificatesMaybeTrusted;
        public int CertificatesMaybeNotTrusted;
        public int CertificatesNotVerified;
        public int CertificatesNotVerificable;
    }

    /// <summary>
    /// The root node of a verified file; its children are fcSignatureTreeNode.
    /// </summary>
    public class fcFileTreeNode : TreeNode
    {
        public fcFileTreeNode(string file)
            : base(System.IO.Path.GetFileName(file))
        {
            SigningStatus = new fcSigningStatus();
        }

        public bool Valid { get; set; }
        public bool NotValidated { get; set; }
        public fcSigningStatus SigningStatus { get; set; }
    }

    /// <summary>
    /// A signature; its children are the signatures that countersign it.
    /// </summary>
    public class fcSignatureTreeNode : TreeNode
    {
        public fcSignatureTreeNode(fcxSignature signature)
            : base(signature.Certificate.Subject.CommonName)
        {
            Signature = signature;
        }

        public fcxSignature Signature { get; private set; }
    }
}
