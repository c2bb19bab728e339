/*
 * Extends a text box so that, with OnlyInteger on, typing is limited to digits and control keys,
 * Value reads the text as an int, and on leaving focus the text is rewritten from that int,
 * zero-padded to MaxLength or blanked when zero. With OnlyInteger off, Value reads 0, and setting
 * it or leaving the box leaves the text unchanged.
 */
using System;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;

namespace fcControls
{
    public partial class fcTextBox : TextBox
    {
        public fcTextBox()
        {
            InitializeComponent();
            Init();
        }

        public fcTextBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Init
        /// </summary>
        public void Init()
        {
            OnlyInteger = false;
            ZeroBlanking = true;
            // OnlyInteger was just set false, so this assignment passes through SetText without
            // touching the text.
            Value = 0;
        }

        /// <summary>
        /// 整数値のみ(入力キーの制限)
        /// </summary>
        [DefaultValue(false)]
        public bool OnlyInteger
        {
            get;
            set;
        }

        /// <summary>
        /// 前ゼロパディング(表示時の調整)
        /// </summary>
        [DefaultValue(false)]
        public bool ZeroPadding
        {
            get;
            set;
        }

        /// <summary>
        /// ゼロの場合に空欄
        /// </summary>
        [DefaultValue(true)]
        public bool ZeroBlanking
        {
            get;
            set;
        }
        private void fcTextBox_Enter(object sender, EventArgs e)
        {
            // Selects all text on entry so the first typed key replaces the old value.
            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;
        }

        private void fcTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.OnlyInteger)
            {
                // A minus sign is rejected too, so a negative number cannot be typed.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                    SystemSounds.Beep.Play();
                }
            }
        }

        /// <summary>
        /// 値(int)
        /// </summary>
        [DefaultValue(0)]
        public int Value
        {
            get
            {
                if(OnlyInteger)
                {
                    string tempText = this.Text;
                    int result;
                    // Empty or unparsable text, for example "12a", reads as 0.
                    if(!string.IsNullOrEmpty(tempText) && int.TryParse(tempText, out result))
                        return result;
                    else
                        return 0;
                }
                else
                    return 0;
            }
            set
            {
                SetText(value);
            }
        }

        private void SetText(int value)
        {
            if(OnlyInteger)
            {
                this.Text = value.ToString();
                if (ZeroPadding)
                    this.Text = value < 0 ? "-" + this.Text.Substring(1).PadLeft(this.MaxLength - 1, '0') : this.Text.PadLeft(this.MaxLength, '0');

                // Rereads the text just written, so a padded "00000" also counts as zero.
                if (ZeroBlanking && this.Value == 0)
                    this.Text = "";
            }
        }

        private void fcTextBox_Leave(object sender, EventArgs e)
        {
            // Round-trips the text through Value, so unparsable text becomes "0", or blank when
            // ZeroBlanking is on.
            SetText(this.Value);
        }
    }
}
