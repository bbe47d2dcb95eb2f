/*
 * Shows the card installments in an editable grid whose card column lists the general card account
 * first, followed by the accounts from GetCartoesPcItem. The user's choice is written straight
 * into each installment object of the caller's list. On confirmation the pending cell edit is
 * committed, and the form refuses to go on while any installment still lacks an account.
 */
using System;
using System.Collections.Generic;
using DaldeVio.Financeiro.PlanoDeContas;
using JalneRo.Financeiro.Adm;

namespace JalneRo.Comercial.Caixa
{
    /// <summary>
    /// Asks, for each card installment, which card account (plano de contas) receives it. The
    /// confirmation is refused while any installment has no account.
    /// </summary>
    public partial class FrmCaixaSelecionaCartoes : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly List<IParcelaCartao> _parcelas;

        public FrmCaixaSelecionaCartoes(List<IParcelaCartao> pParcelas)
            : base(Eoperacao.Ok, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            _parcelas = pParcelas;

            var cartoes = new List<ClsPlanoDeContasItem> { ClsFinanceiroAdm.GetInstancia().GetCartao() };
            cartoes.AddRange(ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem());
            colCartao.DataSource = cartoes;
            colCartao.DisplayMember = nameof(ClsPlanoDeContasItem.DescricaoCompleta);
            colCartao.ValueType = typeof(ClsPlanoDeContasItem);
            // Setting ThrowException to false stops the grid from raising its data errors as
            // exceptions.
            dtgItens.DataError += (s, e) => e.ThrowException = false;

            bdsItens.DataSource = _parcelas;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // EndEdit has to run first, so that a card picked in a cell that still has focus
            // reaches its installment before the check.
            dtgItens.EndEdit();
            if (_parcelas.Exists(it => it.ContaFormaPagamentoCartao == null))
                throw new Exception("Informe o cartão de todas as parcelas.");
            base.btnInAlt_Click(sender, e);
        }
    }
}
