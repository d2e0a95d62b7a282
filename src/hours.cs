/*
 * Keeps a software clock shown on two labels. A one-second timer adds one second to actual_hour on
 * each tick and writes the time and date through bgConv. A one-minute timer counts its ticks in
 * its Tag, and when the count reaches time it compares actual_hour with the system clock. A drift
 * of five minutes or more either way resets actual_hour to DateTime.Now, so drift from the
 * one-second ticks is corrected now and then.
 */
using System;
using System.Windows.Forms;
using WellaVio.Forms.Common;

namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class hours
    {
        private Timer timer_hour;
        private Timer timer_Compare;
        /// <summary>
        /// Tick count the compare timer waits for: with Tag starting at 0, the check runs on the
        /// sixth tick, about every six minutes.
        /// </summary>
        private int time = 5;
        private System.Windows.Forms.Label lbl_hour;
        private System.Windows.Forms.Label lbl_day;
        public DateTime actual_hour;

        public hours(ref bgLabel label_hour, ref bgLabel label_day)
        {
            this.lbl_day = label_day;
            this.lbl_hour = label_hour;
            this.actual_hour = DateTime.Now;

            this.timer_hour = new Timer();
            this.timer_hour.Tick += new System.EventHandler(this.timer_hour_Tick);
            this.timer_hour.Interval = 1000;
            this.timer_hour.Enabled = true;

            this.timer_Compare = new Timer();
            this.timer_Compare.Tick += new System.EventHandler(this.timer_Compare_Tick);
            this.timer_Compare.Interval = 60000;
            this.timer_Compare.Tag = 0;
            this.timer_Compare.Enabled = true;
        }


        private void timer_Compare_Tick(object sender, EventArgs e)
        {
            if ((int)this.timer_Compare.Tag == this.time)
            {
                // Turning the timer off and on again restarts its one-minute interval from the
                // moment of the check.
                this.timer_Compare.Enabled = false;
                DateTime date = DateTime.Now;
                if (this.actual_hour <= date.AddMinutes(-5.0) || this.actual_hour >= date.AddMinutes(5.0))
                    this.actual_hour = date;

                this.timer_Compare.Tag = 0;
                this.timer_Compare.Enabled = true;
            }
            else
            {
                this.timer_Compare.Tag = (int)this.timer_Compare.Tag + 1;
            }
        }

        private void timer_hour_Tick(object sender, EventArgs e)
        {
            this.actual_hour = this.actual_hour.AddSeconds(1.0); //vai aumenta o segundo
            this.lbl_hour.Text = bgConv.TimeToStr(this.actual_hour, "hms");
            this.lbl_day.Text = bgConv.DateToStr(this.actual_hour, "");
        }

    }
}
