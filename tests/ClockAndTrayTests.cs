/*
 * Tests the main window's clock labels, the alarm clock that a click on the hour label opens, and
 * the tray icon shown on minimising. xUnit builds a new instance for each test, so each test gets
 * its own shown main window from Ui.StartMain, and Dispose disposes any alarm clocks still open
 * and then that window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WellaVio.Norlezo.MultiFunctionEntertainment;
using Xunit;

namespace MultiFunctionEntertainment.Tests
{
    /// <summary>
    /// The clock labels, the alarm clock they open and the tray button of the main window.
    /// </summary>
    public class ClockAndTrayTests : IDisposable
    {
        private frmMain main = Ui.StartMain();

        public void Dispose()
        {
            // ToList copies the open alarm clocks first, so the loop does not enumerate the
            // collection that disposing changes.
            foreach (AlarmClock alarm in Application.OpenForms.OfType<AlarmClock>().ToList())
                alarm.Dispose();
            Ui.Close(main);
        }

        private AlarmClock ClickClock()
        {
            Ui.Raise(Ui.Find<Label>(main, "lblHour"), "OnClick", EventArgs.Empty);
            // Single also checks that exactly one alarm clock is open, which the reuse test
            // depends on.
            return Application.OpenForms.OfType<AlarmClock>().Single();
        }

        /// <summary>
        /// Arms the alarm for the next whole second but one, and waits until that second has passed.
        /// </summary>
        private static Timer ArmAndWait(AlarmClock alarm, string sound, int days)
        {
            // For example, if it is 10:00:00.3 now, the alarm is set for 10:00:02.3, and the days
            // offset moves only the picker's date.
            DateTime at = DateTime.Now.AddSeconds(2);
            Ui.Find<DateTimePicker>(alarm, "dateTimePicker1").Value = at.AddDays(days);
            Ui.Find<ComboBox>(alarm, "alarmSoundComboBox").Text = sound;
            Ui.Find<Button>(alarm, "bgButtonStart").PerformClick();
            Timer timer = Ui.Field<Timer>(alarm, "timer1");
            // The wait ends when the timer stops (the alarm went off) or 1.5 s after the alarm
            // time. A sound that never fires keeps the timer running, so that case ends on time,
            // within the 6 s cap.
            Ui.WaitFor(() => !timer.Enabled || DateTime.Now > at.AddSeconds(1.5), 6000);
            return timer;
        }

        [Fact]
        public void Alarm_armed_fires_on_its_second_and_stop_rearms_start()
        {
            AlarmClock alarm = ClickClock();
            Assert.Same(main, alarm.Owner);

            Timer timer = ArmAndWait(alarm, "School Alarm", 0);

            Assert.False(timer.Enabled);
            // The radio button named lblStatus is checked while the alarm rings.
            Assert.True(Ui.Find<RadioButton>(alarm, "lblStatus").Checked);
            Assert.NotNull(Ui.Field<System.Media.SoundPlayer>(alarm, "SchoolAlarm"));
            Ui.Find<Button>(alarm, "bgButtonStop").PerformClick();
            Assert.True(Ui.Find<Button>(alarm, "bgButtonStart").Enabled);
            Assert.False(Ui.Find<RadioButton>(alarm, "lblStatus").Checked);
        }

        /// <summary>
        /// Classic fires even 400 days back, so its timer stops. Buzzer is expected to leave the
        /// timer running.
        /// </summary>
        [Theory]
        [InlineData("Classic", -400, false)]
        [InlineData("Buzzer", 0, true)]
        public void Alarm_ignores_the_date_and_a_sound_matching_neither_keeps_waiting(string sound, int days, bool stillRunning)
        {
            Timer timer = ArmAndWait(ClickClock(), sound, days);

            Assert.Equal(stillRunning, timer.Enabled);
        }

        [Fact]
        public void Clock_keeps_one_alarm_clock_shown_again_after_hide_stopped_by_stop_and_new_after_close()
        {
            AlarmClock alarm = ClickClock();
            Ui.Find<Button>(alarm, "bgButtonStart").PerformClick();
            // Hide keeps the same instance, with its timer still armed.
            Ui.Find<Button>(alarm, "btnHide").PerformClick();
            Assert.False(alarm.Visible);

            Assert.Same(alarm, ClickClock());
            Assert.True(alarm.Visible);
            Assert.True(Ui.Field<Timer>(alarm, "timer1").Enabled);
            Ui.Find<Button>(alarm, "bgButtonStop").PerformClick();
            Assert.False(Ui.Field<Timer>(alarm, "timer1").Enabled);

            // After Close, the next click on the clock opens a new alarm clock.
            Ui.Find<Button>(alarm, "btnClose").PerformClick();
            Assert.NotSame(alarm, ClickClock());
        }

        [Fact]
        public void Clock_tick_shows_the_next_second_and_the_date()
        {
            Label hour = Ui.Find<Label>(main, "lblHour");
            // Waits for a first tick, so that before holds a real time rather than 00:00:00.
            Ui.WaitFor(() => hour.Text != "00:00:00");
            string before = hour.Text;

            Assert.True(Ui.WaitFor(() => hour.Text != before, 3000));

            // Consecutive ticks differ by one second. For example, 10:15:59 followed by 10:16:00
            // gives 00:00:01.
            Assert.Equal(TimeSpan.FromSeconds(1), TimeSpan.Parse(hour.Text) - TimeSpan.Parse(before));
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), Ui.Find<Label>(main, "lblDay").Text);
        }

        [Fact]
        public void Minimising_shows_the_tray_icon_whose_close_item_closes_the_window_and_disposes_the_icon()
        {
            // The icon is reached through the private trayButton field. It is hidden until the
            // window is minimised.
            NotifyIcon icon = Ui.Field<mttButton>(main, "trayButton").icon_systray;
            bool disposed = false;
            icon.Disposed += (sender, e) => disposed = true;
            Assert.False(icon.Visible);

            main.WindowState = FormWindowState.Minimized;
            Ui.WaitFor(() => icon.Visible, 2000);

            Assert.True(icon.Visible);
            // The first menu item must both dispose the window and dispose the icon.
            icon.ContextMenu.MenuItems[0].PerformClick();
            Assert.True(main.IsDisposed);
            Assert.True(disposed);
        }
    }
}
