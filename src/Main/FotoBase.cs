/*
 * Fills a photography control with a user and a details line, plus an access time in the second
 * overload. A null user clears the image and gets an empty details text.
 */
using System;
using WellaVio.Business;
using WellaVio.Forms.Norlezo;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Main
{
    public class FotoBase
    {
        photography foto;

        public FotoBase(photography foto)
        {
            this.foto = foto;
        }

        
        private void SetImage(WellaVio.Business.Users.User us)
        {
            if(us == null)
            {
                foto.image = null;
                return;
            }

            foto.user = us;
        }

        public void Show(WellaVio.Business.Users.User us)
        {
            SetImage(us);
            foto.texto_detalhes = GetDetalhes(us);
        }

        public void Show(WellaVio.Business.Users.User us, DateTime data)
        {
            SetImage(us);
            foto.texto_detalhes = GetDetalhes(us);
            foto.AcessDate = data;
        }

        private string GetDetalhes(WellaVio.Business.Users.User us)
        {
            if (us == null) return "";

            // GetPermissoes yields an empty string for any user, so a non-null user's details read
            // "Permissions: " with nothing after it.
            return "Permissions: " + GetPermissoes(us);
        }

        private string GetPermissoes(WellaVio.Business.Users.User us)
        {
            if (us == null) return "";
            string txt = "";
            return txt;
        }

        private string AddPermissao(string s, string s1)
        {
            // Adds a comma only after the first item: adding "B" to "A" gives "A, B", and adding
            // it to "" gives "B".
            if (s.Length > 0) s += ", ";
            s += s1;
            return s;
        }

        private string BoolTxt(bool p)
        {
            return (p ? "Yes" : "No");
        }

    }
}
