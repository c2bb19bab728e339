using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using fenrovex;

namespace quanenor
{
    public static class WinFormsExtensions
    {
        public static void AppendLine(this TextBox textBox, string text)
        {
            textBox.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// The index of the file in a list of fcFileItem, -1 when it is not there; names are
        /// compared without case, as Windows does.
        /// </summary>
        public static int FileIndex(this ListBox listBox, string file)
        {
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                fcFileItem item = listBox.Items[i] as fcFileItem;
                if (item != null && !item.Empty && String.Compare(item.File, file, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Copies the verification results of the signatures onto the nodes: each signature node
        /// gets its image (Grey: certificate not verified, Red: signature or certificate not
        /// valid, Green: valid and reliable, Yellow: the certificate's reliability is in doubt),
        /// and each file node its counters, Valid, NotValidated and image.
        /// </summary>
        public static void SetVerificationProperties(this TreeView treeView)
        {
            foreach (TreeNode node in treeView.Nodes)
            {
                fcFileTreeNode file = node as fcFileTreeNode;
                if (file != null)
                {
                    file.SigningStatus = new fcSigningStatus();
                    foreach (TreeNode child in file.Nodes)
                    {
                        SetSignatureProperties(child as fcSignatureTreeNode, file.SigningStatus);
                    }
                    fcSigningStatus status = file.SigningStatus;
                    bool failed = status.SignaturesValid < status.SignaturesTotal || status.CertificatesNotTrusted > 0;
                    file.NotValidated = !failed && status.CertificatesNotVerified > 0;
                    file.Valid = !failed && status.CertificatesTrusted == status.SignaturesTotal;
                    SetImage(file, failed ? "Red" : file.NotValidated ? "Grey" : file.Valid ? "Green" : "Yellow");
                }
            }
        }

        private static void SetSignatureProperties(fcSignatureTreeNode node, fcSigningStatus status)
        {
            if (node == null)
            {
                return;
            }
            fcxSignature signature = node.Signature;
            status.SignaturesTotal++;
            switch (signature.Validity)
            {
                case fcx_SignatureValidity.fcx_SignatureValidity_Valid: status.SignaturesValid++; break;
                case fcx_SignatureValidity.fcx_SignatureValidity_Corrupt: status.SignaturesCorrupt++; break;
                default: status.SignaturesInvalid++; break;
            }
            string image = "Yellow";
            switch (signature.CertificateReliability)
            {
                case fcx_CertificateReliability.fcx_CertificateReliability_Reliable: status.CertificatesTrusted++; image = "Green"; break;
                case fcx_CertificateReliability.fcx_CertificateReliability_NotReliable: status.CertificatesNotTrusted++; image = "Red"; break;
                case fcx_CertificateReliability.fcx_CertificateReliability_MaybeReliable: status.CertificatesMaybeTrusted++; break;
                case fcx_CertificateReliability.fcx_CertificateReliability_MaybeNotReliable: status.CertificatesMaybeNotTrusted++; break;
                case fcx_CertificateReliability.fcx_CertificateReliability_NotVerified: status.CertificatesNotVerified++; image = "Grey"; break;
                default: status.CertificatesNotVerificable++; break;
            }
            if (signature.Validity != fcx_SignatureValidity.fcx_SignatureValidity_Valid)
            {
                image = "Red";
            }
            SetImage(node, image);
            foreach (TreeNode child in node.Nodes)
            {
                SetSignatureProperties(child as fcSignatureTreeNode, status);
            }
        }

        private static void SetImage(TreeNode node, string key)
        {
            node.ImageKey = key;
            node.SelectedImageKey = key;
        }

        /// <summary>
        /// Applies the form's resources again in the given culture (null: the current UI culture)
        /// to the form and to every control and component it holds, also the pages that are not
        /// in the wizard at the moment.
        /// </summary>
        public static void ApplyResources(Control form, CultureInfo culture)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(form, "$this", culture);
            for (Type type = form.GetType(); type != typeof(Form); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(form);
                    if (value is Control || value is ColumnHeader)
                    {
                        resources.ApplyResources(value, field.Name, culture);
                    }
                }
            }
        }
    }
}
