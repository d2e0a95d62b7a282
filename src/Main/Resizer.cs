/*
 * Lays out three panels as fixed percentage rectangles of the primary screen's working area, once
 * on construction and again on each Resize call.
 */
using WellaVio.Norlezo.MultiFunctionEntertainment.Classes;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Main
{
    public class Resizer
    {
        private PanelResizer _authorizedPanel {get;set;}
        private PanelResizer _nonAuthorizedPanel { get; set; }
        private PanelResizer _contentPanel { get; set; }
        private PanelResizer _buttonsPanel { get; set; }

        

        int _screenWidth;
        int _screenHeight;

        public Resizer(Control authorizedPanel, Control nonAuthorizedPanel, Control contentPanel)
        {            
            // Arguments are x, y, width and height percents: a top strip 98% wide from 4% to 19%
            // down, a left column from 20% to 93% down, and a content area from 29% across, 70%
            // wide, from 20% to 81% down.
            _authorizedPanel = new PanelResizer(1, 4, 98, 15, authorizedPanel);
            _nonAuthorizedPanel = new PanelResizer(1, 20, 27, 73, nonAuthorizedPanel);
            _contentPanel = new PanelResizer(29, 20, 70, 61, contentPanel);
            
            SetLocationSize();
        }

        
        private void SetLocationSize()
        {
            // Re-reading the working area on each call lets Resize pick up a changed screen
            // layout.
            _screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            _screenHeight = Screen.PrimaryScreen.WorkingArea.Height;

            UpdateControl(_screenWidth, _screenHeight);
        }

        private void UpdateControl(int screenWidth, int screenHeight)
        {
            _authorizedPanel.UpdateControl(screenWidth, screenHeight);
            _nonAuthorizedPanel.UpdateControl(screenWidth, screenHeight);
            _contentPanel.UpdateControl(screenWidth, screenHeight);
        }

        public void Resize()
        {
            SetLocationSize();
        }
    }
}
