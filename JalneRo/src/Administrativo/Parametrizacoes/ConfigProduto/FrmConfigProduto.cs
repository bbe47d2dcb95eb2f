/*
 * Edits the product-wide settings on a copy of the shared configuration, bound to the form's
 * controls through bdsConfigProduto. Confirming writes that copy back: it is saved as a new record
 * when none is registered yet, and otherwise the shared instance is updated from it. The event
 * handlers set or clear the default sales and warehouse stock sectors on the copy, open the chosen
 * sector for viewing, and restore the default surcharge description. Whenever a handler changes
 * the bound object in code, it calls ResetBindings so the controls show the new values.
 */
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Cadastros.SetorEstoque;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigProduto
{
    public partial class FrmConfigProduto : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Replaces, in the constructor, the placeholder text the designer gives this checkbox.
        /// </summary>
        public const string NOME_CAMPO_AUTENTICAR_VENDA_ESTOQUE_NEGATIVO = "Autenticar venda com estoque negativo";

        #region Construtores

        public FrmConfigProduto()
            : base(FenvoVex.FrmModeloSimple.Eoperacao.Configuracao, EnumModulo.adm_produto)
        {
            InitializeComponent();

            // Binding a clone keeps edits off the shared instance until btnInAlt_Click writes them
            // back.
            bdsConfigProduto.DataSource = ClsConfigProduto.GetInstancia().Clone();

            // Outside the bars and restaurants environment, the attendance group is hidden. The
            // search group is widened by the hidden group's width plus a 6-pixel gap to take its
            // place.
            if (!ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes))
            {
                this.gbxBuscaProduto.Width += this.gbxAtendimento.Width + 6;
                this.gbxAtendimento.Visible = false;
            }

            this.chkAutenticarVendaEstoqueNegativo.Text = NOME_CAMPO_AUTENTICAR_VENDA_ESTOQUE_NEGATIVO;
        }

        #endregion


        #region Métodos

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // With no stored configuration, the edited copy saves itself as the record.
                // Otherwise the shared instance copies the edits through Update.
                if (!ClsConfigProduto.GetInstancia().IsCadastrada)
                    ((ClsConfigProduto)bdsConfigProduto.Current).Save();
                else
                    ClsConfigProduto.GetInstancia().Update((ClsConfigProduto)bdsConfigProduto.Current);
            }
            catch (Exception ex)
            {
                // Restores the normal cursor after the failure. The return skips the base
                // confirmation step, so nothing after a failed save runs.
                Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.btnInAlt_Click(sender, e);
        }


        #endregion

        #region Eventos

        private void btnDescricaoAcrescimoPadrao_Click(object sender, EventArgs e)
        {
            if (bdsConfigProduto.Current != null)
            {
                ((ClsConfigProduto)bdsConfigProduto.Current).DescricaoAcrescimo = "Acréscimo";

                // The property was set in code rather than through a control, so the bindings must
                // reread it. Passing false refreshes only the values, not the metadata.
                bdsConfigProduto.ResetBindings(false);
            }
        }

        #region Setor Estoque Padrão

        /// <summary>
        /// The search form raises this event with the chosen sector as sender.
        /// </summary>
        private void frmSetorEstoqueBuscaVendas_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsConfigProduto)bdsConfigProduto.Current).SetorEstoquePadraoVenda = (ClsSetorEstoque)sender;
            bdsConfigProduto.ResetBindings(false);
        }

        private void uscBuscaSetorEstoquePadraoVendas_Limpar_User(object sender, EventArgs e)
        {
            try
            {
                ((ClsConfigProduto)bdsConfigProduto.Current).SetorEstoquePadraoVenda = null;

                bdsConfigProduto.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
        }

        private void uscBuscaSetorEstoquePadraoVendas_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigProduto setor = (ClsConfigProduto)bdsConfigProduto.Current;
                if (setor.SetorEstoquePadraoVenda != null)
                {
                    // Loads the full sector record and shows it modally. The confirm handler is
                    // empty, so confirming in that form changes nothing here.
                    FrmSetorEstoque frm = new FrmSetorEstoque(ClsSetorEstoqueFull.Get(setor.SetorEstoquePadraoVenda));
                    frm.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                    {
                    };

                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Same flow as the sales sector, applied to the warehouse default.
        /// </summary>
        private void frmSetorEstoqueBuscaDeposito_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsConfigProduto)bdsConfigProduto.Current).SetorEstoquePadraoDeposito = (ClsSetorEstoque)sender;
            bdsConfigProduto.ResetBindings(false);
        }

        private void uscBuscaSetorEstoquePadraoDeposito_Limpar_User(object sender, EventArgs e)
        {
            try
            {
                ((ClsConfigProduto)bdsConfigProduto.Current).SetorEstoquePadraoDeposito = null;

                bdsConfigProduto.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
        }

        private void uscBuscaSetorEstoquePadraoDeposito_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                ClsConfigProduto setor = (ClsConfigProduto)bdsConfigProduto.Current;
                if (setor.SetorEstoquePadraoDeposito != null)
                {
                    FrmSetorEstoque frm = new FrmSetorEstoque(ClsSetorEstoqueFull.Get(setor.SetorEstoquePadraoDeposito));
                    frm.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                    {
                    };

                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
        }


        #endregion

        private void txtDescricaoAcrescimo_TextChanged(object sender, EventArgs e)
        {
            string descricaoAcrescimo = string.Empty;
            // Blank or whitespace-only text leaves the name empty. Typing "Taxa" gives: *O produto
            // deve estar com a opção "Possui Taxa" marcado.
            if (!string.IsNullOrWhiteSpace(txtDescricaoAcrescimo.Text))
                descricaoAcrescimo = txtDescricaoAcrescimo.Text;

            lblobsPermiteVenderProduto.Text = "*O produto deve estar com a opção \"Possui " + descricaoAcrescimo + "\" marcado.";
        }

        #endregion
    }
}
