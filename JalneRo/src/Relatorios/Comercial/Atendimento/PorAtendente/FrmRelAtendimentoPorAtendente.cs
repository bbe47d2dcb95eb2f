/*
 * Builds a per-attendant commission report. The Filtrar button, or Ctrl+F, clears the grid and
 * loads rows from ClsRelAtendimentoPorAtendenteItem.Get using the chosen period, the attendant
 * held in bdsAtendente, and two flags taken from the commission-base combo. SetFooter then appends
 * one ClsItensFooter totals row. The grid shows that row in bold, and SetFooter runs again
 * whenever bdsItens reports a sort.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.Atendimento.PorAtendente
{
    public partial class FrmRelAtendimentoPorAtendente : FrmModeloSimple
    {
        #region Construtor
        public FrmRelAtendimentoPorAtendente()
            : base(EnumModulo.rel_comissao_por_atendente)
        {
            InitializeComponent();

            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);

            // Index 0 ("Faturamento total") is the default. In btnFiltrar_Click it makes both
            // flags passed to Get true.
            cmbBCComissao.SelectedIndex = 0;
        }
        #endregion
        #region Métodos
        #region SetFooter
        public void SetFooter()
        {
            // Works on a snapshot of the bound list. Any old footer is taken out of both bdsItens
            // and the snapshot, so the sums below never count a previous totals row and only one
            // footer is added back.
            List<ClsRelAtendimentoPorAtendenteItem> listaClsRelAtendimentoPorAtendenteItem = this.bdsItens.List.OfType<ClsRelAtendimentoPorAtendenteItem>().ToList();

            if (listaClsRelAtendimentoPorAtendenteItem.Exists(it => it is ClsItensFooter))
            {
                this.bdsItens.Remove(listaClsRelAtendimentoPorAtendenteItem.Find(it => it is ClsItensFooter));
                listaClsRelAtendimentoPorAtendenteItem.RemoveAll(it => it is ClsItensFooter);
            }

            // An empty result gets no footer row.
            if (listaClsRelAtendimentoPorAtendenteItem.Any())
            {
                // The arguments go in the order the ClsItensFooter constructor expects: commission
                // total, value total, then attendance count. For example, rows with commissions of
                // 10 and 5 give a footer commission of 15.
                this.bdsItens.Add(new ClsItensFooter(listaClsRelAtendimentoPorAtendenteItem.Sum(it => it.ValorTotalComissao), listaClsRelAtendimentoPorAtendenteItem.Sum(it => it.ValorTotal), listaClsRelAtendimentoPorAtendenteItem.Sum(it => it.QtdAtendimentos)));
            }
        }
        #endregion
        #endregion
        #region Overrides
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F runs the filter. SuppressKeyPress stops the key press from also reaching the
            // focused control.
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.btnFiltrar.PerformClick();
            }
            base.OnKeyDown(e);
        }
        #endregion
        #region Eventos
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                this.bdsItens.Clear();

                this.dtgItens.Sort(this.atendenteDisplayDataGridViewTextBoxColumn, System.ComponentModel.ListSortDirection.Ascending);

                // Maps the combo index to the two flags. Index 0 gives true/true, 1 gives
                // false/true, and 2 gives true/false. If no attendant was chosen, Current is null
                // and is passed on as-is.
                this.bdsItens.DataSource = ClsRelAtendimentoPorAtendenteItem.Get(this.uscPeriodo.Periodo_User, (ClsUsuario)this.bdsAtendente.Current, this.cmbBCComissao.SelectedIndex != 1, this.cmbBCComissao.SelectedIndex != 2);

                // Must run after DataSource is replaced, because the new list holds no footer yet.
                SetFooter();
                
                this.dtgItens.Focus();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void frmAtendenteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The sender is the record picked in the search form. Making it the data source
            // updates the uscAtendente text through its binding to Nome.
            if(sender != null)
                this.bdsAtendente.DataSource = sender;
        }

        private void uscAtendente_Limpar_User(object sender, EventArgs e)
        {
            if(sender != null)
                this.bdsAtendente.Clear();
        }

        private void uscAtendente_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Opens the user form only when an attendant is selected. Otherwise nothing
                // happens.
                if (this.bdsAtendente.Current != null)
                {
                    FrmUsuario frmUsuario = new FrmUsuario(ClsUsuarioFull.Get((ClsUsuario)this.bdsAtendente.Current));

                    frmUsuario.btnConfirmarClick_User += new EventHandler((object s1, EventArgs e1) =>
                    {

                    });

                    frmUsuario.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex is -1 for the column header, which has no bound item.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = this.dtgItens.Rows[e.RowIndex];

                object obj = row.DataBoundItem;

                // Only the totals row is drawn in bold.
                if (obj is ClsItensFooter)
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                }
            }
        }

        private void bdsItens_Sorted_User(object sender, EventArgs e)
        {
            // Sorting can move the totals row. SetFooter removes it and adds it again with fresh
            // sums.
            SetFooter();
        }
        #endregion
        #region Classes
        /// <summary>
        /// Totals row. It shows "Totais" in the attendant column and returns the commission sum
        /// given to it in place of the base class value. The base receives null where an attendant
        /// would go.
        /// </summary>
        public class ClsItensFooter : ClsRelAtendimentoPorAtendenteItem
        {
            #region Variáveis
            private decimal _valorTotalComissao;
            #endregion
            #region Propriedades
            public override string AtendenteDisplay => "Totais";
            public override decimal ValorTotalComissao => _valorTotalComissao;
            #endregion
            #region Construtor
            public ClsItensFooter(decimal valorTotalComissao, decimal valorTotal, long qtdAtendimentos) : base(null, valorTotal, qtdAtendimentos)
            {
                _valorTotalComissao = valorTotalComissao;
            }
            #endregion
        }
        #endregion
    }
}
