/*
 * Shows the variations of the current description as checkbox groups and hands the checked items
 * back on confirmation. On load it walks the chained binding sources, adding one list group per
 * variation and one entry per item, with the item object kept in Tag.
 */
using FenvoVex;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    public partial class FrmSetVariacoesItens : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmSetVariacoesItens () : base(FrmModeloSimple.Eoperacao.Alt, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        private void FrmSetVariacoesItens_Load(object sender, EventArgs e)
        {
            // Nothing is built when no description is bound.
            if (bdsDescricao.Current != null)
            {
                lstVariacoes.Columns.Add("Variações");
                lstVariacoes.Columns[0].Width = 250;

                bdsDescricaoVariacoes.MoveFirst();

                bool nextVariacao = true;
                bool nextItem = true;

                do
                {
                    // The item source is bound to the current variation's Itens, so after each
                    // outer move it lists that variation's items and must be rewound.
                    bdsDescricaoVariacoesItens.MoveFirst();

                    int posGroupLstArmazens = lstVariacoes.Groups.Add(new ListViewGroup(((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current).Descricao, HorizontalAlignment.Left));

                    do
                    {
                        ListViewItem item = new ListViewItem(((ClsDescricaoVariacaoItem)bdsDescricaoVariacoesItens.Current).Descricao);
                        item.Tag = (bdsDescricaoVariacoesItens.Current as ClsDescricaoVariacaoItem);
                        item.SubItems.Add(((ClsDescricaoVariacaoItem)bdsDescricaoVariacoesItens.Current).Descricao);
                        lstVariacoes.Items.Add(item);
                        lstVariacoes.Groups[posGroupLstArmazens].Items.Add(item);

                        // With 3 items, positions run 0, 1 and 2; at 2 the flag clears, so the
                        // loop stops after adding the last item.
                        if (bdsDescricaoVariacoesItens.Position == bdsDescricaoVariacoesItens.Count - 1)
                            nextItem = false;

                        bdsDescricaoVariacoesItens.MoveNext();
                    } while (nextItem);

                    nextItem = true;

                    // The outer loop advances only when a variation remains.
                    if (bdsDescricaoVariacoes.Position == bdsDescricaoVariacoes.Count - 1)
                        nextVariacao = false;
                    else
                        bdsDescricaoVariacoes.MoveNext();
                }
                while (nextVariacao);
            }
        }

        public override void btnInAlt_Click (object sender, EventArgs e)
        {
            // The base handler receives the checked items in place of the button as sender.
            base.btnInAlt_Click(lstVariacoes.CheckedItems, e);
        }
    }
}
