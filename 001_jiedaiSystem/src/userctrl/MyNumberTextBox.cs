/*
 * A right-aligned text box with a unit label docked at its right side. Key presses are filtered as
 * they are typed, and the text is rewritten to a fixed number of decimals when focus leaves.
 * KeyDown of the inner box is raised as the control's own, and Focus sends focus to the box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace jiedaiSystem.userctrl
{
    /// <summary>
    /// 数字输入框：只收数字（Float 时可有一个小数点），离开时按 FloatNumber 位小数写好，右侧显示单位 Danwei。
    /// </summary>
    public class MyNumberTextBox : UserControl
    {
        public enum InputType { Int, Float }

        private TextBox textBox = new TextBox();
        private Label label = new Label();

        public MyNumberTextBox()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextAlign = HorizontalAlignment.Right;
            label.Dock = DockStyle.Right;
            label.AutoSize = true;
            textBox.KeyPress += textBox_KeyPress;
            textBox.Leave += textBox_Leave;
            textBox.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            Controls.Add(textBox);
            // The filling box is added before the right-docked label; WinForms docks in reverse
            // z-order, so the label takes its width first and the box fills the rest.
            Controls.Add(label);
            Height = textBox.Height;
            // The defaults are decimal input with two places and IsNull false, so an empty box
            // becomes 0.00 on leave.
            TextBoxInputType = InputType.Float;
            FloatNumber = 2;
        }

        public InputType TextBoxInputType { get; set; }

        /// <summary>
        /// 小数位数（Float 时），默认 2：零写作 0.00
        /// </summary>
        public int FloatNumber { get; set; }

        /// <summary>
        /// 可否为空；不可为空时空值离开后写作 0。
        /// </summary>
        public bool IsNull { get; set; }

        /// <summary>
        /// 用户是否已输入过
        /// </summary>
        public bool IsInput { get; set; }

        public string InputText
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public string Danwei
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public bool TextReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; }
        }

        public new bool Focus()
        {
            return textBox.Focus();
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace pass so editing still works; IsInput is set by
            // any accepted key, not only by digits.
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                IsInput = true;
                return;
            }
            // A point is accepted only in Float mode and only when the text has no point yet.
            if (e.KeyChar == '.' && TextBoxInputType == InputType.Float && !textBox.Text.Contains("."))
            {
                IsInput = true;
                return;
            }
            // Setting Handled drops every other character.
            e.Handled = true;
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            double d;
            // An empty box stays empty only when IsNull allows it.
            if (textBox.Text.Trim() == "" && IsNull)
                return;
            // Parsing uses the invariant culture, so the point is always the decimal separator;
            // text that fails to parse, such as a lone ".", becomes 0.
            if (!double.TryParse(textBox.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                d = 0;
            // "3.1" becomes "3.10" with FloatNumber 2, and Int mode writes no decimals.
            textBox.Text = d.ToString(TextBoxInputType == InputType.Float ? "F" + FloatNumber : "F0", CultureInfo.InvariantCulture);
        }
    }
}
