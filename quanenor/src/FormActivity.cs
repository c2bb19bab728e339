using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace quanenor
{
    /// <summary>
    /// A small modeless window that tells what the program is doing while a long call runs.
    /// </summary>
    public class FormActivity : Form
    {
        private readonly Label labelMessage = new Label();

        public FormActivity(string message)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 80);
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(labelMessage);
            Text = message;
            Message = message;
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        /// <summary>
        /// The error of the last DownloadFile that failed.
        /// </summary>
        public string DownloadErrorMessage
        {
            get;
            private set;
        }

        /// <summary>
        /// Downloads url into localFile while the window is shown; false when it fails.
        /// </summary>
        public bool DownloadFile(string url, string localFile)
        {
            Show();
            Update();
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(url, localFile);
                }
                return true;
            }
            catch (Exception e)
            {
                DownloadErrorMessage = e.Message;
                return false;
            }
            finally
            {
                Close();
            }
        }
    }
}
