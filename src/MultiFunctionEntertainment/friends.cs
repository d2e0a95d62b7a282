/*
 * Shows a fixed dialog with a numeric keypad of at most ten characters; confirm closes it with OK
 * and copies the typed text to Resultado, cancel closes it with Cancel.
 */
using System;
using WellaVio.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MultiFunctionEntertainment
{
    public class friends : WellaVio.Forms.FormBase
    {
        private WellaVio.Forms.NumericKeyboard numericKeyboard1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared by all instances and written only on confirm, so after a cancel it keeps the
        /// earlier value.
        /// </summary>
        static public string Resultado = "";
        public friends()
        {
            InitializeComponent();
            // Replaces the "Friends" title set in InitializeComponent.
            this.Text = "friends";


        }

        private void numericKeyboard1_OnConfirmar(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Resultado = this.numericKeyboard1.Texto;
        }

        private void numericKeyboard1_OnCancelar(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.numericKeyboard1 = new WellaVio.Forms.NumericKeyboard();
            this.SuspendLayout();
            // 
            // numericKeyboard1
            // 
            this.numericKeyboard1.Location = new System.Drawing.Point(2, 1);
            this.numericKeyboard1.MaxLength = 10;
            this.numericKeyboard1.Name = "numericKeyboard1";
            this.numericKeyboard1.Size = new System.Drawing.Size(262, 476);
            this.numericKeyboard1.TabIndex = 1;
            this.numericKeyboard1.Texto = "";
            this.numericKeyboard1.Title = "";
            this.numericKeyboard1.OnConfirmar += new System.EventHandler(this.numericKeyboard1_OnConfirmar);
            this.numericKeyboard1.OnCancelar += new System.EventHandler(this.numericKeyboard1_OnCancelar);
            // 
            // friends
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 477);
            this.ControlBox = false;
            this.Controls.Add(this.numericKeyboard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "friends";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Friends";
            this.ResumeLayout(false);
        }
    }
}
