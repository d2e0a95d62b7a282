/*
 * Runs a vertical stack of detailed photo controls in a group box, with maximo_fotos visible slots
 * and one spare. adiciona_pessoa plays a sound, deletes any existing entry for the user, puts a
 * new photo at the top, and lets Mover slide the stack down one slot while events are pumped until
 * the move flag clears; it then drops any extra photo. Delete_oldFriends removes a user and
 * appends an empty photo to keep the count. Clicking a photo that has a user passes that user to
 * frmMain.Friends.
 */
using System;
using System.Media;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using WellaVio;
using WellaVio.Business;
using WellaVio.Business.Users;
using WellaVio.Business.LoginControl.Results;

using WellaVio.Forms;
using WellaVio.Forms.Containers;

using WellaVio.Forms.Norlezo;

namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class list_old_friends
    {
        /// <summary>
        /// Set before Mover and cleared by it once the timer is off; callers pump events with
        /// DoEvents until it is false.
        /// </summary>
        private bool move = false;

        //som
        private SoundPlayer AvisoSonoro;



        //configuracoes da lista.
        private int maximo_fotos = 3;                                   //numero maximo de fotos a apresentar.

        private int maximo_pessoas;                                     //numero maximo da lista.
        private int Height;
        private int x0;
        private int y0;

        /// <summary>
        /// Added to height_foto to get the upward shift in delete_person.
        /// </summary>
        private int pos_foto_inicial = 17;                               //posicao predefinida
        private int ScrollSteps;
        private int ScrollStep = 0;
        private Timer move_pessoas;
        public List<WellaVio.Forms.Norlezo.photography> list_people = new List<WellaVio.Forms.Norlezo.photography>();               //lista de fotografias.
        //placa de apresentacao




        private GroupBox _control;

        //configuracoes apresentacao.
        private int width_foto;
        private int width_detalhes;

        private int height_foto;
        /// <summary>
        /// With a box 300 wide and 360 high: Height is 120, photos are 100 high and 83 wide,
        /// details are 187 wide, and y0 is -115, so the spare slot starts hidden above the box.
        /// </summary>
        public list_old_friends(GroupBox control)
        {
            _control = control;
            maximo_pessoas = maximo_fotos + 1;
            move_pessoas = new Timer();
            move_pessoas.Interval = 10;
            move_pessoas.Tick += new EventHandler(move_pessoas_Tick);

            x0 = 10;
            Height = _control.Height / maximo_fotos;
            height_foto = Height - 20;
            width_foto = (int)(height_foto / 1.2);
            width_detalhes = _control.Width - 30 - width_foto;
            ScrollSteps = 1;
            y0 = -Height + 5;
            create_list(maximo_pessoas);
            InitSound();
        }

        /// <summary>
        /// SoundPlayer.Play returns without waiting for the sound to end.
        /// </summary>
        public void PlayAvisoSonoro()
        {
            if (AvisoSonoro == null)
                return;

            AvisoSonoro.Play();
        }

        private void InitSound()
        {
            AvisoSonoro = new SoundPlayer(Application.StartupPath + "\\Aviso.wav");
        }

        /// <summary>
        /// Index of the photo showing that user, or -1 when the user is not in the list.
        /// </summary>
        private int procura_pessoa_em_lista(WellaVio.Business.Users.User pessoa)
        {


            if (pessoa == null)
                return -1;


            for (int i = 0; i < list_people.Count; i++)
            {
                WellaVio.Forms.Norlezo.photography d = list_people[i];
                if (d.user == pessoa)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Removes only the first control of exactly type photography whose user matches.
        /// </summary>
        private void elimina_de_grupo(System.Windows.Forms.GroupBox grupo_de_negados, WellaVio.Business.Users.User pessoa)
        {

            for (int i = 0; i < grupo_de_negados.Controls.Count; i++)
            {
                object ct = grupo_de_negados.Controls[i];
                if (ct.GetType() == typeof(WellaVio.Forms.Norlezo.photography))
                {
                    WellaVio.Forms.Norlezo.photography d = (WellaVio.Forms.Norlezo.photography)ct;
                    if (d.user == pessoa)
                    {
                        grupo_de_negados.Controls.Remove(d);
                        break;
                    }
                }


            }

            grupo_de_negados.Invalidate();
        }

        /// <summary>
        /// Later photos move up by height_foto + pos_foto_inicial, which is 100 + 17 = 117 pixels
        /// in the example; a null or unlisted user changes nothing.
        /// </summary>
        public void delete_person(WellaVio.Business.Users.User pessoa)
        {
            int i = procura_pessoa_em_lista(pessoa);
            if (i < 0)
                return;


            list_people.RemoveAt(i);

            elimina_de_grupo(_control, pessoa);


            for (int n = i; n < list_people.Count; n++)
                list_people[n].Top -= height_foto + pos_foto_inicial;

            _control.Invalidate();
        }

        internal void adiciona_pessoa(User ut)
        {
            adiciona_pessoa(ut, default(AccessResults));
        }

        /// <summary>
        /// Acts only for a listed user: the removed photo is replaced by an empty one at the end,
        /// so the count Mover reads stays unchanged, and Mover then resets every slot.
        /// </summary>
        public void Delete_oldFriends(User current_user)
        {

            int x = procura_pessoa_em_lista(current_user);

            if (x < 0)
                return;

            delete_person(current_user);

            WellaVio.Forms.Norlezo.photography foto = prepara_nova_foto(x0, y0);

            list_people.Insert(list_people.Count, foto);



            _control.Controls.Add(foto);

            _control.SuspendLayout();

            move = true;

            Mover();

            _control.ResumeLayout();

            while (move)
                bgApplication.DoEvents();


            // Reached only when the list already held more than four, since the delete and the
            // append cancel out.
            if (list_people.Count > maximo_pessoas)
            {
                list_people[maximo_pessoas].Dispose();
                list_people.RemoveAt(maximo_pessoas);
                _control.Invalidate();

                bgApplication.DoEvents();


            }


        }

        public void adiciona_pessoa(WellaVio.Business.Users.User utilizador_actual, AccessResults acessoRestricao)
        {

            PlayAvisoSonoro();

            int position = procura_pessoa_em_lista(utilizador_actual);


            if (position >= 0)
                delete_person(utilizador_actual);




            WellaVio.Forms.Norlezo.photography foto = prepara_nova_foto(x0, y0);

            carrega_foto_com_dados(utilizador_actual, foto, acessoRestricao);


            list_people.Insert(0, foto);

            _control.Controls.Add(foto);

            _control.SuspendLayout();

            move = true;

            Mover();

            _control.ResumeLayout();


            while (move)
                bgApplication.DoEvents();

            // Only for a newcomer: four entries become five, so index 4, pushed out at the bottom,
            // is disposed and removed; for a returning user the delete already kept the count at
            // four.
            if (position < 0 && list_people.Count > maximo_fotos)
            {
                list_people[maximo_pessoas].Dispose();
                list_people.RemoveAt(maximo_pessoas);
                _control.Invalidate();

                bgApplication.DoEvents();


            }

        }



        /// <summary>
        /// Slot i goes to Height * i + 10 + y0 + chg, where chg is one full Height since
        /// ScrollSteps is 1: that is 120 * i + 15 in the example, with slot 3 at 375, below the
        /// box. The move ends in this call, so the timer stays off and move becomes false.
        /// </summary>
        private void Mover()
        {
            ScrollStep = 1;
            _control.SuspendLayout();

            move_pessoas.Enabled = false;

            double chg = (double)Height / ScrollSteps;

            // Reads indexes 0 to 3, so the list must hold at least maximo_pessoas photos.
            for (int i = 0; i < maximo_pessoas; i++)
            {
                if (list_people[i] != null)
                    list_people[i].Location = new Point(x0, (int)(Height * i + (Height - height_foto) / 2 + y0 + ScrollStep * chg));
            }

            ScrollStep++;

            move_pessoas.Enabled = ScrollStep <= ScrollSteps;

            move = move_pessoas.Enabled;

            _control.Refresh();

            _control.ResumeLayout(true);
        }

        private WellaVio.Forms.Norlezo.photography prepara_nova_foto(int x, int y)
        {

            WellaVio.Forms.Norlezo.photography foto = new WellaVio.Forms.Norlezo.photography();

            foto.tamanho_foto = new SizeF(width_foto, height_foto);

            foto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));

            foto.Left = x;
            foto.Top = y;
            foto.cor_fundo_texto = Color.White;
            foto.cor_texto = Color.Black;

            foto.show_details = true;

            foto.Width = width_foto + width_detalhes;
            foto.Height = height_foto;

            foto.cor_fundo_detalhe_1 = Color.White;
            foto.cor_fundo_detalhe_2 = Color.Red;

            foto.Click += foto_Click;


            return foto;
        }

        private void move_pessoas_Tick(Object sender, EventArgs e)
        {
            Mover();
        }


        /// <summary>
        /// Only photos built in prepara_nova_foto subscribe, so the cast holds; empty slots have no
        /// user and are ignored.
        /// </summary>
        private void foto_Click(Object sender, EventArgs e)
        {



            WellaVio.Forms.Norlezo.photography ic = (WellaVio.Forms.Norlezo.photography)sender;

            WellaVio.Business.Users.User utilizador = ic.user;

            if (utilizador == null)
                return;



            frmMain.Friends(utilizador);

        }


        private void carrega_foto_com_dados(WellaVio.Business.Users.User current_user, WellaVio.Forms.Norlezo.photography foto, AccessResults acessoRestricao)
        {

            // A null user leaves the photo empty.
            if (current_user == null)
                return;

            foto.user = current_user;

        }


        /// <summary>
        /// Places photo i at its pre-slide spot, Height * i + 10 + y0, which is 120 * i - 105 in
        /// the example, so photo 0 starts hidden above the box.
        /// </summary>
        public void create_list(int number_olds)
        {
            for (int i = 0; i < number_olds; i++)
            {
                WellaVio.Forms.Norlezo.photography foto = prepara_nova_foto(x0, (Height * i + (Height - height_foto) / 2) + y0);

                list_people.Insert(list_people.Count, foto);

                _control.Controls.Add(foto);
            }

            _control.Refresh();
        }


    }

}
