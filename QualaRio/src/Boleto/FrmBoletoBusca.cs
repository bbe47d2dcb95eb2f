/*
 * Searches boletos: the filter controls (number, situation, client, period with an emission or
 * due-date choice, bank account and value) are read by btnFiltrar_Click and passed to
 * ClsBoleto.Get, and the returned list becomes the data source of bdsBoleto, which feeds the grid.
 * The client and bank-account filters live in bdsCliente and bdsContaBancaria, filled by selection
 * events from lookup forms and emptied by the lookup controls' clear events. A context menu on the
 * grid enables print, manual settlement and instruction command for the current row, and each
 * action builds a ClsBoletoFull from that row before opening its form. The tabelas field is handed
 * to every data call and child form opened here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex;
using QualaRio.Padroes.BDPostgreSQL;
using QualaRio.Configuracoes;
using QualaRio.Boleto.Impressao;
using QualaRio.ContaBancaria;
using QualaRio.Cliente;
using Npgsql;
using QualaRio.Boleto.LiquidacaoManual;
using QualaRio.Boleto.Comando;

namespace QualaRio.Boleto
{
    public partial class FrmBoletoBusca : FenvoVex.FrmModeloBusca
    {
        /// <summary>
        /// Starts as a new instance; the parameterised constructor replaces it with the caller's
        /// tables, and btnFiltrar_Click falls back to a fresh instance if it is null.
        /// </summary>
        public ClsTables tabelas = new ClsTables();
        #region Construtores

        /// <summary>
        /// InitializeComponent is not called here, so this constructor creates none of the designer
        /// controls.
        /// </summary>
        public FrmBoletoBusca()
        {
            
        }

        public FrmBoletoBusca(ClsTables pTabelas)
        {
            tabelas = pTabelas;
            InitializeComponent();

            if (ClsQualaRio.GetInstancia() != null)
            {
                // The client lookup form is supplied at run time, and the form is cast to
                // FrmModeloSimple to reach btnInAltClick_user, whose handler loads the chosen
                // client into bdsCliente.
                uscBuscaCliente.FrmModeloBusca = ClsQualaRio.GetInstancia().FrmClienteBusca();
                ((FrmModeloSimple)uscBuscaCliente.FrmModeloBusca).btnInAltClick_user += new EventHandler(FrmModeloBusca_btnInAltClick_user);
                cmbSituacao.CarregarEnum(typeof(SituacaoBoleto));
                // Index -1 leaves no situation chosen, so the filter passes an empty string for
                // it.
                cmbSituacao.SelectedIndex = -1;
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Clears the filters and then routes the value: a numeric value such as "1234" goes into
        /// the number field, while any other value such as "abc" becomes the client text and
        /// triggers a quick client lookup.
        /// </summary>
        public override void FiltrarDefault(string pValor)
        {
            LimparFiltros();
            if (ClsStatica.IsNumerico(pValor))
            {
                txtNumero.Text = pValor;
            }
            else
            {
                uscBuscaCliente.Text = pValor;
                uscBuscaCliente.BuscaRapida_User();
            }
            base.FiltrarDefault(pValor);
        }

        /// <summary>
        /// Resets number, situation, client, period check and the date-type choice back to
        /// emission; the bank-account and value fields keep their contents.
        /// </summary>
        private void LimparFiltros()
        {
            txtNumero.Clear();
            cmbSituacao.SelectedIndex = -1;
            bdsCliente.Clear();
            uscPeriodo.Checked_User = false;
            rdbEmissao.Checked = true;
            rdbVencimento.Checked = false;
        }


        public void SetContaBancaria(ClsContaBancaria cb)
        {
            bdsContaBancaria.DataSource = cb;
        }
        public void SetSituacao(SituacaoBoleto situacao)
        {
            cmbSituacao.SelectedValue = situacao;
        }

        /// <summary>
        /// Lets a caller show a ready list without running the query in btnFiltrar_Click.
        /// </summary>
        public void SetBdsBoleto(List<ClsBoleto> pBoletos)
        {        
            bdsBoleto.DataSource = pBoletos;                     
        }

        /// <summary>
        /// These protected getters repeat the expressions that btnFiltrar_Click builds inline, so
        /// derived forms can read the same filter values.
        /// </summary>
        protected string GetNumeroDocumento()
        {
            return txtNumero.Text;
        }
        protected string GetSituacao()
        {
            return cmbSituacao.SelectedValue == null ? "" :  cmbSituacao.SelectedValue.ToString();
        }
        protected ICliente GetCliente()
        {
            return bdsCliente.Current == null ? null : (ICliente)bdsCliente.Current;
        }
        protected bool GetPeriodoCheckUser()
        {
            return uscPeriodo.Checked_User;
        }
        protected DateTime GetDataInicial()
        {
            return uscPeriodo.DataInicial_User;
        }
        protected DateTime GetDataFinal()
        {
            return uscPeriodo.DataFinal_User;
        }
        /// <summary>
        /// Both date flags need the period check; with it unchecked both return false whatever
        /// radio button is selected.
        /// </summary>
        protected bool GetFiltrarEmissao()
        {
            return  rdbEmissao.Checked &&
                    uscPeriodo.Checked_User;
        }
        protected bool GetFiltrarVencimento()
        {
            return  rdbVencimento.Checked &&
                    uscPeriodo.Checked_User;
        }

        protected ClsContaBancaria GetContaBancaria()
        {
            return bdsContaBancaria.Current == null ? null : (ClsContaBancaria)bdsContaBancaria.Current;
        }

        /// <summary>
        /// Calls the base filter handler directly, skipping the ClsBoleto.Get query done in the
        /// override below.
        /// </summary>
        public void BaseBtnFiltrar_Click()
        {
            base.btnFiltrar_Click(null, null);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The same start and end dates go to both the emission and the due-date ranges,
                // and only the two flags decide which one applies. The value text is converted
                // with the label "Valor", and a failed conversion or query lands in the catch.
                bdsBoleto.DataSource = ClsBoleto.Get(txtNumero.Text,
                                                     cmbSituacao.SelectedValue == null ? "" : cmbSituacao.SelectedValue.ToString(),
                                                     bdsCliente.Current == null ? null : (ICliente)bdsCliente.Current,                                                                         
                                                     uscPeriodo.Checked_User && rdbEmissao.Checked,
                                                     uscPeriodo.DataInicial_User,
                                                     uscPeriodo.DataFinal_User,
                                                     uscPeriodo.Checked_User && rdbVencimento.Checked,
                                                     uscPeriodo.DataInicial_User,
                                                     uscPeriodo.DataFinal_User,
                                                     bdsContaBancaria.Current == null ? null : (ClsContaBancaria)bdsContaBancaria.Current,
                                                     tabelas == null ? new ClsTables() : tabelas,
                                                     ClsStatica.Converter.ToDecimal(txtValor.Text, "Valor")
                                                    );
            }
            catch (Exception x)
            {
                // Restores the cursor, reports the error and returns before the base handler, so
                // the base step runs only after a successful query.
                Cursor = Cursors.Default;
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.btnFiltrar_Click(sender, e);
        }

        /// <summary>
        /// The sender exposes the selected item's id through IFrmModeloBuscaItem; the client loaded
        /// for that id becomes bdsCliente's source, which the filter reads through Current.
        /// </summary>
        private void FrmModeloBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ICliente cliente = ClsQualaRio.GetInstancia().GetCliente(((IFrmModeloBuscaItem)sender).GetId());
            bdsCliente.DataSource = cliente;
            Cursor = Cursors.Default;
        }

        private void uscBuscaCliente_Limpar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            bdsCliente.Clear();
            Cursor = Cursors.Default;
        }

        private void uscBuscaCliente_Visualizar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsCliente.Current != null)
            {
                ClsQualaRio.GetInstancia().VisualizarCliente((ICliente)bdsCliente.Current, null);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sender itself becomes the data source and is later read back as a ClsContaBancaria.
        /// ResetBindings refreshes the lookup text bound to NomeBanco.
        /// </summary>
        private void frmContaBancariaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsContaBancaria.DataSource = sender;
            bdsContaBancaria.ResetBindings(false);
        }

        private void uscBuscaConta_Limpar_User(object sender, EventArgs e)
        {
            bdsContaBancaria.Clear();
        }

        private void uscBuscaConta_Visualizar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsContaBancaria.Current != null)
            {
                // Opens the selected account modally with the shared tables; the confirm handler
                // attached here has an empty body.
                FrmContaBancaria frmContaBancaria = new FrmContaBancaria((ClsContaBancaria)bdsContaBancaria.Current, tabelas);
                frmContaBancaria.btnConfirmarClick_User += new EventHandler(frmVisualizarContaBancaria_btnConfirmarClick_User);
                frmContaBancaria.ShowDialog(this);
            }
            Cursor = Cursors.Default;
        }

        private void frmVisualizarContaBancaria_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// Each time the menu opens, printing is enabled whenever a row is current, while
        /// settlement and instruction depend on that boleto's own checks. With no current row, all
        /// three items are disabled.
        /// </summary>
        private void cmsOpcoes_Opening(object sender, CancelEventArgs e)
        {
            if (bdsBoleto.Current != null)
            {
                tsmImprimir.Enabled = true;
                tsmLiquidarManualmente.Enabled = ((ClsBoleto)bdsBoleto.Current).PodeLiquidarManualmente();
                tsmComandoInstrucao.Enabled = ((ClsBoleto)bdsBoleto.Current).PodeRealizarComandoInstrucao();
                
            }
            else
            {
                tsmImprimir.Enabled = false;
                tsmLiquidarManualmente.Enabled = false;
                tsmComandoInstrucao.Enabled = false;
            }
        }

        /// <summary>
        /// Re-enables all three items once the menu closes, so the states set on opening hold only
        /// while it is shown.
        /// </summary>
        private void cmsOpcoes_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            tsmImprimir.Enabled = true;
            tsmLiquidarManualmente.Enabled = true;
            tsmComandoInstrucao.Enabled = true;
        }

        private void tsmImprimir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsBoleto.Current != null)
            {
                // The configured print type chooses the carnê form or the standard form. Both
                // receive a one-item list holding the full data of the current boleto.
                ClsConfiguracoes configuracoes = ClsConfiguracoes.Get(tabelas, null);                
                if (configuracoes.TipoImpressaoBoleto == EnumTipoImpressaoBoleto.carne)
                {
                    FrmImpressaoTipoCarne frmImpressao = new FrmImpressaoTipoCarne(new List<ClsBoletoFull>() { ClsBoletoFull.Get((ClsBoleto)bdsBoleto.Current, tabelas) });
                    frmImpressao.ShowDialog();
                }
                else
	            {
                    FrmImpressao frmImpressao = new FrmImpressao(new List<ClsBoletoFull>() { ClsBoletoFull.Get((ClsBoleto)bdsBoleto.Current, tabelas) });
                    frmImpressao.ShowDialog();
	            }
            }
            Cursor = Cursors.Default;
        }

        private void tsmLiquidarManualmente_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The settlement form gets the full boleto and the shared tables and is shown
                // non-modally with this form as its MdiParent. Any exception from loading or
                // opening it is shown in a message box.
                FrmLiquidacaoManual frmLiquidacaoManual = new FrmLiquidacaoManual(ClsBoletoFull.Get((ClsBoleto)bdsBoleto.Current, tabelas), tabelas);
                frmLiquidacaoManual.MdiParent = this;
                frmLiquidacaoManual.Show();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }

        private void tsmComandoInstrucao_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Follows the same steps as manual settlement but opens the instruction command
                // form.
                FrmComando frmComando = new FrmComando(ClsBoletoFull.Get((ClsBoleto)bdsBoleto.Current, tabelas), tabelas);
                frmComando.MdiParent = this;
                frmComando.Show();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor = Cursors.Default;
        }


    }
}
