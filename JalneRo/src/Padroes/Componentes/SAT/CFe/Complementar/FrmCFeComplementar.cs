/*
 * Lists the complementary CF-e receipts tied to the caixa record passed to the constructor. From
 * that list the user can issue a new one, export a receipt's authorized XML, open the SAT files
 * folder, or cancel the latest receipt. The _caixa field is the shared state: loading the grid,
 * finding the newest receipt and opening the issue dialog all take its id or its receipt. Each
 * handler that can change the list ends by calling CarregarCFes, which rebinds the grid and resets
 * which buttons are enabled. Both buttons that share a menu item's job call PerformClick, so that
 * logic lives only in the menu handlers.
 */
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes.Componentes.SAT.Builder.CFeCancelamento;
using JalneRo.Relatorios;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.Componentes.SAT.CFe.Complementar
{
    public class FrmCFeComplementar : FrmModeloSimple
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. Its id filters every query, and it
        /// supplies the original sale receipt used by tsmNovo_Click.
        /// </summary>
        private JalneRo.Comercial.Caixa.ClsCaixaFull _caixa;

        public FrmCFeComplementar(JalneRo.Comercial.Caixa.ClsCaixaFull caixa) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            // InitializeComponent must run first, because the layout helper and CarregarCFes both
            // use the grid, view and binding source it creates.
            InitializeComponent();

            // Keeps the user's saved grid layout across sessions for this form.
            ClsDevExpressUtils.ManterLayoutSalvo(this.components, this.dtgCFes, this.gridView1);

            // _caixa must be assigned before CarregarCFes, which calls _caixa.GetId(). Swapping
            // these two lines would throw a NullReferenceException while the form is being built.
            _caixa = caixa;
            CarregarCFes();
        }

        public void CarregarCFes()
        {
            // Only the true flag and the caixa id are given; the other filters are null. Replacing
            // DataSource moves Current to the first row, or to null when the result is empty, and
            // the enabled checks below rely on that.
            bdsCFeComplementar.DataSource = ClsCaixaCFeSat.Get(null, true, null, _caixa.GetId(), null, null);

            // Export and cancel are enabled only while the list has a current row. Every reload
            // re-evaluates this.
            tsmExportarXml.Enabled = bdsCFeComplementar.Current != null;

            btnCancelarUltimoCFeComplementar.Enabled = bdsCFeComplementar.Current != null;
            btnExportarXml.Enabled = bdsCFeComplementar.Current != null;
        }

        /// <summary>
        /// Writes the selected row's authorized XML to ClsConfig.LocalArquivosSAT. With no row it
        /// throws into its own catch, so the missing-selection case and write failures reach the
        /// user through the same message box.
        /// </summary>
        private void tsmExportarXml_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (bdsCFeComplementar.Current != null)
                {
                    var caminhoArquivos = ClsConfig.LocalArquivosSAT;

                    var cfe = (JalneRo.Comercial.Caixa.ClsCaixaCFeMFe)bdsCFeComplementar.Current;
                    var xml = cfe.XmlAutorizadoCFe;

                    // The exported file is named after the access key plus ".xml" in the SAT files
                    // folder.
                    ClsStatica.SalvarStringEmArquivo(cfe.XmlAutorizadoCFe, caminhoArquivos, cfe.ChaveAcessoCFe + ".xml");
                    // Shown only after the file write returned, because any exception from the
                    // cast or the write jumps straight to the catch.
                    FrmMensagem.ShowMsg("XML exportado com sucesso", "Exportar XML CF-e/SAT");
                }
                else
                    throw new Exception("Nenhum CF-e complementar selecionado.");
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            // The catch handles every exception, so the cursor is always restored here.
            Cursor.Current = Cursors.Default;
        }

        private void btnAbrirLocalGeracaoArquivos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Opens the configured SAT folder in the shell. Errors such as a missing folder
                // are shown to the user.
                System.Diagnostics.Process.Start(ClsConfig.LocalArquivosSAT);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the base receipt for the issue dialog. It starts from the original sale receipt
        /// of _caixa and uses the newest complementary receipt instead when one exists.
        /// </summary>
        private void tsmNovo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var caminhoArquivos = ClsConfig.LocalArquivosSATImpressaoTemporaria;
                var arquivo = _caixa.GetCFeSat().ChaveAcessoCFe + ".xml";

                ClsStatica.SalvarStringEmArquivo(_caixa.GetCFeSat().XmlAutorizadoCFe, caminhoArquivos, arquivo);

                // ConverteFromXml reads from a path, so the stored XML is first written to the
                // temporary print folder under its access key.
                var cfe = Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSat.ConverteFromXml(Path.Combine(caminhoArquivos, arquivo));

                // When a complementary receipt already exists for this register, the newest one
                // becomes the base instead of the original sale receipt.
                var cfeUltimo = CarregarUltimoCFeComplementarEmitido(_caixa.GetId());
                if (cfeUltimo != null)
                    cfe = cfeUltimo;

                // ShowDialog blocks until the dialog closes, so the finally block below only runs
                // once the user is done with it.
                FrmVisualizarItensCFeComplementar frm = new FrmVisualizarItensCFeComplementar(_caixa, cfe);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Reloads after the dialog closes so a receipt issued there appears in the grid.
                CarregarCFes();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns null when the register has no complementary receipts. Otherwise it returns the
        /// one with the latest emission time.
        /// </summary>
        private JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSat CarregarUltimoCFeComplementarEmitido(long IdCaixaOrigem)
        {
            // Stays null when Get returns nothing. The null-conditional on the return then yields
            // null instead of sorting an empty list.
            List<JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSat> cfes = null;
            // Uses the same argument pattern as the grid's load, filtered by the caixa id passed
            // in.
            var cfesCompl = ClsCaixaCFeMFe.Get(null, true, null, IdCaixaOrigem, null, null);
            // For example, if Get returns receipts emitted at 10:00, 10:05 and 09:50, all three
            // files are written and parsed. The list is then sorted to 09:50, 10:00, 10:05, and
            // the 10:05 receipt is returned.
            if (cfesCompl.Count > 0)
            {
                cfes = new List<CFeSat.ClsCFeSat>();
                cfesCompl.ForEach(it =>
                {
                    // Every receipt is written to the same temporary print folder that
                    // tsmNovo_Click uses, so a file for the same key is written again each time.
                    var caminhoArquivos = ClsConfig.LocalArquivosSATImpressaoTemporaria;
                    var arquivo = it.ChaveAcessoCFe + ".xml";

                    // Each receipt goes through a file named by its access key, because
                    // ConverteFromXml only accepts a path.
                    ClsStatica.SalvarStringEmArquivo(it.XmlAutorizadoCFe, caminhoArquivos, arquivo);

                    var cfe = Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSat.ConverteFromXml(Path.Combine(caminhoArquivos, arquivo));
                    cfes.Add(cfe);
                });
            }

            // OrderBy is stable, so with equal emission times the last one returned by Get wins.
            return cfes?.OrderBy(it => it.DataHoraEmissao).ToList().LastOrDefault();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The button reuses the menu item's handler so both paths behave the same.
            tsmNovo.PerformClick();
        }

        /// <summary>
        /// Cancels the newest receipt through the SAT device and then saves the cancellation data
        /// onto that receipt's record.
        /// </summary>
        private void btnCancelarUltimoCFeComplementar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (bdsCFeComplementar.Current != null)
                {
                    // Cancels the most recently emitted receipt in the whole loaded list, not the
                    // selected row. The selection check above only makes sure the list is not
                    // empty.
                    var cfe = ((List<JalneRo.Comercial.Caixa.ClsCaixaCFeMFe>)this.bdsCFeComplementar.DataSource)
                        .OrderBy(it => it.DataHoraEmissaoCFe)
                        .LastOrDefault();

                    // The callback reports failure through pErroOcorrido and always calls
                    // pMetodoConcluido in finally, so the progress display ends whether
                    // cancellation succeeds or fails.
                    ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                    {
                        try
                        {
                            // pStatusChanged sends this text to ClsAndamentoThread's progress
                            // display while the device call runs.
                            pStatusChanged("Cancelando CF-e/SAT");

                            // The register id is padded to three digits, so 7 becomes "007". When
                            // there is no current register, "001" is used.
                            var builder = ClsCFeCancelamentoBuilder.Builder()
                                .SetIdentificacaoCFe(ClsConfig.PafDesenvolvedoraCNPJ, 
                                    ClsConfigNegociacao.GetInstancia().GetCaixaAtual()?.GetId().ToString("000") ?? "001")
                                .SetChaveCancelamento(cfe.ChaveAcessoCFe);

                            // MontarXml turns the identification and cancellation key set above
                            // into the request XML that is sent with the key below.
                            String xml = builder.MontarXml();

                            var retorno = ClsSat.GetInstancia().CancelarUltimaVenda(cfe.ChaveAcessoCFe, xml);
                            // Validar runs before any field is changed, so a failed return from
                            // the device leaves the stored receipt untouched.
                            retorno.Validar();

                            // Both fields come from the same device return: ArquivoCFe becomes the
                            // cancellation XML and ChaveConsulta the cancellation key.
                            cfe.Apply(it =>
                            {
                                it.XmlCanceladoCfe = retorno.ArquivoCFe;
                                it.ChaveAcessoCanceladoCFe = retorno.ChaveConsulta;
                            });

                            // Persists the cancellation XML and key only after both were set from
                            // the device's return.
                            cfe.UpdateDadosCancelamento();

                        }
                        catch (Exception ex)
                        {
                            // Records the message under a fixed source name before handing the
                            // exception to pErroOcorrido.
                            JalneRo.Padroes.ClsErrosLog.RegistrarErro(ex.Message, "FrmCFeComplementar.tsmCancelarCFe_Click");
                            pErroOcorrido(ex);
                        }
                        finally
                        {
                            pMetodoConcluido();
                        }
                    });

                    FrmMensagem.ShowMsg("CF-e complementar cancelado com sucesso.", "CF-e Complementar");
                }
                else
                    throw new Exception("Nenhum CF-e complementar selecionado.");
            }
            catch (Exception ex)
            {
                // Reached when the list is empty, or when code before or around Executar throws.
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // The list is reloaded in finally, so the grid and button states reflect the
                // database even after a failure.
                CarregarCFes();
            }
            // Runs after the finally reload, so the wait cursor stays up until the grid has been
            // refreshed.
            Cursor.Current = Cursors.Default;
        }

        private void btnExportarXml_Click(object sender, EventArgs e)
        {
            // The button reuses the menu item's handler so both paths behave the same.
            tsmExportarXml.PerformClick();
        }

        /// <summary>
        /// Disposes components only on managed disposal, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. dtgCFes reads from bdsCFeComplementar, and the context menu holds
        /// the Novo and Exportar XML items. The form size is fixed at 816 by 489 because its
        /// minimum and maximum sizes match.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtgCFes = new DevExpress.XtraGrid.GridControl();
            this.cmsOpcoes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportarXml = new System.Windows.Forms.ToolStripMenuItem();
            this.bdsCFeComplementar = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroCFe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroSerieSat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChaveAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraEmissaoFormatado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAbrirLocalGeracaoArquivos = new FenvoVex.Componentes.ButtonDefault();
            this.btnExportarXml = new FenvoVex.Componentes.ButtonDefault();
            this.btnCancelarUltimoCFeComplementar = new FenvoVex.Componentes.ButtonDefault();
            this.btnNovo = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCFes)).BeginInit();
            this.cmsOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeComplementar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 420);
            this.pnlDefault.Size = new System.Drawing.Size(800, 30);
            // 
            // dtgCFes
            // 
            this.dtgCFes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCFes.ContextMenuStrip = this.cmsOpcoes;
            this.dtgCFes.DataSource = this.bdsCFeComplementar;
            this.dtgCFes.Location = new System.Drawing.Point(12, 12);
            this.dtgCFes.MainView = this.gridView1;
            this.dtgCFes.Name = "dtgCFes";
            this.dtgCFes.ShowOnlyPredefinedDetails = true;
            this.dtgCFes.Size = new System.Drawing.Size(776, 356);
            this.dtgCFes.TabIndex = 3;
            this.dtgCFes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cmsOpcoes
            // 
            this.cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNovo,
            this.tsmExportarXml});
            this.cmsOpcoes.Name = "cmsOpcoes";
            this.cmsOpcoes.Size = new System.Drawing.Size(146, 48);
            // 
            // tsmNovo
            // 
            this.tsmNovo.Name = "tsmNovo";
            this.tsmNovo.Size = new System.Drawing.Size(145, 22);
            this.tsmNovo.Text = "Novo";
            this.tsmNovo.Click += new System.EventHandler(this.tsmNovo_Click);
            // 
            // tsmExportarXml
            // 
            this.tsmExportarXml.Name = "tsmExportarXml";
            this.tsmExportarXml.Size = new System.Drawing.Size(145, 22);
            this.tsmExportarXml.Text = "Exportar XML";
            this.tsmExportarXml.Click += new System.EventHandler(this.tsmExportarXml_Click);
            // 
            // bdsCFeComplementar
            // 
            this.bdsCFeComplementar.DataSource = typeof(JalneRo.Comercial.Caixa.ClsCaixaCFeSat);
            this.bdsCFeComplementar.SupportsSorting_User = true;
            // 
            // gridView1
            // 
            this.gridView1.ActiveFilterEnabled = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroCFe,
            this.colNumeroSerieSat,
            this.colChaveAcesso,
            this.colDataHoraEmissaoFormatado});
            this.gridView1.GridControl = this.dtgCFes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.ShowClearButton = false;
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsFind.ShowSearchNavButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNumeroCFe
            // 
            this.colNumeroCFe.Caption = "Número CF-e";
            this.colNumeroCFe.FieldName = "NumeroCFe";
            this.colNumeroCFe.Name = "colNumeroCFe";
            this.colNumeroCFe.OptionsColumn.AllowEdit = false;
            this.colNumeroCFe.Visible = true;
            this.colNumeroCFe.VisibleIndex = 0;
            this.colNumeroCFe.Width = 80;
            // 
            // colNumeroSerieSat
            // 
            this.colNumeroSerieSat.Caption = "Série SAT";
            this.colNumeroSerieSat.FieldName = "NumeroSerieSat";
            this.colNumeroSerieSat.Name = "colNumeroSerieSat";
            this.colNumeroSerieSat.OptionsColumn.AllowEdit = false;
            this.colNumeroSerieSat.Visible = true;
            this.colNumeroSerieSat.VisibleIndex = 1;
            this.colNumeroSerieSat.Width = 90;
            // 
            // colChaveAcesso
            // 
            this.colChaveAcesso.Caption = "Chave Acesso";
            this.colChaveAcesso.FieldName = "ChaveAcessoSatFormatada";
            this.colChaveAcesso.Name = "colChaveAcesso";
            this.colChaveAcesso.OptionsColumn.AllowEdit = false;
            this.colChaveAcesso.Visible = true;
            this.colChaveAcesso.VisibleIndex = 2;
            this.colChaveAcesso.Width = 285;
            // 
            // colDataHoraEmissaoFormatado
            // 
            this.colDataHoraEmissaoFormatado.Caption = "Data Emissão";
            this.colDataHoraEmissaoFormatado.DisplayFormat.FormatString = "Data Emissão";
            this.colDataHoraEmissaoFormatado.FieldName = "DataHoraEmissaoSat";
            this.colDataHoraEmissaoFormatado.Name = "colDataHoraEmissaoFormatado";
            this.colDataHoraEmissaoFormatado.OptionsColumn.AllowEdit = false;
            this.colDataHoraEmissaoFormatado.OptionsColumn.ReadOnly = true;
            this.colDataHoraEmissaoFormatado.Visible = true;
            this.colDataHoraEmissaoFormatado.VisibleIndex = 3;
            this.colDataHoraEmissaoFormatado.Width = 100;
            // 
            // btnAbrirLocalGeracaoArquivos
            // 
            this.btnAbrirLocalGeracaoArquivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbrirLocalGeracaoArquivos.AutoState_User = true;
            this.btnAbrirLocalGeracaoArquivos.EnabledAnteriorBusca = false;
            this.btnAbrirLocalGeracaoArquivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirLocalGeracaoArquivos.Image = global::JalneRo.Properties.Resources.folder_16;
            this.btnAbrirLocalGeracaoArquivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAbrirLocalGeracaoArquivos.Location = new System.Drawing.Point(12, 422);
            this.btnAbrirLocalGeracaoArquivos.Name = "btnAbrirLocalGeracaoArquivos";
            this.btnAbrirLocalGeracaoArquivos.Size = new System.Drawing.Size(164, 23);
            this.btnAbrirLocalGeracaoArquivos.TabIndex = 19;
            this.btnAbrirLocalGeracaoArquivos.Text = "Local de geração dos arquivos...";
            this.btnAbrirLocalGeracaoArquivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAbrirLocalGeracaoArquivos.UseVisualStyleBackColor = true;
            this.btnAbrirLocalGeracaoArquivos.Click += new System.EventHandler(this.btnAbrirLocalGeracaoArquivos_Click);
            // 
            // btnExportarXml
            // 
            this.btnExportarXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarXml.AutoState_User = true;
            this.btnExportarXml.EnabledAnteriorBusca = false;
            this.btnExportarXml.Location = new System.Drawing.Point(675, 374);
            this.btnExportarXml.Name = "btnExportarXml";
            this.btnExportarXml.Size = new System.Drawing.Size(113, 23);
            this.btnExportarXml.TabIndex = 2;
            this.btnExportarXml.Text = "&Exportar XML";
            this.btnExportarXml.UseVisualStyleBackColor = true;
            this.btnExportarXml.Click += new System.EventHandler(this.btnExportarXml_Click);
            // 
            // btnCancelarUltimoCFeComplementar
            // 
            this.btnCancelarUltimoCFeComplementar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarUltimoCFeComplementar.AutoState_User = true;
            this.btnCancelarUltimoCFeComplementar.EnabledAnteriorBusca = false;
            this.btnCancelarUltimoCFeComplementar.Location = new System.Drawing.Point(559, 374);
            this.btnCancelarUltimoCFeComplementar.Name = "btnCancelarUltimoCFeComplementar";
            this.btnCancelarUltimoCFeComplementar.Size = new System.Drawing.Size(113, 23);
            this.btnCancelarUltimoCFeComplementar.TabIndex = 1;
            this.btnCancelarUltimoCFeComplementar.Text = "&Cancelar último CF-e";
            this.btnCancelarUltimoCFeComplementar.UseVisualStyleBackColor = true;
            this.btnCancelarUltimoCFeComplementar.Click += new System.EventHandler(this.btnCancelarUltimoCFeComplementar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovo.AutoState_User = true;
            this.btnNovo.EnabledAnteriorBusca = false;
            this.btnNovo.Location = new System.Drawing.Point(443, 374);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(113, 23);
            this.btnNovo.TabIndex = 0;
            this.btnNovo.Text = "&Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // FrmCFeComplementar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnCancelarUltimoCFeComplementar);
            this.Controls.Add(this.btnExportarXml);
            this.Controls.Add(this.btnAbrirLocalGeracaoArquivos);
            this.Controls.Add(this.dtgCFes);
            this.MaximumSize = new System.Drawing.Size(816, 489);
            this.MinimumSize = new System.Drawing.Size(816, 489);
            this.Name = "FrmCFeComplementar";
            this.Text = "CF-e Complementar";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgCFes, 0);
            this.Controls.SetChildIndex(this.btnAbrirLocalGeracaoArquivos, 0);
            this.Controls.SetChildIndex(this.btnExportarXml, 0);
            this.Controls.SetChildIndex(this.btnCancelarUltimoCFeComplementar, 0);
            this.Controls.SetChildIndex(this.btnNovo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCFes)).EndInit();
            this.cmsOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeComplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl dtgCFes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private FenvoVex.Componentes.BindingSourceDefault bdsCFeComplementar;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCFe;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroSerieSat;
        /// <summary>
        /// Shows ChaveAcessoSatFormatada, while exported files are named from ChaveAcessoCFe.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colChaveAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraEmissaoFormatado;
        private System.Windows.Forms.ContextMenuStrip cmsOpcoes;
        private System.Windows.Forms.ToolStripMenuItem tsmNovo;
        private System.Windows.Forms.ToolStripMenuItem tsmExportarXml;
        private FenvoVex.Componentes.ButtonDefault btnAbrirLocalGeracaoArquivos;
        private FenvoVex.Componentes.ButtonDefault btnExportarXml;
        private FenvoVex.Componentes.ButtonDefault btnCancelarUltimoCFeComplementar;
        private FenvoVex.Componentes.ButtonDefault btnNovo;
        /// <summary>
        /// Created first in InitializeComponent. The context menu and the binding source are
        /// constructed with it, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
