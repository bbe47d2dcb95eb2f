/*
 * Lists the sale's service items in read-only columns. On confirmation it hands the current row,
 * together with this form, to the caller's callback. An empty list leaves Current null, so
 * confirming throws before the callback runs. The callback, when set, runs before the base
 * confirmation, which receives the chosen item as sender.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Comercial.Negociacao;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// Lists the services of the sale; confirming passes the chosen one to the caller's action.
    /// </summary>
    public partial class FrmSelecionarServico : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly Action<Form, ClsNegociacaoItemVendido> _onItemSelecionado;

        public FrmSelecionarServico(List<ClsNegociacaoItemVendido> pItensServicos, Action<Form, ClsNegociacaoItemVendido> pOnItemSelecionado)
            : base(Eoperacao.Ok, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            _onItemSelecionado = pOnItemSelecionado;
            bdsItens.DataSource = pItensServicos;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            if (bdsItens.Current == null)
                throw new Exception("Selecione um serviço.");
            _onItemSelecionado?.Invoke(this, (ClsNegociacaoItemVendido)bdsItens.Current);
            base.btnInAlt_Click(bdsItens.Current, e);
        }
    }
}
