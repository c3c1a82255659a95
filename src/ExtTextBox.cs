/*
 * A WinForms text box that holds an integer shown zero-padded to Digits places, with an optional
 * sign. KeyDown saves the text, KeyPress suppresses characters other than digits, signs and
 * control keys, and KeyUp puts the saved text back when the edit is too long, too large or does
 * not parse. On Validated the text is parsed again and written through Value, which pads it and
 * turns out-of-range numbers into zero.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Security.Permissions;

namespace VSWinForm
{
    [System.ComponentModel.DesignerAttribute(typeof(VSWinForm.DesignMemoryLocation))]
    public class ExtTextBox : System.Windows.Forms.TextBox
    {
        #region Variables
        /// <summary>
        /// Written by KeyDown and read by KeyUp, so each key release can undo its own edit.
        /// </summary>
        private string saveText;
        private bool isSigned = true;
        /// <summary>
        /// Starts at 3 to match the initial text "000".
        /// </summary>
        private int digits = 3; 
        #endregion
        public ExtTextBox()
        {
            InitializeComponent();
        }

        #region Initialize Component
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Text = "000";
            this.TextAlign = HorizontalAlignment.Right;
            this.Validated += new System.EventHandler(this.MemoryLocation_Validated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(MemoryLocation_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(MemoryLocation_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(MemoryLocation_KeyPress);
            this.ResumeLayout(false);
        } 
        #endregion
        #region Properties

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Description("Specifies the value of the location")]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Category("CPU")]
        public int Value
        {
            get { return Convert.ToInt32(this.Text); }
            set
            {
                // With 3 digits, 1000 and -1000 fail because their magnitude reaches 10^3 and
                // become 0, while -999 is kept only when signed.
                if ((Math.Abs(value) >= Math.Pow(10, digits)) ||
                    (!isSigned && (value < 0)))
                {
                    value = 0;
                }
                // The "D" format pads to the digit count, so with 3 digits 7 becomes "007" and -7
                // becomes "-007".
                this.Text = value.ToString("D" + digits.ToString());
            }
        }

        [System.ComponentModel.Category("CPU")]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Specifies if the value can be negative.")]
        public bool Signed
        {
            get { return isSigned; }
            set
            {
                isSigned = value;
                // One extra character is allowed for a leading sign.
                this.MaxLength = digits + (isSigned ? 1 : 0);
            }
        }

        [System.ComponentModel.Description("Specifies number of digits in the field.")]
        [System.ComponentModel.DefaultValue(3)]
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.Category("CPU")]
        public int Digits
        {
            get { return digits; }
            set
            {
                // The count is clamped to 1 through 32767, so 0 becomes 1.
                digits = Math.Min(Math.Max(value, 1), 32767);

                // The MaxLength property is implemented in the base control.
                base.MaxLength = digits + (isSigned ? 1 : 0);
                // With 4 digits the text resets to "0000".
                this.Text = 0.ToString("D" + digits.ToString());
            }
        }
        #endregion
        #region Event Handlers
        private void MemoryLocation_Validated(object sender, System.EventArgs e)
        {
            int parse;
            // Text that does not parse, such as pasted letters, becomes zero.
            Value = Int32.TryParse(this.Text, out parse) ? parse : 0;
            return;
        }

        private void MemoryLocation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A sign is accepted at any position here; a misplaced one, such as in "5-", fails to
            // parse and is undone in KeyUp.
            e.Handled =
                (!char.IsDigit(e.KeyChar) &&
                !char.IsControl(e.KeyChar) &&
                (e.KeyChar != '+') &&
                (e.KeyChar != '-'));
        }

        private void MemoryLocation_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int parse;
            bool failed = !Int32.TryParse(this.Text, out parse);
            // Text longer than Digits and a sign allow, a value beyond Digits, or any text that
            // fails to parse, including a lone sign or an empty box, is put back to the text from
            // before the key went down.
            if ((this.Text.Length > digits + (isSigned ? 1 : 0)) || failed || (Math.Abs(parse) >= Math.Pow(10, digits)))
                this.Text = saveText;
            return;
        }

        private void MemoryLocation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Must run before KeyUp for the same key, since KeyUp has no other copy of the earlier
            // text.
            saveText = this.Text;
            return;
        }
        #endregion
    }

    public class DesignMemoryLocation : System.Windows.Forms.Design.ParentControlDesigner
    {
        protected override void PreFilterProperties(System.Collections.IDictionary properties)
        {
            base.PreFilterProperties(properties);
            // These properties are taken out of the designer's property list, leaving Value,
            // Signed and Digits to set the content.
            properties.Remove("Multiline");
            properties.Remove("Text");
            properties.Remove("MaxLength");
        }
    }
}
