/*
 * Builds the pens, brushes and sizes used to draw a service card. It starts from fixed defaults
 * and recolors the border, secondary text and header background according to the item's state. The
 * parameterless constructor fills every property with defaults, and the item constructor chains to
 * it and then overrides only those three members.
 */
using System.Drawing;
using JalneRo.Administrativo.Atendimento.ConfigMesa;

namespace JalneRo.Comercial.Atendimento.Componentes
{
    public class ClsCardAtendimentoConfig
    {
        private static int DefaultSpacing => 4;
        private static int DefaultRounding => 5;

        private static Color LightColor = Color.FromArgb(250, 250, 255);
        private static Color LightBlueColor = Color.FromArgb(2, 136, 209);
        private static Color GreyColor = Color.FromArgb(97, 97, 97);
        private static Color BlueGreyColor = Color.FromArgb(207, 116, 220);
        private static Color GreenColor = Color.FromArgb(85, 139, 47);
        private static Color RedColor = Color.FromArgb(213, 0, 0);
        private static Color PurpleColor = Color.FromArgb(142, 36, 170);

        /// <summary>
        /// These properties are expression-bodied, so every read creates a new Pen or SolidBrush.
        /// Each config instance therefore holds its own drawing objects rather than sharing one
        /// static instance.
        /// </summary>
        private static Pen DefaultBorderPen => new Pen(LightBlueColor);
        private static Brush DefaultBackgroundBrush => new SolidBrush(LightColor);
        private static Brush DefaultHeaderBackgroundBrush => new SolidBrush(LightBlueColor);

        private static Brush DefaultPrimaryTextBrush => new SolidBrush(GreyColor);
        private static Brush DefaultSecondaryTextBrush => new SolidBrush(LightBlueColor);
        private static Brush DefaultHeaderTextBrush => new SolidBrush(LightColor);

        /// <summary>
        /// Each state trio paints the border, secondary text and header background in one color, so
        /// a card in a given state is tinted consistently.
        /// </summary>
        private static Pen BorderPenLivre => new Pen(GreenColor);
        private static Brush TextBrushLivre => new SolidBrush(GreenColor);
        private static Brush HeaderBackgroundBrushLivre => new SolidBrush(GreenColor);

        private static Pen BorderPenOcupado => new Pen(RedColor);
        private static Brush TextBrushOcupado => new SolidBrush(RedColor);
        private static Brush HeaderBackgroundBrushOcupado => new SolidBrush(RedColor);

        private static Pen BorderPenEmFechamento => new Pen(PurpleColor);
        private static Brush TextBrushEmFechamento => new SolidBrush(PurpleColor);
        private static Brush HeaderBackgroundBrushEmFechamento => new SolidBrush(PurpleColor);

        /// <summary>
        /// Public, settable drawing settings; callers may replace any of them after construction.
        /// </summary>
        public int Spacing { get; set; }
        public int Rounding { get; set; }
        public Pen BorderPen { get; set; }
        public Brush BackgroundBrush { get; set; }
        public Brush PrimaryTextBrush { get; set; }
        public Brush SecondaryTextBrush { get; set; }
        public Brush HeaderBackgroundBrush { get; set; }
        public Brush HeaderTextBrush { get; set; }

        public ClsCardAtendimentoConfig()
        {
            this.Spacing = DefaultSpacing;
            this.Rounding = DefaultRounding;
            this.BorderPen = DefaultBorderPen;
            this.BackgroundBrush = DefaultBackgroundBrush;
            this.PrimaryTextBrush = DefaultPrimaryTextBrush;
            this.SecondaryTextBrush = DefaultSecondaryTextBrush;
            this.HeaderBackgroundBrush = DefaultHeaderBackgroundBrush;
            this.HeaderTextBrush = DefaultHeaderTextBrush;
        }

        /// <summary>
        /// Chains to the defaults first. Primary text, background, header text, spacing and
        /// rounding therefore always keep their default values, and only the three state members
        /// may change. Example: comandaOuMesa false with Status Livre gives green; a status other
        /// than Livre with EmFechamento set gives purple; any other status gives red.
        /// </summary>
        public ClsCardAtendimentoConfig(ICardAtendimentoItem item, bool comandaOuMesa) : this()
        {
            // With comandaOuMesa true, Status is never read: an item in closing turns purple and
            // every other item keeps the default blue colors.
            if (comandaOuMesa)
            {
                if (item.EmFechamento)
                {
                    BorderPen = BorderPenEmFechamento;
                    SecondaryTextBrush = TextBrushEmFechamento;
                    HeaderBackgroundBrush = HeaderBackgroundBrushEmFechamento;
                }
            }
            else
            {
                if (item.Status == EnumStatusMesa.Livre)
                {
                    BorderPen = BorderPenLivre;
                    SecondaryTextBrush = TextBrushLivre;
                    HeaderBackgroundBrush = HeaderBackgroundBrushLivre;
                }
                else
                {
                    // For any status other than Livre, being in closing takes precedence over the
                    // plain occupied red.
                    if (item.EmFechamento)
                    {
                        BorderPen = BorderPenEmFechamento;
                        SecondaryTextBrush = TextBrushEmFechamento;
                        HeaderBackgroundBrush = HeaderBackgroundBrushEmFechamento;
                    }
                    else
                    {
                        BorderPen = BorderPenOcupado;
                        SecondaryTextBrush = TextBrushOcupado;
                        HeaderBackgroundBrush = HeaderBackgroundBrushOcupado;
                    }
                }
            }
        }
    }
}
