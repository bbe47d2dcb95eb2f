/*
 * Checklist of product types bound to the list from ClsProdutoTipoProduto.Get(). The optional
 * constructor pre-checks the given types. Confirming passes the checked entries on to the base
 * handler.
 */
using JalneRo.Padroes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoTiposProduto : FrmModeloSimple
    {        
        public FrmProdutoTiposProduto() : base(Administrativo.Usuario.EnumModulo.adm_nota_fiscal)
        {
            InitializeComponent();
            bdsTiposProdutos.DataSource = ClsProdutoTipoProduto.Get();
        }

        public FrmProdutoTiposProduto(List<EnumTipoProduto> pTiposSelecionados) : this()
        {
            foreach (EnumTipoProduto tipoSelecionado in pTiposSelecionados)
            {
                // The cast relies on Get() returning a List; each given type is expected to be in
                // it.
                ClsProdutoTipoProduto tmp = ((List<ClsProdutoTipoProduto>)bdsTiposProdutos.DataSource).Find(it => it.TipoProduto == tipoSelecionado);
                tmp.Selecionado = true;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            List<ClsProdutoTipoProduto> tmp = new List<ClsProdutoTipoProduto>();
            foreach (ClsProdutoTipoProduto item in ((List<ClsProdutoTipoProduto>)bdsTiposProdutos.DataSource))
            {
                if (item.Selecionado)
                    tmp.Add(item);
            }
            // The selected entries travel in place of the sender argument.
            base.btnInAlt_Click(tmp, e);
        }
    }
}
