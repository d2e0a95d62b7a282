// Stand-in for the maker's WellaVio.Forms library, which is not to be had: the wizard, its pages and
// its header. One page shows at a time. Next raises the current page's ShowFromBeforeNext, shows
// the next page and raises its ShowFromNext; on the last page Next carries FecharName, raises
// CloseFromNext and closes the form with OK. Back shows the previous page and raises its
// ShowFromBack. NextTo and BackTo jump to a page and raise its event, and do nothing for the page
// already shown. Cancel closes the form with Cancel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WellaVio.Forms.Wizard
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    public class PageEventArgs : EventArgs
    {
    }

    public class bgWizardPage : Panel
    {
        public string Title { get; set; }
        public bool IsFinishPage { get; set; }

        public event EventHandler ShowFromNext;
        public event EventHandler ShowFromBack;
        public event EventHandler ShowFromBeforeNext;
        public event PageEventHandler CloseFromNext;

        internal void RaiseShowFromNext() => ShowFromNext?.Invoke(this, EventArgs.Empty);
        internal void RaiseShowFromBack() => ShowFromBack?.Invoke(this, EventArgs.Empty);
        internal void RaiseShowFromBeforeNext() => ShowFromBeforeNext?.Invoke(this, EventArgs.Empty);
        internal void RaiseCloseFromNext() => CloseFromNext?.Invoke(this, new PageEventArgs());
    }

    /// <summary>
    /// Band at the top of a wizard: the title in bold, the description under it, the image on the right.
    /// </summary>
    public class bgWizardHeader : UserControl
    {
        private string _title, _description;
        private Image _image;

        public string Title { get { return _title; } set { _title = value; Invalidate(); } }
        public string Description { get { return _description; } set { _description = value; Invalidate(); } }
        public Image Image { get { return _image; } set { _image = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Title, bold, new Point(10, 8), ForeColor);
            TextRenderer.DrawText(e.Graphics, Description, Font, new Point(20, 30), ForeColor);
            if (Image != null)
                e.Graphics.DrawImage(Image, Width - Image.Width - 8, (Height - Image.Height) / 2);
        }
    }

    public class bgWizard : UserControl
    {
        private Panel bar = new Panel();
        private Button btnBack = new Button(), btnNext = new Button(), btnCancel = new Button();
        private int current = -1;
        private bool backEnabled = true, backVisible = true, canBack = true;

        public List<bgWizardPage> Pages { get; } = new List<bgWizardPage>();
        public bgWizardHeader CommonHeader { get; set; }
        public bool PageTitleAsDescription { get; set; }
        public string FecharName { get; set; } = "Close";

        public bgWizard()
        {
            bar.Dock = DockStyle.Bottom;
            bar.Height = 40;
            btnBack.Text = "< Back";
            btnCancel.Text = "Cancel";
            btnBack.Name = "btnBack";
            btnNext.Name = "btnNext";
            btnCancel.Name = "btnCancel";
            foreach (Button b in new[] { btnBack, btnNext, btnCancel })
            {
                b.Size = new Size(80, 26);
                b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                bar.Controls.Add(b);
            }
            BackButtonLocation = ForwardButtonLocation = CancelButtonLocation = Point.Empty;
            btnNext.Enabled = false;
            btnBack.Click += (s, e) => Back();
            btnNext.Click += (s, e) => Next();
            btnCancel.Click += (s, e) => CloseForm(DialogResult.Cancel);
            Controls.Add(bar);
        }

        /// <summary>
        /// An empty location leaves the button in its place on the right of the bar.
        /// </summary>
        public Point BackButtonLocation { get { return btnBack.Location; } set { btnBack.Location = value.IsEmpty ? new Point(bar.Width - 260, 7) : value; } }
        public Point ForwardButtonLocation { get { return btnNext.Location; } set { btnNext.Location = value.IsEmpty ? new Point(bar.Width - 174, 7) : value; } }
        public Point CancelButtonLocation { get { return btnCancel.Location; } set { btnCancel.Location = value.IsEmpty ? new Point(bar.Width - 88, 7) : value; } }

        public bool NextEnabled { get { return btnNext.Enabled; } set { btnNext.Enabled = value; } }
        public bool BackEnabled { get { return backEnabled; } set { backEnabled = value; UpdateButtons(); } }
        public bool BackVisible { get { return backVisible; } set { backVisible = value; UpdateButtons(); } }
        public bool CanBack { get { return canBack; } set { canBack = value; UpdateButtons(); } }

        /// <summary>
        /// Keeps the button bar last among the controls, so it docks first, at the bottom.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != bar) bar.SendToBack();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Pages.Count > 0) ShowPage(0);
        }

        public void NextTo(bgWizardPage page)
        {
            if (Pages.IndexOf(page) == current) return;
            ShowPage(Pages.IndexOf(page));
            page.RaiseShowFromNext();
        }

        public void BackTo(bgWizardPage page)
        {
            if (Pages.IndexOf(page) == current) return;
            ShowPage(Pages.IndexOf(page));
            page.RaiseShowFromBack();
        }

        private void Next()
        {
            bgWizardPage page = Pages[current];
            if (IsLastPage)
            {
                page.RaiseCloseFromNext();
                CloseForm(DialogResult.OK);
                return;
            }
            page.RaiseShowFromBeforeNext();
            bgWizardPage next = Pages[current + 1];
            ShowPage(current + 1);
            next.RaiseShowFromNext();
        }

        private void Back()
        {
            bgWizardPage previous = Pages[current - 1];
            ShowPage(current - 1);
            previous.RaiseShowFromBack();
        }

        private bool IsLastPage => current == Pages.Count - 1 || Pages[current].IsFinishPage;

        private void ShowPage(int index)
        {
            current = index;
            for (int i = 0; i < Pages.Count; i++)
                Pages[i].Visible = i == index;
            if (CommonHeader != null && PageTitleAsDescription)
                CommonHeader.Description = Pages[index].Title;
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            btnBack.Visible = backVisible;
            btnBack.Enabled = backEnabled && canBack && current > 0;
            btnNext.Text = current >= 0 && IsLastPage ? FecharName : "Next >";
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            form.DialogResult = result;
            form.Close();
        }
    }
}
