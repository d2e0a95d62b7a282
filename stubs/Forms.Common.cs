// Stand-in for the maker's WellaVio.Forms library, which is not to be had: the common controls and
// the text conversions, with only the members the program sets or calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WellaVio.Forms.Common
{
    public class bgLabel : Label
    {
        public bool DoNotTranslate { get; set; }
        public bool IsTranslated { get; set; }
    }

    public class bgTextBox : TextBox
    {
        public enum DataTypes { Text }

        public DataTypes DataType { get; set; }
        public int DecimalPlaces { get; set; }
        public bool HasSearchDelay { get; set; }
        public string HourFormat { get; set; }
    }

    public class bgRadioButton : RadioButton
    {
        public int Value { get; set; }
    }

    /// <summary>
    /// Button that shows an icon (above the text in the large format) and, when asked, its
    /// shortcut text in the top-right corner.
    /// </summary>
    public class bgButton : Button
    {
        public enum Formatos { Normal, Grande, Padrão, BotaoTextoBaixo, apenasTexto }
        public enum Tipos { Normal, Button, customizado }

        private Icon _icone;
        private Formatos _formato;

        public bool CheckPermission { get; set; }
        public long CommandID { get; set; }
        public string CommandKey { get; set; }
        public bool DefaultButton { get; set; }
        public bool Enabled2 { get; set; } = true;
        public string Hash { get; set; }
        public string IconKey { get; set; }
        public bool IsTranslated { get; set; }
        public string ShortcutText { get; set; }
        public bool ShowShortcut { get; set; }
        public Tipos Tipo { get; set; }

        public Formatos Formato
        {
            get { return _formato; }
            set
            {
                _formato = value;
                if (value == Formatos.Grande) TextImageRelation = TextImageRelation.ImageAboveText;
            }
        }

        public Icon Icone
        {
            get { return _icone; }
            set
            {
                _icone = value;
                Image = value == null ? null : new Icon(value, 32, 32).ToBitmap();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (ShowShortcut && !string.IsNullOrEmpty(ShortcutText))
                TextRenderer.DrawText(pevent.Graphics, ShortcutText, Font, new Rectangle(0, 2, Width - 3, Font.Height), ForeColor, TextFormatFlags.Right);
        }
    }

    /// <summary>
    /// Date and time to text.
    /// </summary>
    public static class bgConv
    {
        /// <summary>
        /// Each letter of the format asks for one part, joined by ':': h the hours (00-23), m the
        /// minutes, s the seconds; "hms" gives for example 09:05:03.
        /// </summary>
        public static string TimeToStr(DateTime time, string format)
        {
            List<string> parts = new List<string>();
            foreach (char part in format)
            {
                if (part == 'h') parts.Add(time.ToString("HH"));
                else if (part == 'm') parts.Add(time.ToString("mm"));
                else if (part == 's') parts.Add(time.ToString("ss"));
            }
            return string.Join(":", parts);
        }

        /// <summary>
        /// An empty format gives day/month/year, for example 14/12/2026.
        /// </summary>
        public static string DateToStr(DateTime date, string format)
        {
            return date.ToString(format == "" ? "dd/MM/yyyy" : format);
        }
    }
}

namespace WellaVio.Forms.Containers
{
    public class bgGroupBox : GroupBox
    {
        public bool DoNotTranslate { get; set; }
    }

    public class bgPanel : Panel
    {
    }
}

namespace WellaVio.Forms.Data
{
    /// <summary>
    /// Grid with a search of its own; only the settings its designer blocks write are kept.
    /// </summary>
    public class bgDataGridSearch : DataGridView
    {
        public string ActualRecordSTR { get; set; }
        public object DataBindList { get; set; }
        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }
        public string FoundRecordsSTR { get; set; }
        public bool HasMouseOverStyle { get; set; }
        public Color MouseOverColor { get; set; }
        public string NoRecordsSTR { get; set; }
        public int RecordsFound { get; set; }
        public string SearchBuffer { get; set; }
        public string SearchColumnSTR { get; set; }
        public string SearchCriteriaSTR { get; set; }
        public Color SelectedRowColor { get => DefaultCellStyle.SelectionBackColor; set => DefaultCellStyle.SelectionBackColor = value; }
        public bool Show_integrated_search { get; set; }
        public bool ShowOnlyFoundRecords { get; set; }
        public bool ShowWaitingText { get; set; }
        public string TotalRecordsSTR { get; set; }
        public string WaitingText { get; set; }
    }
}
