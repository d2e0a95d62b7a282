/*
 * Turns a button press into a person lookup: each kind button, or the name search, passes a kind
 * string to search_functions.escolhe_pessoa with this form as owner. Only a non-null result ends
 * the dialog, through finaliza, which records the pick in the static user field before closing;
 * Exit and Escape go through cancel instead. The SearchType chosen at construction is kept in
 * tipo_pesquisa and passed to the mostra_ methods.
 */
using WellaVio.Forms;
using System;
using System.Windows.Forms;
namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    /// <summary>
    /// Dialog that picks a group of people to look up; a person picked from the list of a group
    /// closes it with OK through finaliza, and Exit or Escape close it with DialogResult.Cancel.
    /// </summary>
    public class types_people : FormBase
    {
        /// <summary>
        /// Static, so the last pick outlives the dialog and can be read after it closes; cancel
        /// never touches it, so a cancelled dialog leaves any earlier pick in place.
        /// </summary>
        public static Business.Users.User user;
        private search_functions.SearchType tipo_pesquisa;

        /// <summary>
        /// Without an argument the dialog uses SearchType.normal.
        /// </summary>
        public types_people() : this(search_functions.SearchType.normal)
        { }

        public types_people(search_functions.SearchType pesquisa_tipo)
        {
            InitializeComponent();

            tipo_pesquisa = pesquisa_tipo;

            // These texts are set after InitializeComponent, so they win over the designer's
            // values.
            btn_pessoas.Text = "Search by name";
            btn_sair.Text = "Exit";

            titulo.Text = "People Search";
        }

        /// <summary>
        /// Each kind button maps to a fixed kind string: Alunos to student, Professores to teacher,
        /// Funcionários to staff.
        /// </summary>
        private void btn_horario_professores_Click(object sender, EventArgs e)
        {
            mostra_professores(tipo_pesquisa);
        }

        private void btn_horario_funcionarios_Click(object sender, EventArgs e)
        {
            mostra_funcionarios(tipo_pesquisa);
        }

        private void btn_horario_alunos_Click(object sender, EventArgs e)
        {
            mostra_alunos(tipo_pesquisa);
        }

        /// <summary>
        /// Keeps the chosen user in user, sets OK and closes.
        /// </summary>
        private void finaliza(Business.Users.User ut)
        {
            user = ut;
            // DialogResult is set before Close so that a ShowDialog caller sees OK rather than
            // Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Lists the people of that kind (everyone when null); a pick ends the search with that person.
        /// </summary>
        private void mostra_pessoas(string tipo_pessoa)
        {
            Business.Users.User escolhido = search_functions.escolhe_pessoa(this, tipo_pessoa);
            // A null result means nothing was picked, so the dialog stays open for another choice.
            if (escolhido != null)
                finaliza(escolhido);
        }

        private void mostra_alunos(search_functions.SearchType tipo_pesquisa)
        {
            mostra_pessoas("student");
        }

        private void mostra_professores(search_functions.SearchType tipo_pesquisa)
        {
            mostra_pessoas("teacher");
        }

        private void mostra_funcionarios(search_functions.SearchType tipo_pesquisa)
        {
            mostra_pessoas("staff");
        }

        private void mostra_todos(search_functions.SearchType tipo_pesquisa)
        {
            mostra_pessoas(null);
        }

        private void btn_sair_Click(object sender, EventArgs e)
        {
            cancel();
        }

        private void horarios_tipo_pessoa_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape cancels like the Exit button. This fires only when the form itself receives
            // KeyUp.
            if (e.KeyCode == Keys.Escape)
                cancel();
        }

        private void tipos_pessoa_Load(object sender, EventArgs e)
        {
        }

        private void btn_pessoas_Click(object sender, EventArgs e)
        {
            pesquisa_todos();
        }

        /// <summary>
        /// A name search lists everyone, narrowed by the name typed.
        /// </summary>
        private void pesquisa_todos()
        {
            mostra_todos(tipo_pesquisa);
        }

        #region Designer

        private WellaVio.Forms.Containers.bgGroupBox groupBox1;
        private WellaVio.Forms.Common.bgButton btn_horario_alunos;
        private WellaVio.Forms.Common.bgButton btn_horario_funcionarios;
        private WellaVio.Forms.Common.bgButton btn_horario_professores;
        private WellaVio.Forms.Containers.bgGroupBox groupBox2;
        private WellaVio.Forms.Common.bgButton btn_sair;
        private WellaVio.Forms.Common.bgButton btn_pessoas;
        public WellaVio.Forms.Common.bgLabel titulo;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the four kind buttons and Exit to their Click handlers, and wires the form's KeyUp
        /// to the Escape handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(types_people));
            this.groupBox1 = new WellaVio.Forms.Containers.bgGroupBox();
            this.btn_pessoas = new WellaVio.Forms.Common.bgButton();
            this.btn_horario_funcionarios = new WellaVio.Forms.Common.bgButton();
            this.btn_horario_professores = new WellaVio.Forms.Common.bgButton();
            this.btn_horario_alunos = new WellaVio.Forms.Common.bgButton();
            this.groupBox2 = new WellaVio.Forms.Containers.bgGroupBox();
            this.btn_sair = new WellaVio.Forms.Common.bgButton();
            this.titulo = new WellaVio.Forms.Common.bgLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.btn_pessoas);
            this.groupBox1.Controls.Add(this.btn_horario_funcionarios);
            this.groupBox1.Controls.Add(this.btn_horario_professores);
            this.groupBox1.Controls.Add(this.btn_horario_alunos);
            this.groupBox1.Location = new System.Drawing.Point(7, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(334, 93);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btn_pessoas
            // 
            this.btn_pessoas.CommandKey = "";
            this.btn_pessoas.Enabled2 = true;
            this.btn_pessoas.Formato = WellaVio.Forms.Common.bgButton.Formatos.BotaoTextoBaixo;
            this.btn_pessoas.IconKey = null;
            this.btn_pessoas.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_pessoas.Location = new System.Drawing.Point(252, 18);
            this.btn_pessoas.Name = "btn_pessoas";
            this.btn_pessoas.ShortcutText = "";
            this.btn_pessoas.ShowShortcut = false;
            this.btn_pessoas.Size = new System.Drawing.Size(75, 65);
            this.btn_pessoas.TabIndex = 31;
            this.btn_pessoas.Text = "Search by name";
            this.btn_pessoas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_pessoas.Tipo = WellaVio.Forms.Common.bgButton.Tipos.customizado;
            this.btn_pessoas.UseVisualStyleBackColor = true;
            this.btn_pessoas.Click += new System.EventHandler(this.btn_pessoas_Click);
            // 
            // btn_horario_funcionarios
            // 
            this.btn_horario_funcionarios.CommandKey = "";
            this.btn_horario_funcionarios.Enabled2 = true;
            this.btn_horario_funcionarios.Formato = WellaVio.Forms.Common.bgButton.Formatos.BotaoTextoBaixo;
            this.btn_horario_funcionarios.IconKey = null;
            this.btn_horario_funcionarios.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_horario_funcionarios.Location = new System.Drawing.Point(171, 18);
            this.btn_horario_funcionarios.Name = "btn_horario_funcionarios";
            this.btn_horario_funcionarios.ShortcutText = "";
            this.btn_horario_funcionarios.ShowShortcut = false;
            this.btn_horario_funcionarios.Size = new System.Drawing.Size(75, 65);
            this.btn_horario_funcionarios.TabIndex = 30;
            this.btn_horario_funcionarios.Text = "Funcionários";
            this.btn_horario_funcionarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_horario_funcionarios.Tipo = WellaVio.Forms.Common.bgButton.Tipos.customizado;
            this.btn_horario_funcionarios.UseVisualStyleBackColor = true;
            this.btn_horario_funcionarios.Click += new System.EventHandler(this.btn_horario_funcionarios_Click);
            // 
            // btn_horario_professores
            // 
            this.btn_horario_professores.CommandKey = "";
            this.btn_horario_professores.Enabled2 = true;
            this.btn_horario_professores.Formato = WellaVio.Forms.Common.bgButton.Formatos.BotaoTextoBaixo;
            this.btn_horario_professores.IconKey = null;
            this.btn_horario_professores.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_horario_professores.Location = new System.Drawing.Point(90, 18);
            this.btn_horario_professores.Name = "btn_horario_professores";
            this.btn_horario_professores.ShortcutText = "";
            this.btn_horario_professores.ShowShortcut = false;
            this.btn_horario_professores.Size = new System.Drawing.Size(75, 65);
            this.btn_horario_professores.TabIndex = 29;
            this.btn_horario_professores.Text = "Professores";
            this.btn_horario_professores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_horario_professores.Tipo = WellaVio.Forms.Common.bgButton.Tipos.customizado;
            this.btn_horario_professores.UseVisualStyleBackColor = true;
            this.btn_horario_professores.Click += new System.EventHandler(this.btn_horario_professores_Click);
            // 
            // btn_horario_alunos
            // 
            this.btn_horario_alunos.CommandKey = "";
            this.btn_horario_alunos.Enabled2 = true;
            this.btn_horario_alunos.Formato = WellaVio.Forms.Common.bgButton.Formatos.BotaoTextoBaixo;
            this.btn_horario_alunos.IconKey = null;
            this.btn_horario_alunos.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_horario_alunos.Location = new System.Drawing.Point(9, 18);
            this.btn_horario_alunos.Name = "btn_horario_alunos";
            this.btn_horario_alunos.ShortcutText = "";
            this.btn_horario_alunos.ShowShortcut = false;
            this.btn_horario_alunos.Size = new System.Drawing.Size(75, 65);
            this.btn_horario_alunos.TabIndex = 28;
            this.btn_horario_alunos.Text = "Alunos";
            this.btn_horario_alunos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_horario_alunos.Tipo = WellaVio.Forms.Common.bgButton.Tipos.customizado;
            this.btn_horario_alunos.UseVisualStyleBackColor = true;
            this.btn_horario_alunos.Click += new System.EventHandler(this.btn_horario_alunos_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_sair);
            this.groupBox2.Location = new System.Drawing.Point(7, 142);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 46);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // btn_sair
            // 
            this.btn_sair.CommandKey = "";
            this.btn_sair.Enabled2 = true;
            this.btn_sair.Formato = WellaVio.Forms.Common.bgButton.Formatos.apenasTexto;
            this.btn_sair.IconKey = null;
            this.btn_sair.Location = new System.Drawing.Point(252, 12);
            this.btn_sair.Name = "btn_sair";
            this.btn_sair.ShortcutText = "";
            this.btn_sair.ShowShortcut = false;
            this.btn_sair.Size = new System.Drawing.Size(75, 28);
            this.btn_sair.TabIndex = 37;
            this.btn_sair.Text = "Exit";
            this.btn_sair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_sair.Tipo = WellaVio.Forms.Common.bgButton.Tipos.customizado;
            this.btn_sair.UseVisualStyleBackColor = true;
            this.btn_sair.Click += new System.EventHandler(this.btn_sair_Click);
            // 
            // titulo
            // 
            this.titulo.BackColor = System.Drawing.Color.White;
            this.titulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titulo.ForeColor = System.Drawing.Color.DimGray;
            this.titulo.Location = new System.Drawing.Point(0, 0);
            this.titulo.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.titulo.Name = "titulo";
            this.titulo.Padding = new System.Windows.Forms.Padding(8);
            this.titulo.Size = new System.Drawing.Size(348, 50);
            this.titulo.TabIndex = 18;
            this.titulo.Text = "People Search";
            this.titulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(348, 192);
            this.Controls.Add(this.titulo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "types_people";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.horarios_tipo_pessoa_KeyUp);
            this.Load += new System.EventHandler(this.tipos_pessoa_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
