/*
 * Places and sizes one control as percentages of a given screen size, keeping the pixel results it
 * applied readable through Esquerda, Topo, Altura and Largura.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WellaVio.Norlezo.MultiFunctionEntertainment.Classes
{
    public class PanelResizer
    {
        private int _xPercent;
        private int _yPercent;
        private int _widthPercent;
        private int _heightPercent;
        private Control _control;
        private int _esquerda;
        private int _topo;
        private int _altura;
        private int _largura;

        public PanelResizer(int xPercent, int yPercent, int widthPercent, int heightPercent, Control control)
        {
            _xPercent = xPercent;
            _yPercent = yPercent;
            _widthPercent = widthPercent;
            _heightPercent = heightPercent;
            _control = control;            
        }

        public int Esquerda { get => _esquerda; set => _esquerda = value; }
        public int Topo { get => _topo; set => _topo = value; }
        public int Altura { get => _altura; set => _altura = value; }
        public int Largura { get => _largura; set => _largura = value; }

        public void UpdateControl(int screenWidth, int screenHeight)
        {
            // Each percent becomes pixels with the fraction dropped: on a 1366 by 728 area,
            // percents 1, 4, 98 and 15 give location (13, 29) and size 1338 by 109. The first
            // three divide as integers; the height is floored in decimal, which matches them for
            // non-negative inputs.
            int xConversao = Convert.ToInt32(Math.Floor(Convert.ToDecimal((screenWidth * _xPercent) / 100)));
            int yConversao = Convert.ToInt32(Math.Floor(Convert.ToDecimal((screenHeight * _yPercent) / 100)));
            int widthConversao = Convert.ToInt32(Math.Floor(Convert.ToDecimal((screenWidth * _widthPercent) / 100)));
            int heightConversao = Convert.ToInt32(Math.Floor(Convert.ToDecimal(screenHeight) * _heightPercent / 100));

            _control.Location = new Point(xConversao, yConversao);
            _control.Size = new Size(widthConversao, heightConversao);

            // These mirror what was just applied, so they stay zero until the first UpdateControl
            // call.
            _esquerda = xConversao;
            _topo = yConversao;
            _altura = heightConversao;
            _largura = widthConversao;
        }
    }
}
