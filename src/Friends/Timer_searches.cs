using System;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Friends
{
    /// <summary>
    /// Short delay before a card search: each begin_timer restarts it, so do_pesquisa is raised
    /// once when the typing stops.
    /// </summary>
    public class Timer_searches
    {
        private Timer timer;

        public event EventHandler do_pesquisa;

        public Timer_searches()
        {
            timer = new Timer();
            timer.Interval = 500;
            timer.Tick += new EventHandler(timer_Tick);
        }

        public void begin_timer()
        {
            timer.Stop();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            if (do_pesquisa != null)
                do_pesquisa(this, e);
        }
    }
}
