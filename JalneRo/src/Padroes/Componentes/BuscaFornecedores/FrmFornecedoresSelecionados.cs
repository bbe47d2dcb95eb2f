/*
 * Shows the suppliers passed in and lets the user add more through a search dialog or clear them
 * all. The binding source holds the working list; picks from the search are merged into it,
 * skipping ids already present, and GetFornecedoresSelecionados returns whichever list is bound at
 * that moment.
 */
using JalneRo.Cadastros.Fornecedor;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaFornecedores
{
    public partial class FrmFornecedoresSelecionados : FrmModeloSimple
    {
        public FrmFornecedoresSelecionados(List<ClsFornecedor> pFornecedores)
            : base(Eoperacao.Adicao, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // A null argument becomes an empty list, so the cast in GetFornecedoresSelecionados
            // finds a list rather than the designer's type placeholder.
            if (pFornecedores == null)
                pFornecedores = new List<ClsFornecedor>();

            bdsFornecedoresSelecionados.DataSource = pFornecedores;

            this.Text = "Fornecedores Selecionados";
        }

        public List<ClsFornecedor> GetFornecedoresSelecionados()
        {
            return (List<ClsFornecedor>)bdsFornecedoresSelecionados.DataSource;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // With nothing selected yet, the search opens at once.
            if (bdsFornecedoresSelecionados.Count == 0)
            {
                dtgFornecedores_AddNewItem_User(null, null);
            }
        }

        private void dtgFornecedores_AddNewItem_User(object sender, EventArgs e)
        {
            if (frmFornecedorBusca != null)
                frmFornecedorBusca.ShowDialog();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(this, e);
            this.Close();
        }
        private void frmForecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // For example, if the grid holds ids 1 and 2 and the search returns 2 and 3, only
                // 3 is added.
                foreach (ClsFornecedor item in (List<IFrmModeloBuscaItem>)sender)
                {
                    bool podeAdicionar = true;
                    foreach (ClsFornecedor fornecedorSelecionado in bdsFornecedoresSelecionados.List)
                        if (fornecedorSelecionado.GetId() == item.GetId())
                        {
                            podeAdicionar = false;
                            break;
                        }

                    if (podeAdicionar)
                        bdsFornecedoresSelecionados.Add(item);
                }
            }

            bdsFornecedoresSelecionados.ResetBindings(false);
        }

        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            // Binds a new empty list rather than clearing the old one, so the list given to the
            // constructor is left untouched.
            bdsFornecedoresSelecionados.DataSource = new List<ClsFornecedor>();
        }
    }
}
