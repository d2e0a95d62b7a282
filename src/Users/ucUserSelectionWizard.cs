/*
 * Lays out a user control with a wizard header docked at the top and three wizard pages added
 * directly to the control, with the bgWizard nested inside the third page.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Users
{
    public class ucUserSelectionWizard : UserControl
    {
        public ucUserSelectionWizard()
        {
            InitializeComponent();
        }

        #region Designer

        private WellaVio.Forms.Wizard.bgWizard bgWizard1;
        private WellaVio.Forms.Wizard.bgWizardHeader bgWizardHeader1;
        private WellaVio.Forms.Wizard.bgWizardPage bgWizardPage1;
        private WellaVio.Forms.Wizard.bgWizardPage bgWizardPage2;
        private WellaVio.Forms.Wizard.bgWizardPage bgWizardPage3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only on explicit disposal; base.Dispose then
        /// releases the child controls.
        /// </summary>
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
            this.bgWizardPage3 = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgWizardPage2 = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgWizardPage1 = new WellaVio.Forms.Wizard.bgWizardPage();
            this.bgWizardHeader1 = new WellaVio.Forms.Wizard.bgWizardHeader();
            this.bgWizard1 = new WellaVio.Forms.Wizard.bgWizard();
            this.bgWizardPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgWizardPage3
            // 
            this.bgWizardPage3.Controls.Add(this.bgWizard1);
            this.bgWizardPage3.IsFinishPage = false;
            this.bgWizardPage3.Location = new System.Drawing.Point(19, 93);
            this.bgWizardPage3.Name = "bgWizardPage3";
            this.bgWizardPage3.Size = new System.Drawing.Size(200, 100);
            this.bgWizardPage3.TabIndex = 3;
            this.bgWizardPage3.Title = null;
            // 
            // bgWizardPage2
            // 
            this.bgWizardPage2.IsFinishPage = false;
            this.bgWizardPage2.Location = new System.Drawing.Point(46, 76);
            this.bgWizardPage2.Name = "bgWizardPage2";
            this.bgWizardPage2.Size = new System.Drawing.Size(200, 100);
            this.bgWizardPage2.TabIndex = 2;
            this.bgWizardPage2.Title = null;
            // 
            // bgWizardPage1
            // 
            this.bgWizardPage1.IsFinishPage = false;
            this.bgWizardPage1.Location = new System.Drawing.Point(46, 108);
            this.bgWizardPage1.Name = "bgWizardPage1";
            this.bgWizardPage1.Size = new System.Drawing.Size(200, 100);
            this.bgWizardPage1.TabIndex = 1;
            this.bgWizardPage1.Title = null;
            // 
            // bgWizardHeader1
            // 
            this.bgWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.bgWizardHeader1.CausesValidation = false;
            this.bgWizardHeader1.Description = "Description";
            this.bgWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bgWizardHeader1.Image = null;
            this.bgWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.bgWizardHeader1.Name = "bgWizardHeader1";
            this.bgWizardHeader1.Size = new System.Drawing.Size(783, 64);
            this.bgWizardHeader1.TabIndex = 0;
            this.bgWizardHeader1.Title = "Title";
            // 
            // bgWizard1
            // 
            this.bgWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.BackVisible = true;
            this.bgWizard1.CanBack = true;
            this.bgWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.CommonHeader = null;
            this.bgWizard1.FecharName = "Close";
            this.bgWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.bgWizard1.Location = new System.Drawing.Point(73, 72);
            this.bgWizard1.Name = "bgWizard1";
            this.bgWizard1.PageTitleAsDescription = false;
            this.bgWizard1.Size = new System.Drawing.Size(502, 314);
            this.bgWizard1.TabIndex = 0;
            // 
            // ucUserSelectionWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bgWizardPage3);
            this.Controls.Add(this.bgWizardPage2);
            this.Controls.Add(this.bgWizardPage1);
            this.Controls.Add(this.bgWizardHeader1);
            this.Name = "ucUserSelectionWizard";
            this.Size = new System.Drawing.Size(783, 543);
            this.bgWizardPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
