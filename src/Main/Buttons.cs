/*
 * Builds a fixed row of large icon buttons inside a group box and routes each click to an frmMain
 * command. Each button's Tag holds a BotTag, and the shared bot_Click handler reads it back and
 * runs that BotTag's action, which calls the matching frmMain method. The box sizes itself around
 * the button row at construction, and ResizePanel then positions it from frmMain's size values.
 */
using WellaVio.Forms.Common;
using WellaVio.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Main
{
    class Buttons : GroupBox
    {
        Panel panelBots;
        /// <summary>
        /// Layout sizes in pixels: margin is the gap around the button row, botSize the side of
        /// each square button, and botMargin the gap between buttons.
        /// </summary>
        int margin = 10;
        int botSize = 65;
        int botMargin = 5;

        public Buttons()
        {            
            InitPanel();
        }

        private void InitPanel()
        {
            Text = "";         
            InitPanelBots();
            // With nine buttons the row is 625 pixels wide and 65 high, so the box becomes 645 by
            // 85.
            this.Width = panelBots.Width + margin * 2;
            this.Height = panelBots.Height + margin * 2;
        }

        internal void ResizePanel()
        {            
            // Puts the right edge MainMargin short of MainWidth and the bottom edge MainMargin
            // above HeightUtil, using the Width and Height set by InitPanel.
            Left = frmMain.MainWidth - this.Width - frmMain.MainMargin;
            Top = frmMain.HeightUtil - this.Height - frmMain.MainMargin;
        }

        

        private void InitPanelBots()
        {
            panelBots = new Panel();
            this.Controls.Add(panelBots);
            
            panelBots.Location = new Point(margin, margin);
            // Width starts at zero and grows in NewBot to the right edge of the rightmost button
            // added.
            panelBots.Width = 0;
            panelBots.Height = botSize;

            NewBot("Updates", Resources1.GetIcon("icon_no"), new BotTag(UpdatesClick, null), "");
            NewBot("Schedule", Resources1.GetIcon("icon_insert"), new BotTag(ScheduleClick, null), "");
            NewBot("Friends", Resources1.GetIcon("icon_save"), new BotTag(FriendsClick, null), "F12");
            NewBot("Tester", Resources1.GetIcon("user1"), new BotTag(TesterClick, null), "");
            NewBot("Contact Us", Resources1.GetIcon("user1"), new BotTag(ContactClick, null), "");
            NewBot("Send Feedback", Resources1.GetIcon("icon_relatorio"), new BotTag(SendFeedbackClick, null), "");
            NewBot("User's Status", Resources1.GetIcon("user1"), new BotTag(UsersClick, null), "");
            NewBot("Help", Resources1.GetIcon("icon_msg_stop"), new BotTag(HelpClick, null), "");
            NewBot("Exit", Resources1.GetIcon("icon_pasta"), new BotTag(ExitClick, null), "");
            
        }


        private void NewBot(string texto, System.Drawing.Icon icon, BotTag tag, string InfoBotao)
        {
            NewBot(texto, icon, tag, InfoBotao, "");
        }
        private void NewBot(string texto, System.Drawing.Icon icon, BotTag tag, string InfoBotao, string SecID)
        {
            bgButton b = new bgButton();            
            // Empty strings mean no command key and no shortcut label; only a non-empty InfoBotao
            // turns the shortcut display on, as F12 does for Friends.
            if (SecID != "") b.CommandKey = SecID;            
            if (InfoBotao != "") { b.ShortcutText = InfoBotao; b.ShowShortcut = true; }
            b.Formato = bgButton.Formatos.Grande;
            b.Icone = icon;
            b.Size = new Size(botSize, botSize);
            b.Text = texto;
            b.Tag = tag;
            // The child count equals the new button's index because buttons are only appended, so
            // the third button sits at 2 × 70 = 140.
            b.Left = (panelBots.Controls.Count * (botSize + botMargin));
            if (tag != null) b.Enabled = tag.Tester();
            if (b.Right > panelBots.Width) panelBots.Width = b.Right;
                        
            b.Click += new EventHandler(bot_Click);
            panelBots.Controls.Add(b);
        }
        private void NewBot(string texto, System.Drawing.Icon icon, BotTag tag)
        {
            NewBot(texto, icon, tag, "");
        }

        private void bot_Click(object sender, EventArgs e)
        {
            // The Tag set in NewBot carries the BotTag; a null Tag is skipped.
            BotTag tag = (BotTag)(((Control)sender).Tag);
            if (tag != null)
                tag.Click();
        }

        private void UpdatesClick()
        {
            frmMain.Updates();
        }
        private void ScheduleClick()
        {
            frmMain.ConsultSchedule();
        }
        private void FriendsClick()
        {
            frmMain.Friends();
        }
        private void TesterClick()
        {
            frmMain.Tester();
        }
        private void ContactClick()
        {
            frmMain.Contact();
        }
        private void SendFeedbackClick()
        {
            frmMain.SendFeedback();
        }
        private void UsersClick()
        {
            frmMain.UsersStatus();
        }
        private void HelpClick()
        {
            frmMain.Help();
        }
        private void ExitClick()
        {
            frmMain.Exit();
        }
    }
}
