/*
 * Runs a horizontal strip of photo controls inside a group box, sized so maximo_fotos photos fit
 * across it with one spare. The constructor derives slot and photo sizes from the box width, lays
 * out placeholder photos starting one slot to the left, and loads the icons and sound.
 * adiciona_pessoa clears the user from the old-friends strip, builds a photo stamped with the
 * server time, styles it by access type, puts it first, trims the oldest, and has Mover shift
 * every photo one slot.
 */
using System;
using System.Media;
using System.Collections.Generic;
using System.Drawing;

using WellaVio;
using WellaVio.Business;
using WellaVio.Business.Users;
using WellaVio.Types.Enums2;
using WellaVio.Forms;
using WellaVio.Forms.Containers;
using WellaVio.Forms.Norlezo;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class list_friends
    {
        private bgGroupBox _control;                                    //controlo de apresentacao da lista.

        private int maximo_fotos = 5;                                 //numero maximo de fotos a apresentar.
        private int maximo_pessoas;                                     //numero maximo da lista.
        private int height_foto;
        private WellaVio.Forms.Norlezo.photography new_photo;
        public List<WellaVio.Forms.Norlezo.photography> lista_pessoas = new List<WellaVio.Forms.Norlezo.photography>();               //lista de fotografias.
        private direccao_movimento direccao = direccao_movimento.EsquerdaDireita;
        private Icon _ico_Utilizador_In;                                //icone do Utilizador Dentro
        private Icon _ico_Utilizador_Out;                               //icone do Utilizador Fora
        private Icon _ico_Utilizador_no;                                //icone do Utilizador sem acesso
        //client photo
        private int width_foto = 120;                                   //largura da foto.


        private int x0;
        private int y0;
        private int ScrollSteps;
        private int ScrollStep = 0;
        /// <summary>
        /// Slot width, the box width over maximo_fotos; each photo is 10 pixels narrower, so it
        /// sits 5 pixels into its slot.
        /// </summary>
        private int Width;
        private Timer move_pessoas;

        private System.DateTime horas_server;

        private Color cor_entrada = Color.Green;

        private Color cor_saida = Color.Red;

        SoundPlayer AvisoSonoro;

        private void InitInOutIcons()
        {
             _ico_Utilizador_In = WellaVio.Resources.Resources1.GetIcon("Friend_New");

            _ico_Utilizador_Out = WellaVio.Resources.Resources1.GetIcon("Friend_NotNew");

            _ico_Utilizador_no = WellaVio.Resources.Resources1.GetIcon("no");

        }

        public void Refresh()
        {
            _control.Refresh();
        }
        /// <summary>
        /// RestriceAccess gets the In icon, NoAccessType gets the no-access icon with that same
        /// background, and any other type gets the Out icon with a second colour. The icons come
        /// from InitInOutIcons, which the constructor runs.
        /// </summary>
        public void New(WellaVio.Forms.Norlezo.photography foto,
                AccessTypes type)
        {
            switch (type)
            {

                case AccessTypes.RestriceAccess:
                    {


                        foto.icon_image = _ico_Utilizador_In;
                        foto.Cor_fundo_detalhe = Color.FromArgb(177, 201, 145);

                        break;
                    }

                default:
                    {

                        if (type == AccessTypes.NoAccessType)
                        {
                            foto.icon_image = _ico_Utilizador_no;
                            foto.Cor_fundo_detalhe = Color.FromArgb(177, 201, 145);

                        }
                        else
                        {
                            foto.icon_image = _ico_Utilizador_Out;
                            foto.Cor_fundo_detalhe = Color.FromArgb(141, 182, 223);

                        }
                        break;
                    }


            }

        }
        /// <summary>
        /// With a 600-pixel box: Width is 120, photos are 110 by 132, the box height becomes 132 +
        /// 15 + 5 = 152, x0 is -120 so the strip starts one slot left of the box, and six
        /// placeholders are created.
        /// </summary>
        public list_friends(bgGroupBox control)
        {

            y0 = 15;
            _control = control;
            move_pessoas = new Timer();
            move_pessoas.Interval = 10;
            move_pessoas.Tick += new EventHandler(move_pessoas_Tick);

            Width = _control.Width / maximo_fotos;
            width_foto = Width - 10;
            height_foto = (int)((width_foto) * 1.2);

            _control.Height = (height_foto) + y0 + 5;

            ScrollSteps = 1;
            x0 = direccao == direccao_movimento.EsquerdaDireita ? -Width : _control.Width;
            maximo_pessoas = maximo_fotos + 1;
            horas_server = frmMain.ServerNow;
            create_list(maximo_pessoas);

            InitInOutIcons();

            InitSound();
        }

        public void adiciona_pessoa(User us, AccessTypes type_access)
        {

            Console.WriteLine("NEW PERSON");

            PrepareMove(us, type_access);

            Mover();
        }

        private void PrepareMove(User us, AccessTypes type_access)
        {

            // Any entry for this user in the old-friends strip is removed first.
            frmMain.OldFriends.Delete_oldFriends(us);

            // The new photo starts at (x0, y0), hidden one slot to the left; it is inserted at
            // index 0, so Mover then moves it into the first slot.
            new_photo = prepara_nova_foto(x0, y0);

            load_photo_with_data(new_photo, us);

            New(new_photo, type_access);

            lista_pessoas.Insert(0, new_photo);


            _control.SuspendLayout();

            _control.Controls.Add(new_photo);
            
            // After create_list the list holds 6; the insert makes 7, which is more than 5, so
            // index 6, the photo pushed off the right, is disposed and removed, leaving 6.
            if (lista_pessoas.Count > maximo_fotos)
            {
                lista_pessoas[maximo_pessoas].Dispose();
                lista_pessoas.RemoveAt(maximo_pessoas);
            }

            _control.ResumeLayout(false);
        }

        /// <summary>
        /// Places photo i at Width * i + 5 + x0 + ScrollStep * chg. With ScrollSteps at 1, chg
        /// equals Width, so in the 120-pixel example photo i lands at 120 * i + 5: the newcomer at
        /// 5 and index 5 at 605, past the box's right edge.
        /// </summary>
        private void Mover()
        {

            ScrollStep = 1;

            _control.SuspendLayout();

            move_pessoas.Enabled = false;

            double chg = (double)Width / ScrollSteps;

            // Reads indexes 0 to 5, so the list must hold at least maximo_pessoas photos, as
            // create_list and the trim keep it.
            for (int i = 0; i < maximo_pessoas; i++)
            {
                if (lista_pessoas[i] != null)
                {

                    if (direccao == direccao_movimento.EsquerdaDireita)
                        lista_pessoas[i].Location = new Point((int)(Width * i + (Width - width_foto) / 2 + x0 + ScrollStep * chg), y0);
                    else
                        lista_pessoas[i].Location = new Point((int)(x0 + (Width - width_foto) / 2 - (Width * i + ScrollStep * chg)), y0);

                }
            }

            ScrollStep++;

            // ScrollStep is 2 here, above ScrollSteps, so the timer stays off and the move ends in
            // this call.
            move_pessoas.Enabled = ScrollStep <= ScrollSteps;

            _control.ResumeLayout(true);
        }

        private void move_pessoas_Tick(Object sender, EventArgs e)
        {
            Console.WriteLine("TICKING...");

            Mover();
        }

        /// <summary>
        /// Friend styling: white text on a black band at the bottom, sized from the constructor's
        /// values.
        /// </summary>
        private WellaVio.Forms.Norlezo.photography prepara_nova_foto(int x, int y)
        {

            WellaVio.Forms.Norlezo.photography foto = new WellaVio.Forms.Norlezo.photography();

            foto.IsFriend = true;

            foto.Width = width_foto;

            foto.Height = height_foto;

            foto.Left = x;
            foto.Top = y;

            foto.cor_fundo_texto = Color.Black;
            foto.cor_texto = Color.White;

            foto.posicao_texto = WellaVio.Forms.Norlezo.photography.posicoes_texto.Bottom;

            return foto;
        }


        /// <summary>
        /// Reads the server clock at call time and pads the hour and minute to two digits, so 9 and
        /// 5 become 09:05.
        /// </summary>
        private void load_photo_with_data(WellaVio.Forms.Norlezo.photography ft, User ut)
        {

            DateTime date = frmMain.ServerNow;

            String s_horas = date.Hour.ToString();
            while (s_horas.Length < 2) s_horas = "0" + s_horas;

            String s_minutos = date.Minute.ToString();
            while (s_minutos.Length < 2) s_minutos = "0" + s_minutos;

            ft.text = (s_horas + ":" + s_minutos);

            ft.user = ut;

            ft.Refresh();

        }

        /// <summary>
        /// Appends placeholders at their pre-slide positions: left to right, photo i sits at Width
        /// * i + 5 + x0, which is 120 * i - 115 in the example, so photo 0 starts hidden; right to
        /// left mirrors this from the box's right edge.
        /// </summary>
        public void create_list(int numero_autorizados)
        {
            for (int i = 0; i < numero_autorizados; i++)
            {
                WellaVio.Forms.Norlezo.photography foto = direccao == direccao_movimento.EsquerdaDireita ? prepara_nova_foto(i * Width + (Width - width_foto) / 2 + x0, y0) : prepara_nova_foto(x0 + (Width - width_foto) / 2 - Width * i, y0);

                lista_pessoas.Insert(lista_pessoas.Count, foto);

                _control.Controls.Add(foto);
            }
        }

        enum direccao_movimento
        {
            EsquerdaDireita, DireitaEsquerda
        }

        private void InitSound()
        {
            AvisoSonoro = new SoundPlayer(Application.StartupPath + "\\AvisoOK.wav");
        }
    }
}
