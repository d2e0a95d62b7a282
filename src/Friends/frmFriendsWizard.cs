/*
 * A two-page wizard dialog that finds a user by card number and records an add or remove choice
 * for them, with an observation. On page 1, typing in user_num disables Next and starts
 * Timer_searches, whose do_pesquisa event runs the card lookup, while the Search button runs the
 * lookup at once. A successful lookup stores the user in current_us and enables Next. Page 2 shows
 * that user's data, and leaving it through Next builds the FriendsResult. The
 * selected_person_from_list flag lets a user passed in from a list skip the first lookup, and Run
 * shows the form modally and returns its result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WellaVio.Business.Users;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Friends
{
    public class frmFriendsWizard : WellaVio.Forms.FormBase
    {
        /// <summary>
        /// Create new instance of frmFriendsWizard
        /// </summary>
        public frmFriendsWizard(WellaVio.Business.Users.User us):base()
        {
            InitializeComponent();
            //
            current_us = us;
            // The timer is created after InitializeComponent, but the TextChanged handler attached
            // there only reaches it once the text changes later.
            timer_searches = new Timer_searches();
            timer_searches.do_pesquisa += new System.EventHandler(temporizador_pesquisas_do_pesquisa);
            // Run returns this empty result unless page 2 is closed through Next, which replaces
            // it in Confirma_permissao.
            result = new FriendsResult();
        }
        #region Defenições
        // Utilizador seleccionado
        WellaVio.Business.Users.User current_us;
        //// Timer para dar o tempo para o utilizador digitar o numero do cartão
        Timer_searches timer_searches;
        /// <summary>
        /// Set only on load when a user was passed in. The next text change or lookup consumes it,
        /// so it skips exactly one search.
        /// </summary>
        bool selected_person_from_list = false;
        FriendsResult result;
        #endregion

        #region ToolBar

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            pesquisa_cartao();
        }
       
        #endregion

        #region pesquisa_cartao

        private void temporizador_pesquisas_do_pesquisa(object sender, System.EventArgs e)
        {
            pesquisa_cartao();
        }

        private void cartao_num_TextChanged(object sender, EventArgs e)
        {
            pesquisa_cartao_delay();
        }

        /// <summary>
        /// When the flag is set, it is reset and the user is shown as found, with Next enabled and
        /// no lookup. Otherwise Next stays disabled until the timer's lookup succeeds.
        /// </summary>
        private void pesquisa_cartao_delay()
        {
            //Se o utilizador selecionou no datagrid/lista de pessoas
            if (selected_person_from_list)
            {
                //Reset to normal behaviour
                selected_person_from_list = false;
                // activar o envançar no pagina.
                bgWizard1.NextEnabled = true;
                info_encontrou_cartao();
            }
            else
            {
                //Bloqueia o botão '>' até que seja pesquisado por um numero de cartão valido
                bgWizard1.NextEnabled = false;
                //Coloca a pesquisa num intervalo de tempo, de forma a quem este digitar seguido vai pesquisando apenas uma vez 
                //em vez de pesquisar a cada digito inserido no campo
                timer_searches.begin_timer();
            }
        }

        /// <summary>
        /// Returns false for empty text (current_us untouched) or an unknown card (current_us
        /// cleared). Returns true for a found card, or when the flag short-circuits the lookup.
        /// </summary>
        private bool pesquisa_cartao()
        {
            //Verifica se o utilizador selecionou no datagrid/lista de pessoas
            if (!selected_person_from_list)
            {
                // Empty text only clears the message and does not call GetByCardNumber.
                if (user_num.Text.Length == 0)
                {
                    //Limpar
                    lbl_user_dont_exist.Text = "";
                    return false;
                }
                else if (verifica_se_cartao_utilizador(user_num.Text, ref current_us, lbl_user_dont_exist))
                //Verifica se o cartão é de um utilizador
                {
                    return true;
                }
                else
                {
                    current_us = null; return false;
                }
            }

            //repõe o valor para false
            else
            {
                selected_person_from_list = false;
                return true;
            }
        }
        #endregion
        #region Loading

        /// <summary>
        /// show_user_data reads current_us without a null check, so this page expects Next to have
        /// been enabled only with a user set.
        /// </summary>
        private void LoadPasso2a()
        {
            if (lUserStatus != null)
                lUserStatus.BackColor = GetAccessColor();

            show_user_data();
            RefreshPage2Title();
        }
        #endregion
        #region Funções de passagem pelos passos
        //==============================================
        private void passo1()
        {
            // Next is enabled only if a user is still held. Otherwise clearing user_num fires
            // TextChanged, which disables Next and restarts the timer, and the resulting lookup on
            // empty text just clears the message.
            bgWizard1.BackTo(bgWizardPage1);

            // Picar txt_user_num se estiver vazio
            if (current_us != null)
                bgWizard1.NextEnabled = true;
            else
            {
                user_num.Text = "";
                bgWizard1.NextEnabled = false;
            }
            bgWizard1.BackEnabled = false;
        }
        //==============================================
        private void passo2()
        {
            // The lookup message from page 1 is cleared so it does not linger when going back.
            lbl_user_dont_exist.Text = "";

            bgWizard1.BackEnabled = true;
            bgWizard1.NextEnabled = true;
        }
        //==============================================
        #endregion
        #region bgWizard1

        private void bgWizardPage1_ShowFromBack(object sender, System.EventArgs e)
        {
            passo1();
        }

        private void bgWizardPage2_ShowFromNext(object sender, System.EventArgs e)
        {
            // The user data and title are loaded before passo2 sets the navigation buttons.
            LoadPasso2a();
            passo2();
        }

        private void bgWizardPage1_ShowFromBeforeNext(object sender, System.EventArgs e)
        {
            // Runs before page 2 appears, so its title already matches the Add/Remove choice.
            RefreshPage2Title();
        }

        private void bgWizardPage2_CloseFromNext(object sender, WellaVio.Forms.Wizard.PageEventArgs e)
        {
            // The result is built only here, so Back or closing the dialog keeps the previous
            // result.
            Confirma_permissao();
        }
        #endregion
        #region Métodos

        /// <summary>
        /// Limpa todos os dados do utilizador seleccionado
        /// </summary>
        private void clear_user_data()
        {
            user_num.Text = "";
            number.Text = "";
            validate_date.Text = "";
            txtname.Text = "";
            id.Text = "";
            foto_user.image = null;
        }

        /// <summary>
        /// Mostra os dados do utilizador seleccionado
        /// </summary>
        private void show_user_data()
        {
            number.Text = current_us.CardNumber;
            validate_date.Text = WellaVio.Forms.Common.bgConv.DateToStr(current_us.ExpirationDate, "");
            txtname.Text = current_us.Name;
            id.Text = current_us.Id;
            foto_user.user = current_us;
        }

        /// <summary>
        /// Refresh page2 title according to access type chosen
        /// </summary>
        private void RefreshPage2Title()
        {
            // With no user found, the previous title is left as it is.
            if (current_us == null)
                return;

            // For example, with radio_add checked the title becomes " - Add", otherwise " -
            // Remove".
            bgWizardPage2.Title = " - " + (radio_add.Checked ? "Add" : "Remove");
        }

        private Color GetAccessColor() {
            // Always green, whatever the user or access choice.
            return Color.Green;
        }

        #endregion
        #region Verificações
        private void info_encontrou_cartao()
        {
            //Muda as cores e apresenta uma mensagem
            lbl_user_dont_exist.ForeColor = Color.Green;
            lbl_user_dont_exist.Text = "User found";
        }

        /// <param name="label_erro">Label error to display using custom colours, etc</param>
        private bool verifica_se_cartao_utilizador(string cardnumber, ref User utilizador_actual, Label label_erro)
        {
            // The message is set to red first. A successful lookup overrides it with green in
            // info_encontrou_cartao.
            label_erro.ForeColor = Color.Red;

            // The ref argument receives the lookup result, so the caller's current_us becomes null
            // when no user matches.
            utilizador_actual = User.GetByCardNumber(cardnumber);
            var r = utilizador_actual != null;
            if (r)
                info_encontrou_cartao();
            else
                label_erro.Text = "User not found";
            // Next follows the lookup outcome, so an unknown card blocks moving to page 2.
            bgWizard1.NextEnabled = r;
            return r;
        }
        #endregion

        #region Terminar

        private void Confirma_permissao()
        {
            // Add maps to RestriceAccess, and Remove to NoAccessType.
            WellaVio.Types.Enums2.AccessTypes access = radio_add.Checked ? WellaVio.Types.Enums2.AccessTypes.RestriceAccess : WellaVio.Types.Enums2.AccessTypes.NoAccessType;
            // The label text and the observation text are captured at this moment, along with the
            // current user.
            result = new FriendsResult(current_us, access, radio_add.Checked ? "Add" : "Remove", txt_observations.Text);
        }
        #endregion

        #region OnLoad
        private void frmFriendsWizard_Load(object sender, EventArgs e)
        {
            // Setting user_num.Text fires TextChanged. With the flag set, that shows "User found"
            // and enables Next instead of starting a search.
            if (current_us != null)
            {
                // The user came from a list: the field shows its card, found without a search.
                selected_person_from_list = true;
                user_num.Text = current_us.CardNumber;
                bgWizard1.NextEnabled = true;
            }
        }

        #endregion
        #region eventos
        private void radio_add_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPage2Title();
        }

        private void radio_remove_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPage2Title();
        }

        #endregion
        public static WellaVio.Business.Users.User User;
        #region Run

        public static FriendsResult Run(WellaVio.Business.Users.User ut)
        {
            // The constructor stores ut as current_us, so a non-null ut starts the wizard with
            // that user preselected.
            frmFriendsWizard novo = new frmFriendsWizard(ut);
            
            novo.ShowDialog();
            // result is an ordinary field of the form, so it can still be read after Dispose.
            novo.Dispose();

            return novo.result;
        }
        #endregion

        private void user_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            //here some basic control, but also could be done in KeyDown or KeyUp events
            if ((e.KeyChar == (char)8) || System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"\d+"))
                return;

            e.Handled = true; //don t allow that KeyChar to the textbox
        }

        #region Windows Form Designer generated code

        private WellaVio.Forms.Common.bgLabel lUserStatus;
        private WellaVio.Forms.Common.bgRadioButton radio_add;
        private WellaVio.Forms.Common.bgLabel lbl_user_dont_exist;
        private WellaVio.Forms.Containers.bgGroupBox groupBox1;
        private WellaVio.Forms.Common.bgRadioButton radio_remove;
        private WellaVio.Forms.Common.bgButton btnSearch;
        private WellaVio.Forms.Common.bgTextBox user_num;
        private WellaVio.Forms.Containers.bgGroupBox groupBox2;
        private WellaVio.Forms.Wizard.bgWizardPage bgWizardPage1;
        private WellaVio.Forms.Norlezo.photography foto_user;
        protected internal WellaVio.Forms.Common.bgLabel bgLabel1;
        private WellaVio.Forms.Common.bgLabel label4;
        private WellaVio.Forms.Common.bgTextBox txt_observations;
        private WellaVio.Forms.Common.bgLabel Reason;
        private WellaVio.Forms.Common.bgTextBox validate_date;
        private WellaVio.Forms.Containers.bgGroupBox groupBox3;
        private WellaVio.Forms.Common.bgLabel label11;
        private WellaVio.Forms.Common.bgLabel label10;
        private WellaVio.Forms.Common.bgLabel label3;
        private WellaVio.Forms.Common.bgTextBox id;
        private WellaVio.Forms.Common.bgLabel label2;
        private WellaVio.Forms.Common.bgTextBox txtname;
        private WellaVio.Forms.Containers.bgPanel panel_data;
        private WellaVio.Forms.Common.bgTextBox number;
        private WellaVio.Forms.Containers.bgGroupBox bgGroupBox1;
        private WellaVio.Forms.Wizard.bgWizardPage bgWizardPage2;
        private WellaVio.Forms.Wizard.bgWizardHeader bgWizardHeader1;
        private WellaVio.Forms.Wizard.bgWizard bgWizard1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. user_num gets Text "0" and MaxLength 6 before its TextChanged handler
        /// is attached, so no search runs during construction. radio_add starts checked, so Add is
        /// the default choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radio_add = new WellaVio.Forms.Common.bgRadioButton();
            this.lbl_user_dont_exist = new WellaVio.Forms.Common.bgLabel();
            this.groupBox1 = new WellaVio.Forms.Containers.bgGroupBox();
            this.radio_remove = new WellaVio.Forms.Common.bgRadioButton();
            this.btnSearch = new WellaVio.Forms.Common.bgButton();
            this.user_num = new WellaVio.Forms.Common.bgTextBox();
            this.groupBox2 = new WellaVio.Forms.Containers.bgGroupBox();
            this.bgWizardPage1 = new WellaVio.Forms.Wizard.bgWizardPage();
            this.foto_user = new WellaVio.Forms.Norlezo.photography();
            this.bgLabel1 = new WellaVio.Forms.Common.bgLabel();
            this.label4 = new WellaVio.Forms.Common.bgLabel();
            this.txt_observations = new WellaVio.Forms.Common.bgTextBox();
            this.Reason = new WellaVio.Forms.Common.bgLabel();
            this.validate_date = new WellaVio.Forms.Common.bgTextBox();
            this.groupBox3 = new WellaVio.Forms.Containers.bgGroupBox();
            this.label11 = new WellaVio.Forms.Common.bgLabel();
            this.label10 = new WellaVio.Forms.Common.bgLabel();
            this.label3 = new WellaVio.Forms.Common.bgLabel();
            this.id = new WellaVio.Forms.Common.bgTextBox();
            this.label2 = new WellaVio.Forms.Common.bgLabel();
            this.txtname = new WellaVio.Forms.Common.bgTextBox();
            this.panel_data = new WellaVio.Forms.Containers.bgPanel();
            this.number = new WellaVio.Forms.Common.bgTextBox();
            this.lUserStatus = new WellaVio.Forms.Common.bgLabel();
            this.bgGroupBox1 = new WellaVio.Forms.Containers.bgGroupBox();
            this.bgWizardPage2 = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgWizardHeader1 = new WellaVio.Forms.Wizard.bgWizardHeader();
            this.bgWizard1 = new WellaVio.Forms.Wizard.bgWizard();
            this.groupBox1.SuspendLayout();
            this.bgWizardPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_data.SuspendLayout();
            this.bgGroupBox1.SuspendLayout();
            this.bgWizardPage2.SuspendLayout();
            this.bgWizard1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radio_add
            // 
            this.radio_add.AutoSize = true;
            this.radio_add.Checked = true;
            this.radio_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_add.Location = new System.Drawing.Point(68, 21);
            this.radio_add.Name = "radio_add";
            this.radio_add.Size = new System.Drawing.Size(44, 17);
            this.radio_add.TabIndex = 0;
            this.radio_add.TabStop = true;
            this.radio_add.Text = "Add";
            this.radio_add.UseVisualStyleBackColor = true;
            this.radio_add.Value = -1;
            this.radio_add.CheckedChanged += new System.EventHandler(this.radio_add_CheckedChanged);
            // 
            // lbl_user_dont_exist
            // 
            this.lbl_user_dont_exist.AutoEllipsis = true;
            this.lbl_user_dont_exist.DoNotTranslate = false;
            this.lbl_user_dont_exist.IsTranslated = false;
            this.lbl_user_dont_exist.Location = new System.Drawing.Point(0, 0);
            this.lbl_user_dont_exist.Name = "lbl_user_dont_exist";
            this.lbl_user_dont_exist.Size = new System.Drawing.Size(100, 23);
            this.lbl_user_dont_exist.TabIndex = 41;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radio_remove);
            this.groupBox1.Controls.Add(this.radio_add);
            this.groupBox1.DoNotTranslate = false;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(154, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 75);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add/Remove";
            // 
            // radio_remove
            // 
            this.radio_remove.AutoSize = true;
            this.radio_remove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_remove.Location = new System.Drawing.Point(68, 47);
            this.radio_remove.Name = "radio_remove";
            this.radio_remove.Size = new System.Drawing.Size(65, 17);
            this.radio_remove.TabIndex = 1;
            this.radio_remove.Text = "Remove";
            this.radio_remove.UseVisualStyleBackColor = true;
            this.radio_remove.Value = -1;
            this.radio_remove.CheckedChanged += new System.EventHandler(this.radio_remove_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.CheckPermission = true;
            this.btnSearch.CommandID = ((long)(0));
            this.btnSearch.CommandKey = "";
            this.btnSearch.DefaultButton = false;
            this.btnSearch.Enabled2 = true;
            this.btnSearch.Formato = WellaVio.Forms.Common.bgButton.Formatos.Normal;
            this.btnSearch.Hash = null;
            this.btnSearch.Icone = null;
            this.btnSearch.IconKey = null;
            this.btnSearch.Image = null;
            this.btnSearch.IsTranslated = false;
            this.btnSearch.Location = new System.Drawing.Point(8, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ShortcutText = "";
            this.btnSearch.ShowShortcut = false;
            this.btnSearch.Size = new System.Drawing.Size(75, 28);
            this.btnSearch.TabIndex = 37;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Tipo = WellaVio.Forms.Common.bgButton.Tipos.Normal;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // user_num
            // 
            this.user_num.BackColor = System.Drawing.Color.White;
            this.user_num.DataType = WellaVio.Forms.Common.bgTextBox.DataTypes.Text;
            this.user_num.DecimalPlaces = 2;
            this.user_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.user_num.ForeColor = System.Drawing.Color.DimGray;
            this.user_num.HasSearchDelay = false;
            this.user_num.HourFormat = "HH:MM";
            this.user_num.Location = new System.Drawing.Point(191, 16);
            this.user_num.MaxLength = 6;
            this.user_num.Name = "user_num";
            this.user_num.Size = new System.Drawing.Size(125, 21);
            this.user_num.TabIndex = 0;
            this.user_num.Text = "0";
            this.user_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.user_num.TextChanged += new System.EventHandler(this.cartao_num_TextChanged);
            this.user_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.user_num_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.DoNotTranslate = false;
            this.groupBox2.Location = new System.Drawing.Point(6, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(494, 46);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            // 
            // bgWizardPage1
            // 
            this.bgWizardPage1.Controls.Add(this.user_num);
            this.bgWizardPage1.Controls.Add(this.groupBox2);
            this.bgWizardPage1.Controls.Add(this.lbl_user_dont_exist);
            this.bgWizardPage1.Controls.Add(this.groupBox1);
            this.bgWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgWizardPage1.IsFinishPage = false;
            this.bgWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.bgWizardPage1.Name = "bgWizardPage1";
            this.bgWizardPage1.Size = new System.Drawing.Size(506, 327);
            this.bgWizardPage1.TabIndex = 0;
            this.bgWizardPage1.Title = "Introduza o nº de Cartão de Utilizador";
            this.bgWizardPage1.ShowFromBack += new System.EventHandler(this.bgWizardPage1_ShowFromBack);
            this.bgWizardPage1.ShowFromBeforeNext += new System.EventHandler(this.bgWizardPage1_ShowFromBeforeNext);
            // 
            // foto_user
            // 
            this.foto_user.Cor_fundo_detalhe = System.Drawing.Color.Empty;
            this.foto_user.cor_fundo_detalhe_1 = System.Drawing.Color.AliceBlue;
            this.foto_user.cor_fundo_detalhe_2 = System.Drawing.Color.Gray;
            this.foto_user.cor_fundo_texto = System.Drawing.Color.White;
            this.foto_user.cor_texto = System.Drawing.Color.Empty;
            this.foto_user.cor_texto_detalhes = System.Drawing.Color.Black;
            this.foto_user.AcessDate = new System.DateTime(((long)(0)));
            this.foto_user.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.foto_user.icon_image = null;
            this.foto_user.Location = new System.Drawing.Point(17, 19);
            this.foto_user.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.foto_user.show_details = false;
            this.foto_user.Name = "foto_user";
            this.foto_user.opacidade = 100;
            this.foto_user.posicao_detalhe = WellaVio.Forms.Norlezo.photography.posicao_detalhes.Direita;
            this.foto_user.posicao_texto = WellaVio.Forms.Norlezo.photography.posicoes_texto.Baixo;
            this.foto_user.Size = new System.Drawing.Size(80, 100);
            this.foto_user.TabIndex = 13;
            this.foto_user.tamanho_foto = new System.Drawing.SizeF(77F, 100F);
            this.foto_user.text = null;
            this.foto_user.texto_detalhes = null;
            // 
            // bgLabel1
            // 
            this.bgLabel1.AutoEllipsis = true;
            this.bgLabel1.AutoSize = true;
            this.bgLabel1.DoNotTranslate = false;
            this.bgLabel1.IsTranslated = false;
            this.bgLabel1.Location = new System.Drawing.Point(3, 105);
            this.bgLabel1.Name = "bgLabel1";
            this.bgLabel1.Size = new System.Drawing.Size(50, 13);
            this.bgLabel1.TabIndex = 19;
            this.bgLabel1.Text = "Matricula";
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.AutoSize = true;
            this.label4.DoNotTranslate = false;
            this.label4.IsTranslated = false;
            this.label4.Location = new System.Drawing.Point(3, 159);
            this.label4.MaximumSize = new System.Drawing.Size(65, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Obs.";
            // 
            // txt_observations
            // 
            this.txt_observations.DataType = WellaVio.Forms.Common.bgTextBox.DataTypes.Text;
            this.txt_observations.DecimalPlaces = 2;
            this.txt_observations.HasSearchDelay = false;
            this.txt_observations.HourFormat = "HH:MM";
            this.txt_observations.Location = new System.Drawing.Point(66, 156);
            this.txt_observations.MaxLength = 250;
            this.txt_observations.Multiline = true;
            this.txt_observations.Name = "txt_observations";
            this.txt_observations.Size = new System.Drawing.Size(289, 75);
            this.txt_observations.TabIndex = 0;
            // 
            // Reason
            // 
            this.Reason.AutoEllipsis = true;
            this.Reason.DoNotTranslate = false;
            this.Reason.IsTranslated = false;
            this.Reason.Location = new System.Drawing.Point(3, 132);
            this.Reason.MaximumSize = new System.Drawing.Size(65, 0);
            this.Reason.Name = "Reason";
            this.Reason.Size = new System.Drawing.Size(39, 13);
            this.Reason.TabIndex = 14;
            this.Reason.Text = "Reason";
            // 
            // validate_date
            // 
            this.validate_date.DataType = WellaVio.Forms.Common.bgTextBox.DataTypes.Text;
            this.validate_date.DecimalPlaces = 2;
            this.validate_date.Enabled = false;
            this.validate_date.HasSearchDelay = false;
            this.validate_date.HourFormat = "HH:MM";
            this.validate_date.Location = new System.Drawing.Point(275, 10);
            this.validate_date.Name = "validate_date";
            this.validate_date.Size = new System.Drawing.Size(80, 21);
            this.validate_date.TabIndex = 13;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.foto_user);
            this.groupBox3.DoNotTranslate = false;
            this.groupBox3.Location = new System.Drawing.Point(382, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(112, 134);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Profile Picture";
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.DoNotTranslate = false;
            this.label11.IsTranslated = false;
            this.label11.Location = new System.Drawing.Point(152, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Expiration date";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.AutoSize = true;
            this.label10.DoNotTranslate = false;
            this.label10.IsTranslated = false;
            this.label10.Location = new System.Drawing.Point(5, 13);
            this.label10.MaximumSize = new System.Drawing.Size(65, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Number";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.AutoSize = true;
            this.label3.DoNotTranslate = false;
            this.label3.IsTranslated = false;
            this.label3.Location = new System.Drawing.Point(5, 78);
            this.label3.MaximumSize = new System.Drawing.Size(65, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "ID";
            // 
            // id
            // 
            this.id.DataType = WellaVio.Forms.Common.bgTextBox.DataTypes.Text;
            this.id.DecimalPlaces = 2;
            this.id.Enabled = false;
            this.id.HasSearchDelay = false;
            this.id.HourFormat = "HH:MM";
            this.id.Location = new System.Drawing.Point(66, 75);
            this.id.Name = "id";
            this.id.Size = new System.Drawing.Size(212, 21);
            this.id.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.label2.DoNotTranslate = false;
            this.label2.IsTranslated = false;
            this.label2.Location = new System.Drawing.Point(5, 52);
            this.label2.MaximumSize = new System.Drawing.Size(65, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Name";
            // 
            // txtname
            // 
            this.txtname.DataType = WellaVio.Forms.Common.bgTextBox.DataTypes.Text;
            this.txtname.DecimalPlaces = 2;
            this.txtname.Enabled = false;
            this.txtname.HasSearchDelay = false;
            this.txtname.HourFormat = "HH:MM";
            this.txtname.Location = new System.Drawing.Point(66, 49);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(212, 21);
            this.txtname.TabIndex = 0;
            // 
            // panel_data
            // 
            this.panel_data.Controls.Add(this.label4);
            this.panel_data.Controls.Add(this.txt_observations);
            this.panel_data.Controls.Add(this.Reason);
            this.panel_data.Controls.Add(this.validate_date);
            this.panel_data.Controls.Add(this.label11);
            this.panel_data.Controls.Add(this.number);
            this.panel_data.Controls.Add(this.label10);
            this.panel_data.Controls.Add(this.label3);
            this.panel_data.Controls.Add(this.id);
            this.panel_data.Controls.Add(this.label2);
            this.panel_data.Controls.Add(this.txtname);
            this.panel_data.Location = new System.Drawing.Point(6, 9);
            this.panel_data.Name = "panel_data";
            this.panel_data.Size = new System.Drawing.Size(358, 239);
            this.panel_data.TabIndex = 15;
            // 
            // number
            // 
            this.number.DataType = WellaVio.Forms.Common.bgTextBox.DataTypes.Text;
            this.number.DecimalPlaces = 2;
            this.number.Enabled = false;
            this.number.HasSearchDelay = false;
            this.number.HourFormat = "HH:MM";
            this.number.Location = new System.Drawing.Point(66, 10);
            this.number.Name = "number";
            this.number.Size = new System.Drawing.Size(80, 21);
            this.number.TabIndex = 0;
            this.number.TabStop = false;
            // 
            // lUserStatus
            // 
            this.lUserStatus.AutoEllipsis = true;
            this.lUserStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lUserStatus.DoNotTranslate = false;
            this.lUserStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUserStatus.IsTranslated = false;
            this.lUserStatus.Location = new System.Drawing.Point(-4, 272);
            this.lUserStatus.Name = "lUserStatus";
            this.lUserStatus.Size = new System.Drawing.Size(506, 34);
            this.lUserStatus.TabIndex = 51;
            this.lUserStatus.Text = "__________";
            this.lUserStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bgGroupBox1
            // 
            this.bgGroupBox1.Controls.Add(this.panel_data);
            this.bgGroupBox1.DoNotTranslate = false;
            this.bgGroupBox1.Location = new System.Drawing.Point(6, -3);
            this.bgGroupBox1.Name = "bgGroupBox1";
            this.bgGroupBox1.Size = new System.Drawing.Size(370, 252);
            this.bgGroupBox1.TabIndex = 52;
            this.bgGroupBox1.TabStop = false;
            // 
            // bgWizardPage2
            // 
            this.bgWizardPage2.Controls.Add(this.lUserStatus);
            this.bgWizardPage2.Controls.Add(this.bgGroupBox1);
            this.bgWizardPage2.Controls.Add(this.groupBox3);
            this.bgWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgWizardPage2.IsFinishPage = false;
            this.bgWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.bgWizardPage2.Name = "bgWizardPage2";
            this.bgWizardPage2.Size = new System.Drawing.Size(506, 327);
            this.bgWizardPage2.TabIndex = 2;
            this.bgWizardPage2.Title = null;
            this.bgWizardPage2.ShowFromNext += new System.EventHandler(this.bgWizardPage2_ShowFromNext);
            this.bgWizardPage2.CloseFromNext += new WellaVio.Forms.Wizard.PageEventHandler(this.bgWizardPage2_CloseFromNext);
            // 
            // bgWizardHeader1
            // 
            this.bgWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.bgWizardHeader1.CausesValidation = false;
            this.bgWizardHeader1.Description = "";
            this.bgWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bgWizardHeader1.Image = null;
            this.bgWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.bgWizardHeader1.Name = "bgWizardHeader1";
            this.bgWizardHeader1.Size = new System.Drawing.Size(506, 64);
            this.bgWizardHeader1.TabIndex = 1;
            this.bgWizardHeader1.Title = "Friends";
            // 
            // bgWizard1
            // 
            this.bgWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.BackVisible = true;
            this.bgWizard1.CanBack = true;
            this.bgWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.CommonHeader = this.bgWizardHeader1;
            this.bgWizard1.Controls.Add(this.bgWizardPage2);
            this.bgWizard1.Controls.Add(this.bgWizardPage1);
            this.bgWizard1.Controls.Add(this.bgWizardHeader1);
            this.bgWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgWizard1.FecharName = "Add";
            this.bgWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.Location = new System.Drawing.Point(0, 0);
            this.bgWizard1.Name = "bgWizard1";
            this.bgWizard1.Pages.AddRange(new WellaVio.Forms.Wizard.bgWizardPage[] {
            this.bgWizardPage1,
            this.bgWizardPage2});
            this.bgWizard1.PageTitleAsDescription = true;
            this.bgWizard1.Size = new System.Drawing.Size(506, 449);
            this.bgWizard1.TabIndex = 1;
            // 
            // frmFriendsWizard
            // 
            this.ClientSize = new System.Drawing.Size(506, 449);
            this.Controls.Add(this.bgWizard1);
            this.Name = "frmFriendsWizard";
            this.Load += new System.EventHandler(this.frmFriendsWizard_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.bgWizardPage1.ResumeLayout(false);
            this.bgWizardPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel_data.ResumeLayout(false);
            this.panel_data.PerformLayout();
            this.bgGroupBox1.ResumeLayout(false);
            this.bgWizardPage2.ResumeLayout(false);
            this.bgWizard1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
