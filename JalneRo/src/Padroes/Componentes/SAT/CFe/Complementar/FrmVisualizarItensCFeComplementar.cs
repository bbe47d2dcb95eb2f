/*
 * Lists the items of an issued CF-e beside the current ICMS rate of the matching products sold in
 * the till, and issues a complementary CF-e when at least one rate went up. The constructor stores
 * the till and the original CF-e, restores the saved grid layout, then fills the grid. Filling
 * also sets the flag that the confirm button reads, so it must run before any click.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using JalneRo.Relatorios;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SAT.CFe.Complementar
{
    public partial class FrmVisualizarItensCFeComplementar : FrmModeloSimple
    {
        private ClsCaixaFull _caixa;
        private ClsCFeSat _cfeSat;

        /// <summary>
        /// Set during CarregarTela when any matched product's current rate exceeds the rate on the
        /// CF-e; nothing resets it.
        /// </summary>
        private bool _existeItemAlterado = false;

        public FrmVisualizarItensCFeComplementar(ClsCaixaFull caixa, ClsCFeSat cfe)
            : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            ClsDevExpressUtils.ManterLayoutSalvo(components, dtgItens, gdvItensCFe);
            _caixa = caixa;
            _cfeSat = cfe;

            CarregarTela();
        }

        private void CarregarTela()
        {
            try
            {
                List<ClsCFeComplementarItens> itens = new List<ClsCFeComplementarItens>();
                // Pairs each CF-e item with every sold item of the same product code, so repeated
                // codes give one row per match; e.g. CF-e rate 12 with current 18 adds a row and
                // sets the flag, while current 12 or 7 only adds a row.
                _cfeSat.Itens.ForEach(it =>
                    {
                        _caixa.ItensVendidos.ForEach(itvend =>
                            {
                                if (itvend.GetProdutoOuServico().Codigo == it.Codigo)
                                {
                                    itens.Add(new ClsCFeComplementarItens(itvend, it.AliquotaIcms));
                                    if (itvend.GetProdutoOuServico().AliquotaIcmsOuIss > it.AliquotaIcms)
                                        _existeItemAlterado = true;
                                }

                            });
                    });

                bdsItensCFe.DataSource = itens;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Transmits only when the flag is set; otherwise the thrown message is shown through the
        /// same catch as real errors, and the cursor is restored after either path.
        /// </summary>
        private void FrmVisualizarItensCFeComplementar_btnInAltClick_user(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                if (_existeItemAlterado)
                {
                    _caixa.TransmitirCFeSat(isCFeComplementar: true, cfeSatOrigem: _cfeSat);

                    FrmMensagem.ShowMsg("CF-e complementar emitido com sucesso.", "CF-e Complementar", pIcone: EnumMensagemIcon.Info);
                    this.Close();
                }
                else
                {
                    throw new Exception("Todos os itens possuem a mesma alíquota, ou possuem alíquota menor que o último CF-e emitido.");
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void gdvItensCFe_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            ClsCFeComplementarItens it = view.GetRow(e.RowHandle) as ClsCFeComplementarItens;

            // Paints only the current-rate cell red when it exceeds the earlier rate, e.g. 12
            // before and 18 now; other cells keep their default style.
            if (Convert.ToDecimal(it.AliquotaIcmsAnterior) < Convert.ToDecimal(it.AliquotaIcmsProdutoAtual))
            {
                if (e.Column.FieldName == "AliquotaIcmsProdutoAtual")
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }
    }
}
