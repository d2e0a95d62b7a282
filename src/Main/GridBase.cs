/*
 * Drives a grid of access rows. New rows go in at the top with a default user icon, the machine or
 * user name, and the current date and time. Selection is steered back to the top row: when another
 * row is selected, a ten-second timer starts, and on its tick it stops itself and reselects row 0.
 */
using WellaVio.Business;
using WellaVio.Business.LoginControl.Results;
using WellaVio.Forms.Norlezo;
using WellaVio.Forms.Common;
using WellaVio.Forms.Data;
using WellaVio.Resources;
using System;
using System.Collections.Generic;
using System.Net;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Main
{    
    public class GridBase
    {
        bgDataGridSearch grid;
        FotoBase foto;
        System.Windows.Forms.Timer _timerchange;        
        System.Drawing.Icon _iconFriendsNew, _iconPFriendsNotNew, _iconAcessoNegadoIn, _iconAcessoNegadoOut, _iconPessoaDefault;

        bgLabel _info;

        Dictionary<long, System.Drawing.Icon> IconGrupos;

        public GridBase(bgDataGridSearch grid, photography det, bgLabel info)
        {
            this.grid = grid;
            foto = new FotoBase(det);            
            _info = info;
            InitGrid();
            InitIcons();
        }

        private void InitIcons()
        {
            _iconPessoaDefault = new System.Drawing.Icon(Resources1.GetIcon("user1"), 16, 16);
            IconGrupos = new Dictionary<long, System.Drawing.Icon>();
        }

        private void InitGrid()
        {
            grid.MultiSelect = false;
            grid.SelectionChanged += grid_SelectionChanged;
            _timerchange = new System.Windows.Forms.Timer();
            // The interval is in milliseconds, so a selection away from the top row is undone
            // after ten seconds.
            _timerchange.Interval = 10000;
            _timerchange.Tick += _timerchange_Tick;
        }

        public delegate void mNewchange();

        private void _timerchange_Tick(object sender, EventArgs e)
        {
            _timerchange.Enabled = false;
            // Off the grid's thread, the reselection goes through Invoke to Newchange; both
            // branches select row 0.
            if (grid.InvokeRequired)
                grid.Invoke(new mNewchange(Newchange));
            else
                grid.Rows[0].Selected = true;
        }

        public void Newchange()
        {
            grid.Rows[0].Selected = true;
        }


        void grid_SelectionChanged(object sender, EventArgs e)
        {
            mostra_dados_pessoa_seleccionada();
        }
        public void mostra_dados_pessoa_seleccionada()
        {
            if (grid.SelectedRows.Count < 1) return;

            // Selecting row 0 raises SelectionChanged again, but row 0 is then selected, so the
            // timer is not restarted and the cycle ends.
            if (grid.Rows.Count > 0)
                if (!grid.Rows[0].Selected)
                {
                    _timerchange.Enabled = true;
                    return;
                }
        }

        public void ShowAccess(AccessResults access)
        {
            if (access == null) return;
            _info.Invalidate();
        }

        private System.Drawing.Icon GetIconUser()
        {
            return _iconPessoaDefault;
        }

        public void AddLogin(AccessResults access)
        {
            string name = System.Windows.Forms.SystemInformation.ComputerName;
            IPHostEntry hostEntry;
            String ipAdd = "?";
            hostEntry = Dns.GetHostEntry(Dns.GetHostName());
            // Keeps the last IPv4 address found, or "?" if the host has none.
            foreach (IPAddress IPA in hostEntry.AddressList)
            {
                if (IPA.AddressFamily.ToString() == "InterNetwork")
                {
                    ipAdd = IPA.ToString();
                }
            }
            // Date and time are built without zero padding: 9 hours, 7 minutes and 3 seconds
            // become "9:7:3", and the date reads day/month/year.
            grid.Rows.Insert(0, GetIconUser(), name, (DateTime.Now.Date).Day.ToString() + "/" + (DateTime.Now.Date).Month.ToString() + "/" + (DateTime.Now.Date).Year.ToString(), DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString());
            // Selecting the new row 0 meets the selection rule, so no timer starts.
            grid.Rows[0].Selected = true;
            bgApplication.DoEvents();
                
            
        }

        public void AddFriend(AccessResults access)
        {
            string userName = System.Windows.Forms.SystemInformation.UserName;            
            // Fills only three cells, the user name and the date, with no time column value as
            // AddLogin has.
            grid.Rows.Insert(0, GetIconUser(), userName, (DateTime.Now.Date).Day.ToString() + "/" + (DateTime.Now.Date).Month.ToString() + "/" + (DateTime.Now.Date).Year.ToString());
            grid.Rows[0].Selected = true;
            bgApplication.DoEvents();

            
        }

        public void CarregaUltimosAcessos(bool validos)
        {            
            string name = System.Windows.Forms.SystemInformation.ComputerName;
            AccessResults results = new AccessResults();
            IPHostEntry hostEntry;
            String ipAdd = "?";
            hostEntry = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress IPA in hostEntry.AddressList)
            {
                if (IPA.AddressFamily.ToString() == "InterNetwork")
                {
                    ipAdd = IPA.ToString();
                }
            }
            grid.Rows.Insert(0, GetIconUser(), name, (DateTime.Now.Date).Day.ToString() + "/" + (DateTime.Now.Date).Month.ToString() + "/" + (DateTime.Now.Date).Year.ToString(), DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString());
            // With sorting off on every column, header clicks cannot reorder rows, so row 0 stays
            // the most recently inserted row that the timer reselects.
            foreach (System.Windows.Forms.DataGridViewColumn c in grid.Columns)
                c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        }
    }
}
