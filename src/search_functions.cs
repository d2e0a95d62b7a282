using System.Windows.Forms;
namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class search_functions
    {
        /// <summary>
        /// Kinds of people search; types_people opens with normal.
        /// </summary>
        public enum SearchType
        {
            normal
        }

        /// <summary>
        /// Lists the people of that kind (student, teacher or staff; everyone when null) and answers
        /// the one picked, or null when the list is closed without a pick.
        /// </summary>
        public static Business.Users.User escolhe_pessoa(IWin32Window owner, string tipo_pessoa)
        {
            using (frmPeopleList lista = new frmPeopleList(Business.Users.User.All.FindAll(u => tipo_pessoa == null || u.Kind == tipo_pessoa)))
                return lista.ShowDialog(owner) == DialogResult.OK ? lista.escolhido : null;
        }
    }
}
