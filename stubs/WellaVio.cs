// Stand-in for the maker's libraries, which are not to be had: the application helper and the
// title-bar "minimise to tray" button.
using System;
using System.Windows.Forms;

namespace WellaVio
{
    public static class bgApplication
    {
        public static void DoEvents()
        {
            Application.DoEvents();
        }
    }

    /// <summary>
    /// The title-bar button that sends a window to the tray. These machines cannot draw a button in
    /// the title bar, so the stand-in raises MinTrayBtnClicked when its window is minimised.
    /// </summary>
    public class MinTrayBtn
    {
        public event EventHandler MinTrayBtnClicked;

        public MinTrayBtn(Form form)
        {
            form.Resize += (sender, e) =>
            {
                if (form.WindowState == FormWindowState.Minimized)
                    MinTrayBtnClicked?.Invoke(this, EventArgs.Empty);
            };
        }
    }
}
