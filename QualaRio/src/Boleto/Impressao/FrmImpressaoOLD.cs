/*
 * Report form that prints one boleto chosen through a search control. Picking a boleto in the
 * search form loads it with its related data and wraps it in the Sicredi printing class. That
 * object becomes the binding source behind the embedded RDLC report, and the report is then
 * refreshed. Clearing the search empties the source. Only ClsImpressaoSicredi is built here,
 * whatever the boleto's bank.
 */
using Microsoft.Reporting.WinForms;
using QualaRio.Padroes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static FenvoVex.Componentes.TextBoxDefault;

namespace QualaRio.Boleto.Impressao
{
    public class FrmImpressaoOLD : FrmModeloRelatorio
    {
        private ClsTables tabelas;
        private GroupBoxDefault groupBoxDefault1;
        private UserControlBusca uscBuscarBoleto;
        private LabelDefault labelDefault1;
        private FrmBoletoBusca frmBoletoBusca;
        private BindingSourceDefault bdsImpressao;
        private IContainer components = null;

        public FrmImpressaoOLD(ClsTables pTabelas)
        {
            tabelas = pTabelas;
            InitializeComponent();
        }

        private void uscBuscarBoleto_Limpar_User(object sender, EventArgs e)
        {
            bdsImpressao.Clear();
        }

        private void frmBoletoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // The event's sender is the boleto picked in the search form. Setting DataSource
                // replaces any boleto shown before.
                bdsImpressao.DataSource = new ClsImpressaoSicredi(ClsBoletoFull.Get((ClsBoleto)sender, this.tabelas));
            }
            catch (Exception exception)
            {
                throw exception;
            }

            // Runs only after the data source is set, so the report shows the new boleto.
            RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.bdsImpressao = new BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new GroupBoxDefault();
            this.labelDefault1 = new LabelDefault();
            this.uscBuscarBoleto = new UserControlBusca();
            this.frmBoletoBusca = new FrmBoletoBusca((ClsTables)null);
            ((ISupportInitialize)(this.bdsImpressao)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "QualaRio_Boleto_Impressao_IImpressao";
            reportDataSource1.Value = this.bdsImpressao;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "QualaRio.Boleto.Impressao.RptBoleto.rdlc";
            this.rptDeveloper.Location = new Point(8, 75);
            this.rptDeveloper.Size = new Size(849, 347);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new Point(0, 422);
            this.pnlDefault.Size = new Size(866, 30);
            // 
            // bdsImpressao
            // 
            this.bdsImpressao.DataSource = typeof(IImpressao);
            this.bdsImpressao.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.uscBuscarBoleto);
            this.groupBoxDefault1.Location = new Point(8, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new Size(850, 68);
            this.groupBoxDefault1.TabIndex = 18;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.Location = new Point(23, 18);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new Size(37, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Boleto";
            // 
            // uscBuscarBoleto
            // 
            this.uscBuscarBoleto.AutoState_User = true;
            this.uscBuscarBoleto.BackColor = Color.Transparent;
            this.uscBuscarBoleto.DataBindings.Add(new Binding("Text", this.bdsImpressao, "NroDocumento", true));
            this.uscBuscarBoleto.Font_User = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscarBoleto.FrmModeloBusca = this.frmBoletoBusca;
            this.uscBuscarBoleto.Location = new Point(23, 31);
            this.uscBuscarBoleto.Name = "uscBuscarBoleto";
            this.uscBuscarBoleto.ReadOnly_User = false;
            this.uscBuscarBoleto.Size = new Size(805, 22);
            this.uscBuscarBoleto.TabIndex = 0;
            this.uscBuscarBoleto.TipoValor_User = TiposValor.Inteiro;
            this.uscBuscarBoleto.Limpar_User += new EventHandler(this.uscBuscarBoleto_Limpar_User);
            // 
            // frmBoletoBusca
            // 
            this.frmBoletoBusca.ClientSize = new Size(538, 349);
            this.frmBoletoBusca.FrmModeloBusca = null;
            this.frmBoletoBusca.KeyPreview = true;
            this.frmBoletoBusca.Location = new Point(363, 221);
            this.frmBoletoBusca.MinimumSize = new Size(554, 385);
            this.frmBoletoBusca.Name = "frmBoletoBusca";
            this.frmBoletoBusca.ShowIcon = false;
            this.frmBoletoBusca.ShowInTaskbar = false;
            this.frmBoletoBusca.SizeGripStyle = SizeGripStyle.Hide;
            this.frmBoletoBusca.StartPosition = FormStartPosition.CenterScreen;
            this.frmBoletoBusca.Text = "Buscar Boleto";
            this.frmBoletoBusca.Visible = false;
            this.frmBoletoBusca.btnInAltClick_user += new EventHandler(this.frmBoletoBusca_btnInAltClick_user);
            // 
            // FrmImpressaoOLD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(866, 452);
            this.Controls.Add(this.groupBoxDefault1);
            this.Name = "FrmImpressaoOLD";
            this.Text = "Impressão Boletos";
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((ISupportInitialize)(this.bdsImpressao)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
