/*
 * Edits one subgroup of a product group. The constructor binds either the given subgroup or a
 * newly built one to bdsSubGrupos, and the designer bindings write each edit into that object. The
 * print-point search and clear events replace or remove its PontoImpressaoPedidoAtendimento and
 * refresh the bindings. Saving checks the description and code, then hands the bound object to the
 * base handler and closes.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

#endregion

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    public partial class FrmGrupoSubGrupoAddSubGrupo : FrmModeloSimple
    {
        #region Variáveis

        private ClsGrupoFull _grupo;
        private ClsSubGrupo _subGrupo;

        #endregion

        #region Construtor

        /// <summary>
        /// A null pSubGrupo opens the form in Insert mode, and any other value opens it in Update
        /// mode.
        /// </summary>
        public FrmGrupoSubGrupoAddSubGrupo(ClsGrupoFull pGrupo, ClsSubGrupo pSubGrupo)
            : base(pSubGrupo == null ? Eoperacao.Insert : Eoperacao.Update, EnumModulo.indefinido)
        {
            InitializeComponent();
            _grupo = pGrupo?.Clone();
            _subGrupo = pSubGrupo?.Clone(_grupo);

            // A new subgroup gets the highest existing code plus one: codes 2 and 5 give 6, and an
            // empty list gives 0 + 1 = 1. It also takes Inativo and DescricaoDetalhada from the
            // group.
            if (_subGrupo == null)
                bdsSubGrupos.DataSource = new ClsSubGrupo(0, "", _grupo.SubGrupos.Select(it => it.Codigo)
                                                           .DefaultIfEmpty()
                                                           .Max() + 1, _grupo, _grupo.Inativo, _grupo.DescricaoDetalhada);
            else
                bdsSubGrupos.DataSource = _subGrupo;
        }

        #endregion

        #region Método

        /// <summary>
        /// Runs after the base state so that every input field on this form ends up locked.
        /// </summary>
        public override void EstadoInativo()
        {
            base.EstadoInativo();
            txtCodigo.ReadOnly = true;
            txtDescricao.ReadOnly = true;
            txtDescricaoDetalhada.ReadOnly = true;
            chkInativo.Enabled = false;
            chkIsentoTaxaServico.Enabled = false;
            chkVendidosNoAtendimentoPadrao.Enabled = false;
            uscPontoImpressao.ReadOnly_User = true;
        }

        #endregion

        #region Eventos

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Description is checked before code, so only the first failing rule is shown; a code
            // of 0 is rejected.
            if ((((ClsSubGrupo) bdsSubGrupos.Current).Descricao == null) || (((ClsSubGrupo) bdsSubGrupos.Current).Descricao.Trim() == ""))
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("A descrição do subgrupo não pode ser vazia.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if ((((ClsSubGrupo) bdsSubGrupos.Current).Codigo.ToString() == null) || (((ClsSubGrupo) bdsSubGrupos.Current).Codigo.ToString() == "0"))
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("O código do subgrupo não pode ser zero ou valor nulo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The bound subgroup goes to the base handler as the sender.
                base.btnInAlt_Click(((ClsSubGrupo) bdsSubGrupos.Current), e);
                Cursor.Current = Cursors.Default;
                Close();
            }
        }

        private void frmPontoImpressaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the chosen ClsPontoImpressao; ResetBindings makes the bound display
            // text pick up the change.
            if (sender != null)
            {
                ((ClsSubGrupo)bdsSubGrupos.Current).PontoImpressaoPedidoAtendimento = (ClsPontoImpressao)sender;
                bdsSubGrupos.ResetBindings(false);
            }
        }

        private void uscPontoImpressao_Limpar_User(object sender, EventArgs e)
        {   
            // Resets the bindings only when there is a print point to clear.
            if (((ClsSubGrupo)bdsSubGrupos.Current).PontoImpressaoPedidoAtendimento != null)
            {
                ((ClsSubGrupo)bdsSubGrupos.Current).PontoImpressaoPedidoAtendimento = null;
                bdsSubGrupos.ResetBindings(false);
            }
        }
        #endregion
    }
}
