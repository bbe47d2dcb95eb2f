namespace GarriLor.NFe
{
    public partial class FrmNFeBusca
    {
        /// <summary>
        /// Filters (number, series, model, recipient, issue and exit periods, origin, statuses) and
        /// the result grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaDestinatario = new FenvoVex.Componentes.UserControlBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodoDtSaida = new FenvoVex.Componentes.UserControlPeriodo();
            this.cmbOrigem = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkEmDigitacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAutorizada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkCancelada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkDenegada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkNaoConsultada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkOffline = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsNFe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDestinatario = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsOrigem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModelo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgNFe = new FenvoVex.Componentes.DataGridViewBusca();
            this.modeloDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeroNFeDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Serie = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataEmissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.situacaoNFeStringDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cFOPNaturezaOperacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colVersao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Text = "Número:";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(60, 16);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(80, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(150, 19);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Text = "Série:";
            // 
            // txtSerie
            // 
            this.txtSerie.AutoState_User = true;
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Location = new System.Drawing.Point(190, 16);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(40, 20);
            this.txtSerie.TabIndex = 2;
            // 
            // labelDefault46
            // 
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(240, 19);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Text = "Modelo:";
            // 
            // cmbModelo
            // 
            this.cmbModelo.AutoState_User = true;
            this.cmbModelo.EnabledAnteriorBusca = false;
            this.cmbModelo.Location = new System.Drawing.Point(290, 16);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(90, 21);
            this.cmbModelo.TabIndex = 3;
            this.cmbModelo.FormattingEnabled = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 44);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Text = "Destinatário:";
            // 
            // uscBuscaDestinatario
            // 
            this.uscBuscaDestinatario.AutoState_User = true;
            this.uscBuscaDestinatario.EnabledAnteriorBusca = false;
            this.uscBuscaDestinatario.Location = new System.Drawing.Point(80, 41);
            this.uscBuscaDestinatario.Name = "uscBuscaDestinatario";
            this.uscBuscaDestinatario.Size = new System.Drawing.Size(300, 22);
            this.uscBuscaDestinatario.TabIndex = 4;
            this.uscBuscaDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDestinatario, "NomeDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaDestinatario.MostrarBotao = true;
            this.uscBuscaDestinatario.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaDestinatario_Buscando_User);
            this.uscBuscaDestinatario.Limpar_User += new System.EventHandler(this.uscBuscaDestinatario_Limpar_User);
            this.uscBuscaDestinatario.Visualizar_User += new System.EventHandler(this.uscBuscaDestinatario_Visualizar_User);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(390, 19);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Text = "Emissão:";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(450, 14);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(230, 24);
            this.uscPeriodo.TabIndex = 5;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(390, 44);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Text = "Saída:";
            // 
            // uscPeriodoDtSaida
            // 
            this.uscPeriodoDtSaida.AutoState_User = true;
            this.uscPeriodoDtSaida.EnabledAnteriorBusca = false;
            this.uscPeriodoDtSaida.Location = new System.Drawing.Point(450, 40);
            this.uscPeriodoDtSaida.Name = "uscPeriodoDtSaida";
            this.uscPeriodoDtSaida.Size = new System.Drawing.Size(230, 24);
            this.uscPeriodoDtSaida.TabIndex = 6;
            // 
            // 
            // 
            // cmbOrigem
            // 
            this.cmbOrigem.AutoState_User = true;
            this.cmbOrigem.EnabledAnteriorBusca = false;
            this.cmbOrigem.Location = new System.Drawing.Point(80, 67);
            this.cmbOrigem.Name = "cmbOrigem";
            this.cmbOrigem.Size = new System.Drawing.Size(160, 21);
            this.cmbOrigem.TabIndex = 7;
            this.cmbOrigem.DataSource = this.bdsOrigem;
            this.cmbOrigem.DisplayMember = "ColumnNameOrAlias";
            this.cmbOrigem.FormattingEnabled = true;
            // 
            // chkEmDigitacao
            // 
            this.chkEmDigitacao.AutoSize = true;
            this.chkEmDigitacao.AutoState_User = true;
            this.chkEmDigitacao.EnabledAnteriorBusca = false;
            this.chkEmDigitacao.Location = new System.Drawing.Point(250, 69);
            this.chkEmDigitacao.Name = "chkEmDigitacao";
            this.chkEmDigitacao.TabIndex = 8;
            this.chkEmDigitacao.Text = "Em digitação";
            this.chkEmDigitacao.UseVisualStyleBackColor = true;
            // 
            // chkAutorizada
            // 
            this.chkAutorizada.AutoSize = true;
            this.chkAutorizada.AutoState_User = true;
            this.chkAutorizada.EnabledAnteriorBusca = false;
            this.chkAutorizada.Location = new System.Drawing.Point(345, 69);
            this.chkAutorizada.Name = "chkAutorizada";
            this.chkAutorizada.TabIndex = 9;
            this.chkAutorizada.Text = "Autorizada";
            this.chkAutorizada.UseVisualStyleBackColor = true;
            // 
            // chkCancelada
            // 
            this.chkCancelada.AutoSize = true;
            this.chkCancelada.AutoState_User = true;
            this.chkCancelada.EnabledAnteriorBusca = false;
            this.chkCancelada.Location = new System.Drawing.Point(430, 69);
            this.chkCancelada.Name = "chkCancelada";
            this.chkCancelada.TabIndex = 10;
            this.chkCancelada.Text = "Cancelada";
            this.chkCancelada.UseVisualStyleBackColor = true;
            // 
            // chkDenegada
            // 
            this.chkDenegada.AutoSize = true;
            this.chkDenegada.AutoState_User = true;
            this.chkDenegada.EnabledAnteriorBusca = false;
            this.chkDenegada.Location = new System.Drawing.Point(6, 92);
            this.chkDenegada.Name = "chkDenegada";
            this.chkDenegada.TabIndex = 11;
            this.chkDenegada.Text = "Denegada";
            this.chkDenegada.UseVisualStyleBackColor = true;
            // 
            // chkNaoConsultada
            // 
            this.chkNaoConsultada.AutoSize = true;
            this.chkNaoConsultada.AutoState_User = true;
            this.chkNaoConsultada.EnabledAnteriorBusca = false;
            this.chkNaoConsultada.Location = new System.Drawing.Point(90, 92);
            this.chkNaoConsultada.Name = "chkNaoConsultada";
            this.chkNaoConsultada.TabIndex = 12;
            this.chkNaoConsultada.Text = "Não consultada";
            this.chkNaoConsultada.UseVisualStyleBackColor = true;
            // 
            // chkOffline
            // 
            this.chkOffline.AutoSize = true;
            this.chkOffline.AutoState_User = true;
            this.chkOffline.EnabledAnteriorBusca = false;
            this.chkOffline.Location = new System.Drawing.Point(200, 92);
            this.chkOffline.Name = "chkOffline";
            this.chkOffline.TabIndex = 13;
            this.chkOffline.Text = "Offline";
            this.chkOffline.UseVisualStyleBackColor = true;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "ModeloNFeOuNFCeDisplay";
            this.modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            this.modeloDataGridViewTextBoxColumn.ReadOnly = true;
            this.modeloDataGridViewTextBoxColumn.Width = 55;
            // 
            // numeroNFeDisplayDataGridViewTextBoxColumn
            // 
            this.numeroNFeDisplayDataGridViewTextBoxColumn.DataPropertyName = "NumeroNFeDisplay";
            this.numeroNFeDisplayDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroNFeDisplayDataGridViewTextBoxColumn.Name = "numeroNFeDisplayDataGridViewTextBoxColumn";
            this.numeroNFeDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroNFeDisplayDataGridViewTextBoxColumn.Width = 85;
            // 
            // Serie
            // 
            this.Serie.DataPropertyName = "Serie";
            this.Serie.HeaderText = "Série";
            this.Serie.Name = "Serie";
            this.Serie.ReadOnly = true;
            this.Serie.Width = 40;
            // 
            // nomeDisplayDestinatarioDataGridViewTextBoxColumn
            // 
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.DataPropertyName = "NomeDisplayDestinatario";
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.HeaderText = "Destinatário";
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.Name = "nomeDisplayDestinatarioDataGridViewTextBoxColumn";
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.Width = 200;
            // 
            // dataEmissaoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissao";
            this.dataEmissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Name = "dataEmissaoDataGridViewTextBoxColumn";
            this.dataEmissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEmissaoDataGridViewTextBoxColumn.Width = 110;
            // 
            // situacaoNFeStringDataGridViewTextBoxColumn
            // 
            this.situacaoNFeStringDataGridViewTextBoxColumn.DataPropertyName = "SituacaoNFeString";
            this.situacaoNFeStringDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoNFeStringDataGridViewTextBoxColumn.Name = "situacaoNFeStringDataGridViewTextBoxColumn";
            this.situacaoNFeStringDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoNFeStringDataGridViewTextBoxColumn.Width = 90;
            // 
            // cFOPNaturezaOperacaoDataGridViewTextBoxColumn
            // 
            this.cFOPNaturezaOperacaoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoNaturezaOperacao";
            this.cFOPNaturezaOperacaoDataGridViewTextBoxColumn.HeaderText = "Natureza da operação";
            this.cFOPNaturezaOperacaoDataGridViewTextBoxColumn.Name = "cFOPNaturezaOperacaoDataGridViewTextBoxColumn";
            this.cFOPNaturezaOperacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cFOPNaturezaOperacaoDataGridViewTextBoxColumn.Width = 150;
            // 
            // valorTotalDataGridViewTextBoxColumn
            // 
            this.valorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn.HeaderText = "Valor total";
            this.valorTotalDataGridViewTextBoxColumn.Name = "valorTotalDataGridViewTextBoxColumn";
            this.valorTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn.Width = 85;
            this.valorTotalDataGridViewTextBoxColumn.DefaultCellStyle.Format = "N2";
            // 
            // colVersao
            // 
            this.colVersao.DataPropertyName = "Versao";
            this.colVersao.HeaderText = "Versão";
            this.colVersao.Name = "colVersao";
            this.colVersao.ReadOnly = true;
            this.colVersao.Width = 45;
            // 
            // dtgNFe
            // 
            this.dtgNFe.AllowUserToAddRows = false;
            this.dtgNFe.AutoGenerateColumns = false;
            this.dtgNFe.AutoState_User = true;
            this.dtgNFe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.modeloDataGridViewTextBoxColumn, this.numeroNFeDisplayDataGridViewTextBoxColumn, this.Serie, this.nomeDisplayDestinatarioDataGridViewTextBoxColumn, this.dataEmissaoDataGridViewTextBoxColumn, this.situacaoNFeStringDataGridViewTextBoxColumn, this.cFOPNaturezaOperacaoDataGridViewTextBoxColumn, this.valorTotalDataGridViewTextBoxColumn, this.colVersao });
            this.bdsNFe.DataSource = typeof(GarriLor.NFe.ClsNFe);
            this.dtgNFe.DataSource = this.bdsNFe;
            this.dtgNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgNFe.EnabledAnteriorBusca = false;
            this.dtgNFe.Name = "dtgNFe";
            this.dtgNFe.MultiSelect = false;
            this.dtgNFe.ReadOnly = true;
            this.dtgNFe.TabIndex = 0;
            this.gbxFiltros.Size = new System.Drawing.Size(690, 118);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.txtNumero);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.txtSerie);
            this.gbxFiltros.Controls.Add(this.labelDefault46);
            this.gbxFiltros.Controls.Add(this.cmbModelo);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.uscBuscaDestinatario);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.uscPeriodoDtSaida);
            this.gbxFiltros.Controls.Add(this.cmbOrigem);
            this.gbxFiltros.Controls.Add(this.chkEmDigitacao);
            this.gbxFiltros.Controls.Add(this.chkAutorizada);
            this.gbxFiltros.Controls.Add(this.chkCancelada);
            this.gbxFiltros.Controls.Add(this.chkDenegada);
            this.gbxFiltros.Controls.Add(this.chkNaoConsultada);
            this.gbxFiltros.Controls.Add(this.chkOffline);
            this.gbxResultadosBusca.Location = new System.Drawing.Point(4, 124);
            this.gbxResultadosBusca.Size = new System.Drawing.Size(690, 300);
            this.gbxResultadosBusca.Controls.Add(this.dtgNFe);
            this.pnlDefault.Location = new System.Drawing.Point(0, 428);
            this.ClientSize = new System.Drawing.Size(698, 458);
            this.Name = "FrmNFeBusca";
            this.Text = "Busca de NF-e/NFC-e";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
