using System;

namespace JalneRo.Comercial.Negociacao.EnderecoEntrega
{
    /// <summary>
    /// Picks the delivery address of the negotiation among the customer's addresses; the
    /// confirmation hands the chosen ClsEnderecoListaItem as sender.
    /// </summary>
    public partial class FrmNegociacaoEnderecoEntrega : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmNegociacaoEnderecoEntrega(ClsNegociacaoFull pNegociacao)
            : base(Eoperacao.Ok, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            bdsItens.DataSource = pNegociacao.GetClienteCadastradoCompleto().Enderecos;
            if (pNegociacao.EnderecoEntrega != null)
                bdsItens.Position = bdsItens.IndexOf(pNegociacao.EnderecoEntrega);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(bdsItens.Current, e);
        }
    }
}
