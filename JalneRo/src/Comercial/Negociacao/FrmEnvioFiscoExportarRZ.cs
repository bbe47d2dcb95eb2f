/*
 * Exports the Z reduction reports of a chosen date range as XML files. The confirm button opens a
 * new PostgreSQL connection and calls GerarNovoDocRZ. That method has ClsEnvioFisco filter its
 * reports by the period in uscPeriodo, writes each report's prepared transmission XML into the
 * configured folder, then reports success and opens that folder in Explorer. A wait cursor covers
 * the export, and errors inside it are shown in a message box rather than rethrown.
 */
using JalneRo.ImpressoraFiscal.EnvioFisco;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Negociacao {
    public class FrmEnvioFiscoExportarRZ : FrmModeloSimple {
        #region Variáveis locais

        private DevExpress.XtraEditors.DateTimeChartRangeControlClient dateTimeChartRangeControlClient1;
        /// <summary>
        /// Supplies the period for the filter; the designer marks it as required.
        /// </summary>
        private UserControlPeriodo uscPeriodo;
        private BindingSourceDefault bdsEnvioFisco;

        #endregion
        private System.ComponentModel.IContainer components = null;

        #region Construtores
        public FrmEnvioFiscoExportarRZ()
            : base(Eoperacao.indefinido, Administrativo.Usuario.EnumModulo.indefinido) {
            InitializeComponent();
        }
        #endregion
        #region Métodos

        public override void btnInAlt_Click(object sender, EventArgs e) {
            try {
                using (NpgsqlConnection c = ClsBDPostgreSQL.GetNewConnectionEmRede()) {
                    c.Open();
                    GerarNovoDocRZ(c);
                }
                // GerarNovoDocRZ handles its own errors, so this is skipped only when opening the
                // connection fails.
                base.btnInAlt_Click(sender, e);
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex);
            }
        }

        public void GerarNovoDocRZ(NpgsqlConnection pConnection) {
            // A fresh ClsEnvioFisco is made for each export, so the report list from a previous
            // run is not carried over.
            ClsEnvioFisco e = new ClsEnvioFisco();

            try {
                // Set before filtering so the wait cursor covers the lookup as well as the file
                // writes.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string strDir = ClsConfig.LocalArquivosXMLFiscoRZ;

                // The DocsReducaoZ list is filled from the period chosen in uscPeriodo.
                e.Filtrar(this.uscPeriodo.Periodo_User, false);
                // An empty period is reported to the user as an error message, and nothing is
                // saved.
                if (e.DocsReducaoZ.Count == 0) throw new Exception("Nenhum arquivo encontrado");

                // A failure while saving any report leaves the earlier files on disk and skips the
                // remaining reports, the success message and the folder.
                foreach (ClsEnvioFiscoDocReducaoZ _rz in e.DocsReducaoZ) {
                    // Files are named by movement date only, so reports sharing a DataMovimento
                    // end up with the same file name.
                    string sData = _rz.DataMovimento.ToString("ddMMyyyy");
                    ClsStatica.SalvarStringEmArquivo(_rz.XmlTransmissao, strDir, "Redução Z " + sData + ".xml");
                }

                FrmMensagem.ShowMsg("XML exportado com sucesso em: " + strDir
                    , "Exportar XML FISCO - REDUÇÃO Z");
                System.Diagnostics.Process.Start("explorer.exe", strDir);
            } catch (Exception ex) {
                // Handles the empty-period exception thrown above the same way as save failures.
                FrmMensagem.ShowMsg(ex);
            } finally {
                // Restores the cursor on every path, including the empty-period error.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer container that the binding source was created with, before the
        /// base form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dateTimeChartRangeControlClient1 = new DevExpress.XtraEditors.DateTimeChartRangeControlClient();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.bdsEnvioFisco = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnvioFisco)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 111);
            this.pnlDefault.Size = new System.Drawing.Size(284, 30);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(12, 25);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(252, 54);
            this.uscPeriodo.TabIndex = 26;
            // 
            // bdsEnvioFisco
            // 
            this.bdsEnvioFisco.DataSource = typeof(JalneRo.ImpressoraFiscal.EnvioFisco.ClsEnvioFisco);
            this.bdsEnvioFisco.SupportsSorting_User = true;
            // 
            // FrmEnvioFiscoExportarRZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.uscPeriodo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmEnvioFiscoExportarRZ";
            this.Text = "Exportar Redução Z";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeChartRangeControlClient1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnvioFisco)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
