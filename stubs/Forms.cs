// Stand-in for the maker's WellaVio.Forms library, which is not to be had: the base forms, the
// numeric keypad and the message box, with only the members the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WellaVio.Forms
{
    /// <summary>
    /// Base of the program's dialogs; the form sees keys first, so Escape reaches it from any control.
    /// </summary>
    public class FormBase : Form
    {
        public FormBase()
        {
            KeyPreview = true;
        }
    }

    /// <summary>
    /// Base of the program's windows that host a wizard.
    /// </summary>
    public class FormBGBase : FormBase
    {
    }

    public enum MsgType { Error, Information }

    public enum MsgBots { Ok }

    public static class MsgBox
    {
        /// <summary>
        /// Shows a modal message with the icon of its type.
        /// </summary>
        public static DialogResult Go(MsgType type, string text, MsgBots bots)
        {
            return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK,
                type == MsgType.Error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Touch keypad: digit keys type into Texto up to MaxLength, C clears, &lt; erases the last digit,
    /// OK raises OnConfirmar and Cancel raises OnCancelar.
    /// </summary>
    public class NumericKeyboard : UserControl
    {
        private Label lblTitle = new Label();
        private TextBox txtTexto = new TextBox();
        private int maxLength = 10;

        public event EventHandler OnConfirmar;
        public event EventHandler OnCancelar;

        public NumericKeyboard()
        {
            Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            lblTitle.SetBounds(5, 5, 250, 30);
            txtTexto.SetBounds(5, 40, 250, 30);
            txtTexto.ReadOnly = true;
            txtTexto.TextAlign = HorizontalAlignment.Right;
            Controls.Add(lblTitle);
            Controls.Add(txtTexto);
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "C", "0", "<", "OK", "", "Cancel" };
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] == "") continue;
                Button key = new Button();
                key.Name = "key" + keys[i];
                key.Text = keys[i];
                key.SetBounds(5 + (i % 3) * 85, 80 + (i / 3) * 78, i == 12 ? 165 : 80, 72);
                if (i == 12) key.Click += (s, e) => OnConfirmar?.Invoke(this, EventArgs.Empty);
                else if (i == 14) key.Click += (s, e) => OnCancelar?.Invoke(this, EventArgs.Empty);
                else key.Click += key_Click;
                Controls.Add(key);
            }
        }

        public string Texto { get { return txtTexto.Text; } set { txtTexto.Text = value; } }

        public string Title { get { return lblTitle.Text; } set { lblTitle.Text = value; } }

        public int MaxLength { get { return maxLength; } set { maxLength = value; } }

        private void key_Click(object sender, EventArgs e)
        {
            string key = ((Control)sender).Text;
            if (key == "C")
                Texto = "";
            else if (key == "<")
                Texto = Texto.Length > 0 ? Texto.Substring(0, Texto.Length - 1) : "";
            else if (Texto.Length < MaxLength)
                Texto += key;
        }
    }
}
