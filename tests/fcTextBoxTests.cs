/*
 * Tests fcTextBox's key filtering, its formatting on leave and its Value parsing by invoking the
 * protected OnKeyPress and OnLeave through reflection, so no keyboard or focus is needed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using fcControls;
using Xunit;

namespace Security.Tests
{
    public class fcTextBoxTests
    {
        static void Raise(Control control, string method, EventArgs e)
        {
            // The non-public method is found by exact parameter type, taken from the runtime type
            // of the args.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                   .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// This returns true when the box set Handled, which is how a key is refused.
        /// </summary>
        static bool KeyRejected(fcTextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            return e.Handled;
        }

        [Fact]
        public void OnlyIntegerAcceptsDigitsAndControlKeysOnly()
        {
            using (fcTextBox box = new fcTextBox())
            {
                Assert.False(KeyRejected(box, 'a'));
                box.OnlyInteger = true;
                Assert.False(KeyRejected(box, '7'));
                // Backspace passes as a control key. A minus sign is refused, so negatives cannot
                // be typed.
                Assert.False(KeyRejected(box, '\b'));
                Assert.True(KeyRejected(box, 'a'));
                Assert.True(KeyRejected(box, '-'));
            }
        }

        [Fact]
        public void LeavePadsWithZerosAndBlanksZero()
        {
            using (fcTextBox box = new fcTextBox())
            {
                box.OnlyInteger = true;
                box.ZeroPadding = true;
                box.MaxLength = 4;
                // With MaxLength 4, leaving the box pads 42 to 0042.
                box.Text = "42";
                Raise(box, "OnLeave", EventArgs.Empty);
                Assert.Equal("0042", box.Text);

                // 000 blanks to empty while ZeroBlanking has not been turned off.
                box.Text = "000";
                Raise(box, "OnLeave", EventArgs.Empty);
                Assert.Equal("", box.Text);

                // With blanking and padding off, non-numeric text becomes 0 on leave.
                box.ZeroBlanking = false;
                box.ZeroPadding = false;
                box.Text = "x";
                Raise(box, "OnLeave", EventArgs.Empty);
                Assert.Equal("0", box.Text);
            }
        }

        [Fact]
        public void ValueReadsZeroForTextThatIsNotAnIntegerNumber()
        {
            using (fcTextBox box = new fcTextBox())
            {
                box.OnlyInteger = true;
                // Value parses while OnlyInteger is on: 123 reads 123. Text with a letter, a
                // number too large for Value's integer type, and any text with OnlyInteger off all
                // read 0.
                box.Text = "123";
                Assert.Equal(123, box.Value);
                box.Text = "12a";
                Assert.Equal(0, box.Value);
                box.Text = "99999999999";
                Assert.Equal(0, box.Value);
                box.OnlyInteger = false;
                box.Text = "5";
                Assert.Equal(0, box.Value);
            }
        }
    }
}
