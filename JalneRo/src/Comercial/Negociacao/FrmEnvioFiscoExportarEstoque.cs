/*
 * Exports the stock position for one day the user picks as an XML file. The confirm button opens a
 * new PostgreSQL connection and passes the picked date's day, month and year to
 * GerarNovoDocEstoque. That method has ClsEnvioFiscoDocEstoque build the XML, saves it in the
 * configured stock folder under a date-based name, reports success and opens that folder. Failures
 * while building reach the click handler, while failures while saving are shown inside the export
 * method.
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
    public class FrmEnvioFiscoExportarEstoque : FrmModeloSimple {
        #region Variáveis locais

        private GroupBoxDefault groupBoxDefault2;
        private BindingSourceDefault bdsEnvioFisco;

        #endregion
        private IContainer components = null;

        #region Construtores
        public FrmEnvioFiscoExportarEstoque()
            : base(Eoperacao.indefinido, Administrativo.Usuario.EnumModulo.indefinido) {
            InitializeComponent();
            // Starts the picker at the current date, replacing the fixed date set in the designer;
            // the time part does not matter because only the day, month and year are read later.
            dupPeriodo.Value = DateTime.Now.AddDays(0);
        }
        #endregion
        #region Métodos

        /// <summary>
        /// A new connection is made for every click, so no connection is held while the form stays
        /// open.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e) {
            try {
                using (NpgsqlConnection c = ClsBDPostgreSQL.GetNewConnectionEmRede()) {
                    c.Open();
                    // The connection is only needed while the XML is built; it is disposed before
                    // the base handler runs.
                    GerarNovoDocEstoque(dupPeriodo.Value.Day, dupPeriodo.Value.Month, dupPeriodo.Value.Year, c);
                }
                // Runs only if the export did not throw out of GerarNovoDocEstoque. Errors from
                // saving are caught inside it, so this still runs after a failed save.
                base.btnInAlt_Click(sender, e);
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Expects an open connection. A day, month and year that form no real date, such as 31, 2,
        /// 2023, make the DateTime constructor throw before anything is built, and that exception
        /// goes to the caller.
        /// </summary>
        public void GerarNovoDocEstoque(int pDia, int pMes, int pAno, NpgsqlConnection pConnection) {
            // Stamped 23:59:59 so the stock position covers the whole chosen day, not just its
            // midnight start.
            ClsEnvioFiscoDoc env = new ClsEnvioFiscoDocEstoque(new DateTime(pAno, pMes, pDia, 23, 59, 59));
            // This runs outside the try below, so a failure here goes to the caller's catch and
            // skips saving, the message and opening the folder.
            string sXml = env.MontarXmlTransmitir(pConnection);

            try {
                string strDir = ClsConfig.LocalArquivosXMLFiscoEstoque;
                // Only the day is zero-padded. For example, 5 March 2023 gives "0532023" and 15
                // December 2023 gives "15122023".
                string sData = string.Format("{0}{1}{2}", pDia.ToString().PadLeft(2, '0'), pMes, pAno);
                // A second export for the same date writes to the same file name.
                ClsStatica.SalvarStringEmArquivo(sXml, strDir, "Estoque de Mercadorias " + sData + ".xml");
                FrmMensagem.ShowMsg("XML exportado com sucesso em: " + strDir, "Exportar XML FISCO - ESTOQUE");
                // Opens the target folder so the user can pick up the file.
                System.Diagnostics.Process.Start("explorer.exe", strDir);
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex);
            }
        }

        #endregion
        /// <summary>
        /// Releases the designer container that the binding source was created with, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para o suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dupPeriodo = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.bdsEnvioEstoqueNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnvioEstoqueNegociacao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 111);
            this.pnlDefault.Size = new System.Drawing.Size(284, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.dupPeriodo);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(3, -4);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(271, 111);
            this.groupBoxDefault2.TabIndex = 22;
            this.groupBoxDefault2.TabStop = false;
            // 
            // dupPeriodo
            // 
            this.dupPeriodo.AutoState_User = true;
            this.dupPeriodo.CustomFormat = "dd/MM/yyyy";
            this.dupPeriodo.EnabledAnteriorBusca = false;
            this.dupPeriodo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dupPeriodo.Location = new System.Drawing.Point(37, 56);
            this.dupPeriodo.Name = "dupPeriodo";
            this.dupPeriodo.Size = new System.Drawing.Size(200, 20);
            this.dupPeriodo.TabIndex = 23;
            this.dupPeriodo.Value = new System.DateTime(2022, 12, 19, 0, 0, 0, 0);
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(49, 40);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(176, 13);
            this.labelDefault2.TabIndex = 19;
            this.labelDefault2.Text = "Data de movimentação de estoque:";
            // 
            // bdsEnvioEstoqueNegociacao
            // 
            this.bdsEnvioEstoqueNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacao);
            this.bdsEnvioEstoqueNegociacao.SupportsSorting_User = true;
            // 
            // FrmEnvioFiscoExportarEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.groupBoxDefault2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmEnvioFiscoExportarEstoque";
            this.Text = "Exportar XML estoque";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnvioEstoqueNegociacao)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private BindingSourceDefault bdsEnvioEstoqueNegociacao;
        private DateTimePickerDefault dupPeriodo;
        private LabelDefault labelDefault2;
    }
}
