using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Padroes;
using System;

namespace JalneRo.Etiqueta
{
    /// <summary>
    /// Escolhe a forma de pagamento do desconto condicional (ou do preço condicional) da etiqueta;
    /// o confirmar envia a forma escolhida, ou null para qualquer uma, como sender do btnInAltClick_user.
    /// </summary>
    public partial class FrmEtiquetaDescontoCondicional : FrmModeloSimple
    {
        public FrmEtiquetaDescontoCondicional(string pTitulo) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            Text = pTitulo + " condicional";
            cmbTipoPagamento.Items.Add("Qualquer forma de pagamento");
            foreach (EnumTipoPagamento tipo in Enum.GetValues(typeof(EnumTipoPagamento)))
                cmbTipoPagamento.Items.Add(tipo);
            cmbTipoPagamento.SelectedIndex = 0;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
            => base.btnInAlt_Click(cmbTipoPagamento.SelectedItem as EnumTipoPagamento?, e);
    }
}
