using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico
{
    public class FrmConfigTaxaServico : FrmModeloSimple
    {
        #region Atributos

        private FenvoVex.Componentes.DataGridViewChange dtgTaxasServico;
        private FenvoVex.Componentes.BindingSourceDefault bdsTaxasServico;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigTaxaServico;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelTaxasServico;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault TaxasSemanaisDisplay;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault obrigatorioOuOpcionalDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault inativoDataGridViewCheckBoxColumn;
        private IContainer components = null;
        #endregion
        #region Construtores
        public FrmConfigTaxaServico() : base(Eoperacao.Alterando, Usuario.EnumModulo.adm_config_taxa_servico)
        {
            InitializeComponent();

            //Não abre se a config da bares e restaurantes estiver desabilitada
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);

            #region Carrega os valores iniciais

            bdsConfigTaxaServico.DataSource = new ClsConfigTaxaServico(ClsTaxaServico.Get(true, ignorarConfiguracaoSemanal: true));

            #endregion
        }
        #endregion
        #region Eventos Clicks
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ClsConfigTaxaServico config = (ClsConfigTaxaServico)bdsConfigTaxaServico.Current;
                config.Upsert();
                MDI.RefreshEtapasConfiguracoesIniciais();
                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Salvar", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
        }
        #endregion
        #region Eventos Grid
        private void dtgTaxasServico_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmConfigTaxaServicoItem frmTaxaServico = new FrmConfigTaxaServicoItem();
                frmTaxaServico.btnConfirmarClick_User += delegate (object p1, EventArgs p2)
                {
                    bdsTaxasServico.Add(frmTaxaServico.TaxaServicoCurrent);
                };
                frmTaxaServico.ShowDialog();

                //Atualiza grid
                bdsTaxasServico.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Adicionar Taxa de Serviço", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void dtgTaxasServico_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmConfigTaxaServicoItem frmTaxaServico = new FrmConfigTaxaServicoItem((ClsTaxaServico)bdsTaxasServico.Current);
                frmTaxaServico.btnConfirmarClick_User += delegate (object p1, EventArgs p2)
                {
                    int indexAnterior = bdsTaxasServico.Position;
                    bdsTaxasServico.RemoveAt(indexAnterior);
                    bdsTaxasServico.Insert(indexAnterior, frmTaxaServico.TaxaServicoCurrent);
                };
                frmTaxaServico.ShowDialog(this);

                //Atualiza grid
                bdsTaxasServico.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Adicionar Taxa de Serviço", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void dtgTaxasServico_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                e.Cancel = true;

                ClsTaxaServico taxaServico = (ClsTaxaServico)bdsTaxasServico.Current;

                if (ClsTaxa<ClsTaxaServico>.VerificaTaxaUtilizada(taxaServico.GetId()))
                    throw new Exception($"A taxa \"{taxaServico.Nome}\" já foi utilizada e não pode ser excluída.");

                e.Cancel = !string.IsNullOrWhiteSpace(taxaServico.Nome) && FrmMensagem.ShowMsg($"Remover \"{taxaServico.Nome}\"?", "Remover Taxa de Serviço", EnumMensagemButtons.YesNo, EnumMensagemIcon.Error, pOwner: this) != EnumMensagemResult.Yes;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Remover Taxa de Serviço", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void dtgTaxasServico_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataGridViewRow row = dtgTaxasServico.Rows[e.RowIndex];

            ClsTaxaServico taxaServico = (ClsTaxaServico)row.DataBoundItem;

            //ESTADO INATIVO
            if (taxaServico.Inativo)
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
                e.CellStyle.ForeColor = Color.Gray;
                e.CellStyle.SelectionForeColor = Color.Gray;
            }
            else
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
                e.CellStyle.ForeColor = FenvoVex.ClsConfig.ColorBlackListItemDefault;
                e.CellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorBlackListItemDefault;
            }

            //Formatação da coluna Valor
            if (e.ColumnIndex == valorColumn.Index && !dtgTaxasServico.IsCurrentCellInEditMode)
            {
                e.CellStyle.Format = taxaServico.PercentualOuValor ? "0.00\\%" : "C2";
            }
        }
        #endregion

        #region Eventos Padrão

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Inicialização Interna

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgTaxasServico = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.TaxasSemanaisDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.inativoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.bdsTaxasServico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigTaxaServico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelTaxasServico = new FenvoVex.Componentes.UserControlInAltDel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTaxasServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTaxasServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigTaxaServico)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 236);
            this.pnlDefault.Size = new System.Drawing.Size(525, 30);
            // 
            // dtgTaxasServico
            // 
            this.dtgTaxasServico.AllowUserToAddRows = false;
            this.dtgTaxasServico.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgTaxasServico.AllowUserToResizeRows = false;
            this.dtgTaxasServico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgTaxasServico.AutoGenerateColumns = false;
            this.dtgTaxasServico.AutoState_User = true;
            this.dtgTaxasServico.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgTaxasServico.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgTaxasServico.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgTaxasServico.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTaxasServico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgTaxasServico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTaxasServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn,
            this.valorColumn,
            this.TaxasSemanaisDisplay,
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn,
            this.inativoDataGridViewCheckBoxColumn});
            this.dtgTaxasServico.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgTaxasServico.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgTaxasServico.DataSource = this.bdsTaxasServico;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTaxasServico.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgTaxasServico.EnabledAnteriorBusca = false;
            this.dtgTaxasServico.Location = new System.Drawing.Point(5, 5);
            this.dtgTaxasServico.Name = "dtgTaxasServico";
            this.dtgTaxasServico.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgTaxasServico.RowHeadersVisible = false;
            this.dtgTaxasServico.RowHeadersWidth = 25;
            this.dtgTaxasServico.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgTaxasServico.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgTaxasServico.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgTaxasServico.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgTaxasServico.Size = new System.Drawing.Size(515, 202);
            this.dtgTaxasServico.StandardTab = true;
            this.dtgTaxasServico.TabIndex = 0;
            this.dtgTaxasServico.TrataEventosCheckBoxCell_User = true;
            this.dtgTaxasServico.AddNewItem_User += new System.EventHandler(this.dtgTaxasServico_AddNewItem_User);
            this.dtgTaxasServico.UpdateItem_User += new System.EventHandler(this.dtgTaxasServico_UpdateItem_User);
            this.dtgTaxasServico.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgTaxasServico_RowRemoving_User);
            this.dtgTaxasServico.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgTaxasServico_CellFormatting);
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // valorColumn
            // 
            this.valorColumn.DataPropertyName = "Valor";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle3.NullValue = null;
            this.valorColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.valorColumn.ExportarParaExcel = true;
            this.valorColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Moeda;
            this.valorColumn.HeaderText = "Valor";
            this.valorColumn.Name = "valorColumn";
            this.valorColumn.Width = 80;
            // 
            // TaxasSemanaisDisplay
            // 
            this.TaxasSemanaisDisplay.DataPropertyName = "TaxasSemanaisDisplay";
            this.TaxasSemanaisDisplay.ExportarParaExcel = true;
            this.TaxasSemanaisDisplay.HeaderText = "Dias da semana";
            this.TaxasSemanaisDisplay.Name = "TaxasSemanaisDisplay";
            this.TaxasSemanaisDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TaxasSemanaisDisplay.Width = 174;
            // 
            // obrigatorioOuOpcionalDataGridViewCheckBoxColumn
            // 
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.DataPropertyName = "ObrigatorioOuOpcional";
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.HeaderText = "Obrigatória";
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.Name = "obrigatorioOuOpcionalDataGridViewCheckBoxColumn";
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.ToolTipText = "Se a taxa é obrigatória ou opcional";
            this.obrigatorioOuOpcionalDataGridViewCheckBoxColumn.Width = 83;
            // 
            // inativoDataGridViewCheckBoxColumn
            // 
            this.inativoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.inativoDataGridViewCheckBoxColumn.DataPropertyName = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.inativoDataGridViewCheckBoxColumn.HeaderText = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.Name = "inativoDataGridViewCheckBoxColumn";
            this.inativoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.inativoDataGridViewCheckBoxColumn.Width = 64;
            // 
            // bdsTaxasServico
            // 
            this.bdsTaxasServico.DataMember = "TaxaServicos";
            this.bdsTaxasServico.DataSource = this.bdsConfigTaxaServico;
            this.bdsTaxasServico.SupportsSorting_User = true;
            // 
            // bdsConfigTaxaServico
            // 
            this.bdsConfigTaxaServico.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico.ClsConfigTaxaServico);
            this.bdsConfigTaxaServico.SupportsSorting_User = true;
            // 
            // uscInAltDelTaxasServico
            // 
            this.uscInAltDelTaxasServico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelTaxasServico.AutoState_User = true;
            this.uscInAltDelTaxasServico.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelTaxasServico.EnabledAnteriorBusca = false;
            this.uscInAltDelTaxasServico.Location = new System.Drawing.Point(436, 209);
            this.uscInAltDelTaxasServico.Name = "uscInAltDelTaxasServico";
            this.uscInAltDelTaxasServico.Owner_User = this.dtgTaxasServico;
            this.uscInAltDelTaxasServico.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelTaxasServico.TabIndex = 1;
            this.uscInAltDelTaxasServico.TabStop = false;
            // 
            // FrmConfigTaxaServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 266);
            this.Controls.Add(this.uscInAltDelTaxasServico);
            this.Controls.Add(this.dtgTaxasServico);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(541, 305);
            this.Name = "FrmConfigTaxaServico";
            this.Text = "Taxas de Serviço";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgTaxasServico, 0);
            this.Controls.SetChildIndex(this.uscInAltDelTaxasServico, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTaxasServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTaxasServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigTaxaServico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
