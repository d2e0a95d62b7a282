/*
 * Shows a fixed-size help dialog centred on screen, with a bold title bar docked at the top and
 * question and answer labels, all built in InitializeComponent; Run shows it modally and disposes
 * it once it is closed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    public class helpForm : System.Windows.Forms.Form
    {
        private Label title;
        private Label bgLblQuestions;
        private Label bgLblAnswer;
        private System.ComponentModel.IContainer components = null;

        public helpForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Blocks until the window is closed, then disposes the form.
        /// </summary>
        public static void Run()
        {
            helpForm local = new helpForm();
            local.ShowDialog();
            local.Dispose();
        }

        /// <summary>
        /// Releases the designer container only on an explicit Dispose, then defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(helpForm));
            this.title = new System.Windows.Forms.Label();
            this.bgLblQuestions = new System.Windows.Forms.Label();
            this.bgLblAnswer = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.DimGray;
            this.title.Dock = System.Windows.Forms.DockStyle.Top;
            this.title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = System.Drawing.Color.White;
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(735, 45);
            this.title.TabIndex = 20;
            this.title.Text = "Help";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bgLblQuestions
            // 
            this.bgLblQuestions.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.bgLblQuestions.Location = new System.Drawing.Point(9, 58);
            this.bgLblQuestions.Name = "bgLblQuestions";
            this.bgLblQuestions.Size = new System.Drawing.Size(714, 383);
            this.bgLblQuestions.TabIndex = 21;
            this.bgLblQuestions.Text = "Q: Is this service really free?\r\n\r\n\r\nQ: How do I give you suggestions to improve you" +
    "r product?";
            // 
            // bgLblAnswer
            // 
            this.bgLblAnswer.Font = new System.Drawing.Font("Arial", 9F);
            this.bgLblAnswer.Location = new System.Drawing.Point(12, 82);
            this.bgLblAnswer.Name = "bgLblAnswer";
            this.bgLblAnswer.Size = new System.Drawing.Size(711, 18);
            this.bgLblAnswer.TabIndex = 22;
            this.bgLblAnswer.Text = "A: Yes, completely free. No strings attached.";
            // 
            // helpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 450);
            this.Controls.Add(this.bgLblAnswer);
            this.Controls.Add(this.bgLblQuestions);
            this.Controls.Add(this.title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "helpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.ResumeLayout(false);

        }
    }

}
