// Stand-in for the maker's WellaVio.Forms library, which is not to be had: the photo card that the
// friends strip, the old friends list and the wizards show.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WellaVio.Forms.Norlezo
{
    /// <summary>
    /// Paints a photo (or, without one, the user's name on grey) with its caption below it, its
    /// icon in the top-right corner and, when show_details, the details text to its right.
    /// </summary>
    public class photography : Control
    {
        public enum posicoes_texto { Baixo, Bottom }
        public enum posicao_detalhes { Direita }

        private Image _image;
        private WellaVio.Business.Users.User _user;
        private string _text, _texto_detalhes;
        private Icon _icon_image;
        private bool _show_details;
        private int _opacidade = 100;
        private SizeF _tamanho_foto;
        private Color _Cor_fundo_detalhe, _cor_fundo_detalhe_1, _cor_fundo_detalhe_2, _cor_fundo_texto, _cor_texto, _cor_texto_detalhes;

        public photography()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Image image { get { return _image; } set { Set(ref _image, value); } }
        public WellaVio.Business.Users.User user { get { return _user; } set { Set(ref _user, value); } }
        public string text { get { return _text; } set { Set(ref _text, value); } }
        public string texto_detalhes { get { return _texto_detalhes; } set { Set(ref _texto_detalhes, value); } }
        public Icon icon_image { get { return _icon_image; } set { Set(ref _icon_image, value); } }
        public bool show_details { get { return _show_details; } set { Set(ref _show_details, value); } }
        public int opacidade { get { return _opacidade; } set { Set(ref _opacidade, value); } }
        public SizeF tamanho_foto { get { return _tamanho_foto; } set { Set(ref _tamanho_foto, value); } }
        public Color Cor_fundo_detalhe { get { return _Cor_fundo_detalhe; } set { Set(ref _Cor_fundo_detalhe, value); } }
        public Color cor_fundo_detalhe_1 { get { return _cor_fundo_detalhe_1; } set { Set(ref _cor_fundo_detalhe_1, value); } }
        public Color cor_fundo_detalhe_2 { get { return _cor_fundo_detalhe_2; } set { Set(ref _cor_fundo_detalhe_2, value); } }
        public Color cor_fundo_texto { get { return _cor_fundo_texto; } set { Set(ref _cor_fundo_texto, value); } }
        public Color cor_texto { get { return _cor_texto; } set { Set(ref _cor_texto, value); } }
        public Color cor_texto_detalhes { get { return _cor_texto_detalhes; } set { Set(ref _cor_texto_detalhes, value); } }
        public posicoes_texto posicao_texto { get; set; }
        public posicao_detalhes posicao_detalhe { get; set; }
        public bool IsFriend { get; set; }
        public DateTime AcessDate { get; set; }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // With details, the photo keeps its own size on the left; otherwise it fills the control.
            int photoWidth = show_details && tamanho_foto.Width > 0 ? (int)tamanho_foto.Width : Width;
            string caption = text ?? (user == null ? null : user.Name);
            int captionHeight = string.IsNullOrEmpty(caption) ? 0 : Font.Height + 4;
            Rectangle photo = new Rectangle(0, 0, photoWidth, Height - captionHeight);

            if (image != null)
            {
                using (ImageAttributes alpha = new ImageAttributes())
                {
                    alpha.SetColorMatrix(new ColorMatrix { Matrix33 = opacidade / 100f });
                    g.DrawImage(image, photo, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, alpha);
                }
            }
            else if (user != null)
            {
                g.FillRectangle(Brushes.Gainsboro, photo);
                TextRenderer.DrawText(g, user.Name, Font, photo, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }

            if (captionHeight > 0)
            {
                Rectangle band = new Rectangle(0, photo.Bottom, photoWidth, captionHeight);
                using (SolidBrush back = new SolidBrush(cor_fundo_texto.IsEmpty ? BackColor : cor_fundo_texto))
                    g.FillRectangle(back, band);
                TextRenderer.DrawText(g, caption, Font, band, cor_texto.IsEmpty ? ForeColor : cor_texto, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            if (icon_image != null)
                g.DrawIcon(icon_image, new Rectangle(photoWidth - 20, 4, 16, 16));

            if (show_details && Width > photoWidth)
            {
                Rectangle details = new Rectangle(photoWidth, 0, Width - photoWidth, Height);
                using (Brush back = Cor_fundo_detalhe.IsEmpty
                    ? (Brush)new LinearGradientBrush(details, cor_fundo_detalhe_1, cor_fundo_detalhe_2, LinearGradientMode.Horizontal)
                    : new SolidBrush(Cor_fundo_detalhe))
                    g.FillRectangle(back, details);
                details.Inflate(-4, -4);
                TextRenderer.DrawText(g, texto_detalhes, Font, details, cor_texto_detalhes.IsEmpty ? ForeColor : cor_texto_detalhes, TextFormatFlags.WordBreak);
            }
        }
    }
}
