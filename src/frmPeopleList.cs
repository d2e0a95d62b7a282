using WellaVio.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    /// <summary>
    /// Modal list of people (name and card number) that the text typed narrows by name; a
    /// double-click or OK picks one and closes it with OK; Cancel and Escape close it without a pick.
    /// </summary>
    public class frmPeopleList : FormBase
    {
        private List<Business.Users.User> pessoas;

        /// <summary>
        /// The person picked, or null.
        /// </summary>
        public Business.Users.User escolhido;

        public frmPeopleList(List<Business.Users.User> lista)
        {
            InitializeComponent();

            pessoas = lista;
            preenche_lista();
        }

        /// <summary>
        /// Shows the people whose name holds the text typed, case aside.
        /// </summary>
        private void preenche_lista()
        {
            lstPessoas.Items.Clear();
            foreach (Business.Users.User pessoa in pessoas)
                if (pessoa.Name.IndexOf(txtNome.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    lstPessoas.Items.Add(new ListViewItem(new[] { pessoa.Name, pessoa.CardNumber }) { Tag = pessoa });
        }

        private void txtNome_TextChanged(object sender, EventArgs e)
        {
            preenche_lista();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstPessoas.SelectedItems.Count == 0)
                return;
            escolhido = (Business.Users.User)lstPessoas.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void lstPessoas_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void frmPeopleList_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes on KeyUp, as in types_people, so its KeyUp does not reach the window below.
            if (e.KeyValue == 27)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #region Designer

        private WellaVio.Forms.Common.bgTextBox txtNome;
        private System.Windows.Forms.ListView lstPessoas;
        private System.Windows.Forms.ColumnHeader colNome;
        private System.Windows.Forms.ColumnHeader colCartao;
        private WellaVio.Forms.Common.bgButton btnOK;
        private WellaVio.Forms.Common.bgButton btnCancel;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtNome = new WellaVio.Forms.Common.bgTextBox();
            this.lstPessoas = new System.Windows.Forms.ListView();
            this.colNome = new System.Windows.Forms.ColumnHeader();
            this.colCartao = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new WellaVio.Forms.Common.bgButton();
            this.btnCancel = new WellaVio.Forms.Common.bgButton();
            this.SuspendLayout();
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(9, 9);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(330, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.TextChanged += new System.EventHandler(this.txtNome_TextChanged);
            // 
            // lstPessoas
            // 
            this.lstPessoas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colNome, this.colCartao });
            this.lstPessoas.FullRowSelect = true;
            this.lstPessoas.HideSelection = false;
            this.lstPessoas.Location = new System.Drawing.Point(9, 35);
            this.lstPessoas.MultiSelect = false;
            this.lstPessoas.Name = "lstPessoas";
            this.lstPessoas.Size = new System.Drawing.Size(330, 180);
            this.lstPessoas.TabIndex = 1;
            this.lstPessoas.View = System.Windows.Forms.View.Details;
            this.lstPessoas.DoubleClick += new System.EventHandler(this.lstPessoas_DoubleClick);
            // 
            // colNome
            // 
            this.colNome.Text = "Name";
            this.colNome.Width = 220;
            // 
            // colCartao
            // 
            this.colCartao.Text = "Card";
            this.colCartao.Width = 90;
            // 
            // btnOK
            // 
            this.btnOK.Formato = WellaVio.Forms.Common.bgButton.Formatos.apenasTexto;
            this.btnOK.Location = new System.Drawing.Point(183, 221);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Tipo = WellaVio.Forms.Common.bgButton.Tipos.customizado;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Formato = WellaVio.Forms.Common.bgButton.Formatos.apenasTexto;
            this.btnCancel.Location = new System.Drawing.Point(264, 221);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Tipo = WellaVio.Forms.Common.bgButton.Tipos.customizado;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmPeopleList
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(348, 258);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstPessoas);
            this.Controls.Add(this.txtNome);
            this.Name = "frmPeopleList";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPeopleList_KeyUp);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "People";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
