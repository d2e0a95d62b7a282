/*
 * Hosts the user selection wizard control in a form, docked to fill the whole 775 by 532 client
 * area, and exposes a static User read from the _user field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WellaVio.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Users
{
    public class frmUserSelectionWizard : WellaVio.Forms.FormBGBase
    {
        private static WellaVio.Business.Users.User _user;

        public frmUserSelectionWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so the value is shared by every instance and can be read without one.
        /// </summary>
        public static WellaVio.Business.Users.User User { get { return _user; } }

        #region Designer

        private ucUserSelectionWizard ucUserSelectionWizard1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucUserSelectionWizard1 = new WellaVio.Norlezo.MultiFunctionEntertainment.Users.ucUserSelectionWizard();
            this.SuspendLayout();
            // 
            // ucUserSelectionWizard1
            // 
            this.ucUserSelectionWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUserSelectionWizard1.Location = new System.Drawing.Point(0, 0);
            this.ucUserSelectionWizard1.Margin = new System.Windows.Forms.Padding(4);
            this.ucUserSelectionWizard1.Name = "ucUserSelectionWizard1";
            this.ucUserSelectionWizard1.Size = new System.Drawing.Size(775, 532);
            this.ucUserSelectionWizard1.TabIndex = 0;
            // 
            // frmUserSelectionWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 532);
            this.Controls.Add(this.ucUserSelectionWizard1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmUserSelectionWizard";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
