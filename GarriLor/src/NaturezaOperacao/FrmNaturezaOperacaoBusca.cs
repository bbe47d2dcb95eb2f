using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarriLor.NaturezaOperacao
{
    /// <summary>
    /// Search form of the natures of operation, by description and CFOP. FiltroDescricao and FiltroCfop preset the filters.
    /// </summary>
    public partial class FrmNaturezaOperacaoBusca : GarriLor.Padroes.FrmModeloBusca
    {
        [DefaultValue("")]
        public string FiltroDescricao
        {
            get { return txtDescricao.Text; }
            set { txtDescricao.Text = value; }
        }

        [DefaultValue("")]
        public string FiltroCfop
        {
            get { return txtCfop.Text; }
            set { txtCfop.Text = value; }
        }

        /// <summary>
        /// With true only natures that have a CFOP are listed, with false only those without;
        /// null lists both.
        /// </summary>
        [DefaultValue(null)]
        public bool? NaturezasComCfop { get; set; }

        public FrmNaturezaOperacaoBusca()
        {
            InitializeComponent();
        }

        public FrmNaturezaOperacaoBusca(bool? pNaturezasComCfop) : this()
        {
            NaturezasComCfop = pNaturezasComCfop;
        }

        public override void FiltrarDefault(string pValor)
        {
            txtCfop.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            bdsBusca.DataSource = ClsNaturezaOperacao.Get(Vazio(txtDescricao.Text), Vazio(txtCfop.Text), NaturezasComCfop);
            base.btnFiltrar_Click(sender, e);
        }

        private static string Vazio(string pTexto)
        {
            return string.IsNullOrWhiteSpace(pTexto) ? null : pTexto.Trim();
        }
    }
}
