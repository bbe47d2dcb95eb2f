/*
 * Builds the accounts-receivable-by-client report from the filters on the form. The user picks an
 * optional loyalty card and an optional client through search dialogs that put the chosen object
 * into a binding source, and can turn on a period filter by issue or due date. Filtrar reads those
 * binding sources and controls, queries receivable accounts, wraps each row that has a source id
 * into a report row, sets the report's header and parameters, and refreshes the viewer. Selection
 * and clearing handlers only change the binding sources, so the filters take effect on the next
 * Filtrar call.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Financeiro.CtaPagarReceberPorCliente
{
    public partial class FrmRelCtaPagarReceberPorCliente : FrmModeloRelatorioComFiltro
    {
        private FenvoVex.Componentes.UserControlBusca uscCartaoFidelidadeBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FrmCartaoFidelidadeBusca frmCartaoFidelidadeBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartaoFidadelidade;
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private System.Windows.Forms.BindingSource bdsCtaPagarReceberCliente;        
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FrmClienteBusca frmClienteBusca;
        public FenvoVex.Componentes.CheckBoxDefault chkPeriodo;
        private FenvoVex.Componentes.GroupBoxDefault gbxPeriodo;
        public FenvoVex.Componentes.RadioButtonDefault rdbVencimento;
        public FenvoVex.Componentes.RadioButtonDefault rdbEmissao;
        public FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        
        /// <summary>
        /// Result of the last query; each Filtrar call replaces it.
        /// </summary>
        private List<ClsContasPagarOuReceber> _ctaAtivas = null;
        
        /// <summary>
        /// The module value passed to the base form identifies this report to the shared
        /// report-with-filter form.
        /// </summary>
        public FrmRelCtaPagarReceberPorCliente() : base(EnumModulo.rel_cta_pagar_receber_cliente)
        {  
            this.InitializeComponent();
        }

        protected override void Filtrar()
        {
            try
            {
                var vtrRels = new List<ClsRelCtaPagarReceberPorCliente>();

                var vobj = new ClsModeloCabecalho("Contas a Pagar/Receber por Cliente");
                this.bdsModeloCabecalho.DataSource = vobj;

                // The period type stays nenhum unless the period box is checked. If neither radio
                // button is checked, it also stays nenhum.
                ClsContasPagarOuReceber.TipoPeriodo vtr = ClsContasPagarOuReceber.TipoPeriodo.nenhum;
                if (this.chkPeriodo.Checked)
                {
                    if (this.rdbEmissao.Checked)
                        vtr = ClsContasPagarOuReceber.TipoPeriodo.emissao;
                    else if (this.rdbVencimento.Checked)
                        vtr = ClsContasPagarOuReceber.TipoPeriodo.vencimento;
                }

                // The plan-of-accounts list is empty when no card is selected; with a card, it
                // holds that card's single plan-of-accounts item.
                var vtrPc = new List<ClsPlanoDeContasItem>();

                if (this.bdsCartaoFidadelidade.Current != null)
                {
                    vtrPc.Add(((ClsCartaoFidelidade)bdsCartaoFidadelidade.Current).GetPcItem());
                }

                // The period dates are passed even when the period type is Nenhum. The two true
                // flags and the client source are fixed for this report.
                _ctaAtivas = ClsContasPagarOuReceber.Get
                (
                      null
                    , ClsContasPagarOuReceber.tipoConta.receber
                    , 0
                    , 0M
                    , vtrPc
                    , vtr == ClsContasPagarOuReceber.TipoPeriodo.emissao
                    , this.uscPeriodo.DataInicial_User
                    , this.uscPeriodo.DataFinal_User
                    , vtr == ClsContasPagarOuReceber.TipoPeriodo.vencimento
                    , this.uscPeriodo.DataInicial_User
                    , this.uscPeriodo.DataFinal_User
                    , true
                    , true
                    , TiposLancamentoFonte.cliente
                    , ((ClsCliente)bdsCliente.Current)?.GetId() ?? 0
                    , null
                    , false
                );

                // Returning here also skips the base.Filtrar call at the end of the method.
                // Restoring the cursor is done by hand for that reason.
                if (_ctaAtivas.Count == 0)
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // Rows whose source id is zero or negative are left out of the report, so the
                // report can show fewer rows than the query returned.
                foreach (var vitem in _ctaAtivas)
                {
                    if (vitem.GetIdFonte() <= 0)
                        continue;

                    vtrRels.Add(new ClsRelCtaPagarReceberPorCliente(vitem));
                }

                this.bdsCtaPagarReceberCliente.DataSource = vtrRels;

                var vtrLr = this.rptDeveloper.LocalReport;

                // Both parameters are strings shown by the report. An empty string means that
                // filter was not used. For an issue-date filter, pPeriodoFiltrado reads
                // "(Emissão): " plus start and end dates joined by " a ", in the current culture's
                // short date format.
                var vparams = new List<ReportParameter>()
                {          
                    new ReportParameter("pCartaoFidelidade", this.bdsCartaoFidadelidade.Current == null ? "" : ((ClsCartaoFidelidade)this.bdsCartaoFidadelidade.Current).Descricao)
                  , new ReportParameter("pPeriodoFiltrado", vtr == ClsContasPagarOuReceber.TipoPeriodo.nenhum ? "" : vtr == ClsContasPagarOuReceber.TipoPeriodo.emissao ? "(Emissão): " + this.uscPeriodo.DataInicial_User.ToShortDateString() + " a " + this.uscPeriodo.DataFinal_User.ToShortDateString() : "(Vencimento): " + this.uscPeriodo.DataInicial_User.ToShortDateString() + " a " + this.uscPeriodo.DataFinal_User.ToShortDateString())
                };

                vtrLr.SetParameters(vparams);

                this.RefreshReport();
            }
            catch (Exception ex)
            {
                // After an error, execution still falls through to base.Filtrar below.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            base.Filtrar();
        }

        /// <summary>
        /// The search dialog raises this event with the chosen card as sender. Making it the data
        /// source makes it Current, which shows its Descricao in the search box and makes Filtrar
        /// use it.
        /// </summary>
        private void frmCartaoFidelidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.bdsCartaoFidadelidade.DataSource = sender;
            }
        }

        /// <summary>
        /// Emptying the binding source leaves Filtrar with no current card, so the plan-of-accounts
        /// list stays empty and pCartaoFidelidade is blank.
        /// </summary>
        private void uscCartaoFidelidadeBusca_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsCartaoFidadelidade.Current != null)
            {
                this.bdsCartaoFidadelidade.Clear();
            }
        }

        /// <summary>
        /// Opens the card's detail form as a modal dialog only when a card has been chosen.
        /// </summary>
        private void uscCartaoFidelidadeBusca_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsCartaoFidadelidade.Current != null)
            {
                var vfrm = new JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidade((ClsCartaoFidelidade)this.bdsCartaoFidadelidade.Current);

                vfrm.btnConfirmarClick_User += new EventHandler(this.frmVisualizarCF_btnConfirmarClick_User);

                vfrm.ShowDialog();
            }
        }

        private void frmVisualizarCF_btnConfirmarClick_User(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Like the card handler, this makes the chosen client the source of the client filter.
        /// ResetBindings refreshes the Nome shown in the search box.
        /// </summary>
        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.bdsCliente.DataSource = sender;
                this.bdsCliente.ResetBindings(false);
            }
        }
        /// <summary>
        /// With no current client, Filtrar passes 0 as the client id.
        /// </summary>
        private void uscCliente_Limpar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                this.bdsCliente.Clear();
            }

        }
        /// <summary>
        /// The detail form gets the full client record loaded from the selected client and opens
        /// modally.
        /// </summary>
        private void uscCliente_Visualizar_User(object sender, EventArgs e)
        {
            if (this.bdsCliente.Current != null)
            {
                var vfrm = new FrmCliente(ClsClienteFull.GetByCliente((ClsCliente)this.bdsCliente.Current), true);

                vfrm.btnConfirmarClick_User += new EventHandler(this.frmCli_btnConfirmarClick_User);

                vfrm.ShowDialog();
            }

        }
        private void frmCli_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The period group starts disabled in the designer, which matches the unchecked box.
        /// Filtrar also ignores the period controls while the box is unchecked.
        /// </summary>
        private void chkPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            this.gbxPeriodo.Enabled = this.chkPeriodo.Checked;
        }
    }
}
