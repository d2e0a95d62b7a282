/*
 * Adds a minimize-to-tray button to a form and builds a hidden tray icon from the form's icon and
 * text. Clicking the button shows the icon with a one-second balloon tip. Double-clicking the icon
 * hides it again, and the first item of its context menu closes the form.
 */
using WellaVio.Strings;
using System;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class mttButton
    {
        public MinTrayBtn MTTButton1;

        public NotifyIcon icon_systray;

        /// <summary>
        /// Holds the Close and Cancel items; only index 0, Close, gets a click handler.
        /// </summary>
        private ContextMenu popup_systray;

        private Form main;

        /// <summary>
        /// Puts the tray button on the main window and builds the tray icon that it shows.
        /// </summary>
        public mttButton(Form main)
        {
            this.main = main;
            MTTButton1 = new MinTrayBtn(main);
            MTTButton1.MinTrayBtnClicked += new System.EventHandler(this.MTTButton_MinTrayBtnClicked);
            criar_icon_systray();
        }

        private void criar_icon_systray()
        {
            // The menu is built first so that it already exists when it is assigned to the icon.
            criar_popup_menu();
            this.icon_systray = new NotifyIcon();
            this.icon_systray.ContextMenu = this.popup_systray;
            this.icon_systray.Icon = main.Icon;
            this.icon_systray.Text = main.Text;
            this.icon_systray.BalloonTipText = main.Text;
            // Starts hidden; MTTButton_MinTrayBtnClicked is what makes it appear.
            this.icon_systray.Visible = false;
            this.icon_systray.DoubleClick += new System.EventHandler(this.icon_systray_DoubleClick);
        }

        private void criar_popup_menu()
        {
            this.popup_systray = new ContextMenu();
            this.popup_systray.MenuItems.Add(bgResources.Close);
            this.popup_systray.MenuItems.Add(bgResources.Cancel);
            this.popup_systray.MenuItems[0].Click += new System.EventHandler(this.popup_sair_click);

        }

        private void popup_sair_click(object sender, EventArgs e)
        {
            main.Close();
        }
        private void icon_systray_DoubleClick(object sender, EventArgs e)
        {

            this.icon_systray.Visible = false;
        }

        private void MTTButton_MinTrayBtnClicked(object sender, EventArgs e)
        {
            this.icon_systray.Visible = true;
            this.icon_systray.ShowBalloonTip(1000);
        }
    }
}
