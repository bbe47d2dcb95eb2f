/*
 * Holds the page size, margins, label grid, background colour and display mode used to lay out
 * labels, with defaults set in the constructor. Values are loaded from and compared against
 * VirtualSettings under one shared key, and the colour is serialized only through its ARGB
 * integer.
 */
using System.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;
using FenvoVex.Sistema;
namespace EtiquetasFramework
{
    public class ClsEtiquetaConfig
    {
        public decimal LarguraPagina { get; set; }
        public decimal AlturaPagina { get; set; }
        public decimal MargemEsquerda { get; set; }
        public decimal MargemSuperior { get; set; }
        public decimal MargemDireita { get; set; }
        public decimal MargemInferior { get; set; }
        public decimal NumeroColunas { get; set; }
        public decimal EspacamentoEntreColuna { get; set; }
        public decimal EspacamentoEntreLinha { get; set; }
        public decimal LarguraColuna { get; set; }
        public decimal AlturaColuna { get; set; }
        public decimal MargemEtiqueta { get; set; }

        [Browsable(false)]
        [XmlIgnore]
        public Color CorFundo { get; set; }

        [Browsable(false)]
        [XmlIgnore]
        public string CorFundoName
        {
            // IsEmpty is true only for default(Color); any assigned colour, including one rebuilt
            // from ARGB, shows its Name instead.
            get { return CorFundo.IsEmpty ? "Transparente" : CorFundo.Name; }
        }

        /// <summary>
        /// XmlSerializer skips the Color itself, so this integer carries it: White gives -1, and
        /// FromArgb(-1) comes back as a colour without a known name.
        /// </summary>
        [Browsable(false)]
        public int CorFundoArgb
        {
            get { return CorFundo.ToArgb(); }
            set { this.CorFundo = Color.FromArgb(value); }
        }

        public EnumEtiquetaDisplay DisplayEtiqueta { get; set; }


        public ClsEtiquetaConfig()
        {
            // Units are centimetres per the form's note; three 5.8 columns, two 0.2 gaps and 0.3
            // side margins use 18.4 of the 21.5 page width.
            LarguraPagina = (decimal)21.5;
            AlturaPagina = (decimal)27.94;
            MargemEsquerda = (decimal)0.3;
            MargemSuperior = (decimal)1.4;
            MargemDireita = (decimal)0.3;
            MargemInferior = (decimal)0.6;
            NumeroColunas = 3;
            EspacamentoEntreColuna = (decimal)0.2;
            EspacamentoEntreLinha = (decimal)0.6;
            LarguraColuna = (decimal)5.8;
            AlturaColuna = (decimal)3.2;
            MargemEtiqueta = (decimal)0.1;
            CorFundo = Color.White;
            DisplayEtiqueta = EnumEtiquetaDisplay.Exibir;
        }

        public void CarregarConfiguracao()
        {
            // Uses the same settings key as CompareConfiguracao, so the two must change together.
            new VirtualSettings().ObterConfiguracoes("ModuloEtiquetasConfig", this);
        }

        public bool CompareConfiguracao()
        {
            return new VirtualSettings().CompararConfiguracoes("ModuloEtiquetasConfig", this);
        }
    }

    public enum EnumEtiquetaDisplay
    {
        [Browsable(true)]
        [Description("Exibir")]
        Exibir,
        [Browsable(false)]
        [Description("Ocultar")]
        Ocultar
    }
}
