/*
 * Runs a small alarm-clock dialog. Start enables a WinForms timer, and each tick compares the
 * current time with the time chosen in dateTimePicker1. On a match the timer stops and the sound
 * named in the combo box plays. Both SoundPlayer fields are loaded once in the constructor from
 * WAV files next to the executable, and stay null when a file is absent, so every use is
 * null-guarded. Play and Stop preview or silence the selected sound without touching the timer.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class AlarmClock : WellaVio.Forms.FormBase
    {
        /// <summary>
        /// Looping "Classic" sound; null when its WAV file was not found at startup.
        /// </summary>
        private SoundPlayer Alarm;
        /// <summary>
        /// One-shot "School Alarm" sound; null when its WAV file was not found.
        /// </summary>
        private SoundPlayer SchoolAlarm;
        private Button bgButtonStop;
        private DateTimePicker dateTimePicker1;
        private System.ComponentModel.IContainer components = null;
        private Timer timer1;
        private Button bgButtonStart;
        private Label title;
        private RadioButton lblStatus;
        private Label bgLblStatus;
        private GroupBox groupBox1;
        private Button btnClose;
        private Button btnHide;
        private ComboBox alarmSoundComboBox;
        private Label label1;
        private Button btnPlay;
        private Button btnStop;

        public AlarmClock()
        {
            InitializeComponent();
            // lblStatus has AutoCheck turned off, so only code changes it; unchecked means the
            // timer is idle.
            lblStatus.Checked = false;
            InitSound();
            InitSchoolSound();
        }

        private void bgButtonStart_Click(object sender, EventArgs e)
        {
            timer1.Start();
            lblStatus.Checked = true;
            bgButtonStart.Enabled = false;
            bgButtonStop.Enabled = true;
        }

        private void bgButtonStop_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            bgButtonStart.Enabled = true;
            bgButtonStop.Enabled = false;
            // Stops both players, since a tick may already have started either sound.
            Alarm?.Stop();
            SchoolAlarm?.Stop();
            lblStatus.Checked = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            DateTime alarmTime = dateTimePicker1.Value;
            // Only hour, minute and second are compared, so the picker's date is ignored: an alarm
            // set to 07:30:00 fires on the first tick within that second on any day. Stopping the
            // timer makes it fire once per Start.
            if (now.Hour == alarmTime.Hour && now.Minute == alarmTime.Minute && now.Second == alarmTime.Second)
            {
                // Combo text other than the two item names matches neither branch, so the timer
                // keeps running and no sound plays.
                if (alarmSoundComboBox.Text == "Classic")
                {
                    timer1.Stop();
                    PlayAlarm();
                }
            }
            if (now.Hour == alarmTime.Hour && now.Minute == alarmTime.Minute && now.Second == alarmTime.Second)
            {
                if (alarmSoundComboBox.Text == "School Alarm")
                {
                    timer1.Stop();
                    PlaySchoolAlarm();
                }
            }
        }

        public void PlayAlarm()
        {
            if (Alarm == null) return;
            // Repeats until a Stop or Close handler stops it.
            Alarm.PlayLooping();
        }

        public void PlaySchoolAlarm()
        {
            if (SchoolAlarm == null) return;
            SchoolAlarm.Play();
        }

        public void InitSound()
        {
            // The path is the startup folder plus the file name; if the file is missing, the field
            // stays null.
            if (!File.Exists(Application.StartupPath + @"\alarm clock.wav")) return;
            Alarm = new SoundPlayer(Application.StartupPath + @"\alarm clock.wav");
        }

        public void InitSchoolSound()
        {
            if (!File.Exists(Application.StartupPath + @"\school alarm clock.wav")) return;
            SchoolAlarm = new SoundPlayer(Application.StartupPath + @"\school alarm clock.wav");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Alarm?.Stop();
            SchoolAlarm?.Stop();
            Close();
        }

        private void btnHide_Click(object sender, EventArgs e) => Hide();

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (alarmSoundComboBox.Text == "Classic")
            {
                Alarm?.Play();
            }
            if (alarmSoundComboBox.Text == "School Alarm")
            {
                SchoolAlarm?.Play();
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (alarmSoundComboBox.Text == "Classic")
            {
                Alarm?.Stop();
            }
            if (alarmSoundComboBox.Text == "School Alarm")
            {
                SchoolAlarm?.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // timer1 was created inside components, so disposing the container also releases
                // the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmClock));
            bgButtonStart = new Button();
            bgButtonStop = new Button();
            dateTimePicker1 = new DateTimePicker();
            timer1 = new Timer(components);
            title = new Label();
            lblStatus = new RadioButton();
            bgLblStatus = new Label();
            groupBox1 = new GroupBox();
            btnHide = new Button();
            btnClose = new Button();
            alarmSoundComboBox = new ComboBox();
            label1 = new Label();
            btnPlay = new Button();
            btnStop = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // bgButtonStart
            // 
            bgButtonStart.Location = new System.Drawing.Point(90, 141);
            bgButtonStart.Name = "bgButtonStart";
            bgButtonStart.Size = new System.Drawing.Size(107, 37);
            bgButtonStart.TabIndex = 4;
            bgButtonStart.Text = "Start";
            bgButtonStart.UseVisualStyleBackColor = true;
            bgButtonStart.Click += new EventHandler(bgButtonStart_Click);
            // 
            // bgButtonStop
            // 
            bgButtonStop.Location = new System.Drawing.Point(214, 141);
            bgButtonStop.Name = "bgButtonStop";
            bgButtonStop.Size = new System.Drawing.Size(107, 37);
            bgButtonStop.TabIndex = 5;
            bgButtonStop.Text = "Stop";
            bgButtonStop.UseVisualStyleBackColor = true;
            bgButtonStop.Click += new EventHandler(bgButtonStop_Click);
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dateTimePicker1.Format = DateTimePickerFormat.Time;
            dateTimePicker1.Location = new System.Drawing.Point(90, 86);
            dateTimePicker1.MinDate = new DateTime(2007, 1, 1, 0, 0, 0, 0);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(231, 31);
            dateTimePicker1.TabIndex = 3;
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // title
            // 
            title.BackColor = System.Drawing.Color.DimGray;
            title.Dock = DockStyle.Top;
            title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title.ForeColor = System.Drawing.Color.White;
            title.Location = new System.Drawing.Point(0, 0);
            title.Margin = new Padding(10, 0, 3, 0);
            title.Name = "title";
            title.Size = new System.Drawing.Size(589, 45);
            title.TabIndex = 19;
            title.Text = "Alarm Clock";
            title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus
            // 
            lblStatus.AutoCheck = false;
            lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblStatus.Location = new System.Drawing.Point(60, 16);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(90, 23);
            lblStatus.TabIndex = 6;
            lblStatus.Text = "Running";
            lblStatus.UseVisualStyleBackColor = true;
            // 
            // bgLblStatus
            // 
            bgLblStatus.AutoSize = true;
            bgLblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bgLblStatus.Location = new System.Drawing.Point(6, 19);
            bgLblStatus.Name = "bgLblStatus";
            bgLblStatus.Size = new System.Drawing.Size(48, 16);
            bgLblStatus.TabIndex = 20;
            bgLblStatus.Text = "Status:";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btnHide);
            groupBox1.Controls.Add(bgLblStatus);
            groupBox1.Controls.Add(lblStatus);
            groupBox1.Controls.Add(btnClose);
            groupBox1.Location = new System.Drawing.Point(11, 237);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(567, 49);
            groupBox1.TabIndex = 21;
            groupBox1.TabStop = false;
            // 
            // btnHide
            // 
            btnHide.Location = new System.Drawing.Point(363, 11);
            btnHide.Name = "btnHide";
            btnHide.Size = new System.Drawing.Size(96, 32);
            btnHide.TabIndex = 7;
            btnHide.Text = "Hide";
            btnHide.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHide.UseVisualStyleBackColor = true;
            btnHide.Click += btnHide_Click;
            // 
            // btnClose
            // 
            btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            btnClose.Location = new System.Drawing.Point(465, 11);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(96, 32);
            btnClose.TabIndex = 8;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // alarmSoundComboBox
            // 
            alarmSoundComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            alarmSoundComboBox.FormattingEnabled = true;
            alarmSoundComboBox.Items.AddRange(new object[] { "Classic", "School Alarm" });
            alarmSoundComboBox.Location = new System.Drawing.Point(403, 101);
            alarmSoundComboBox.Name = "alarmSoundComboBox";
            alarmSoundComboBox.Size = new System.Drawing.Size(139, 24);
            alarmSoundComboBox.TabIndex = 22;
            alarmSoundComboBox.Text = "Classic";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(400, 83);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(76, 15);
            label1.TabIndex = 23;
            label1.Text = "Alarm sound";
            // 
            // btnPlay
            // 
            btnPlay.Location = new System.Drawing.Point(403, 131);
            btnPlay.Name = "btnPlay";
            btnPlay.Size = new System.Drawing.Size(60, 33);
            btnPlay.TabIndex = 24;
            btnPlay.Text = "Play";
            btnPlay.UseVisualStyleBackColor = true;
            btnPlay.Click += btnPlay_Click;
            // 
            // btnStop
            // 
            btnStop.Location = new System.Drawing.Point(482, 131);
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(60, 33);
            btnStop.TabIndex = 25;
            btnStop.Text = "Stop";
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += btnStop_Click;
            // 
            // AlarmClock
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(589, 298);
            Controls.Add(btnStop);
            Controls.Add(btnPlay);
            Controls.Add(label1);
            Controls.Add(alarmSoundComboBox);
            Controls.Add(groupBox1);
            Controls.Add(title);
            Controls.Add(dateTimePicker1);
            Controls.Add(bgButtonStop);
            Controls.Add(bgButtonStart);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AlarmClock";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Alarm Clock";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
