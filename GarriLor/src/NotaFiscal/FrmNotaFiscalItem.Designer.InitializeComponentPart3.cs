/*
 * Sets layout, tab order and bindings for tax-tab controls, tying most to bdsItem properties.
 */
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using System;
using System.Windows.Forms;

namespace GarriLor.NotaFiscal
{
    public partial class FrmNotaFiscalItem : FrmNotaFiscalItemDefault
    {
        #region CompontenteUsuario

        /// <summary>
        /// tlpTributos stacks twelve fixed-height rows, alternating a 25-pixel header row and its
        /// tax panel.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // txtDescricaoANP
            // 
            this.txtDescricaoANP.Location = new System.Drawing.Point(95, 40);
            this.txtDescricaoANP.MaxLength = 95;
            this.txtDescricaoANP.Name = "txtDescricaoANP";
            this.txtDescricaoANP.Size = new System.Drawing.Size(240, 20);
            this.txtDescricaoANP.TabIndex = 3;
            this.txtDescricaoANP.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtDescricaoANP.ValorPadrao_User = "0";
            // 
            // labelDefault47
            // 
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(6, 43);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(83, 13);
            this.labelDefault47.TabIndex = 2;
            this.labelDefault47.Text = "Descrição ANP:";
            this.ttpItemNFe.SetToolTip(this.labelDefault47, "Descrição do produto conforme ANP");
            // 
            // txtCodigoANP
            // 
            this.txtCodigoANP.AutoState_User = true;
            this.txtCodigoANP.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigoANP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CodigoAnp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoANP.EnabledAnteriorBusca = false;
            this.txtCodigoANP.Location = new System.Drawing.Point(95, 14);
            this.txtCodigoANP.MaxLength = 9;
            this.txtCodigoANP.Name = "txtCodigoANP";
            this.txtCodigoANP.Size = new System.Drawing.Size(82, 20);
            this.txtCodigoANP.TabIndex = 1;
            this.txtCodigoANP.Text = "0";
            this.txtCodigoANP.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtCodigoANP.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(21, 17);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(68, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Código ANP:";
            this.ttpItemNFe.SetToolTip(this.labelDefault4, "Código de produto da ANP");
            // 
            // tbpTributos
            // 
            this.tbpTributos.AutoState_User = true;
            this.tbpTributos.BackColor = System.Drawing.Color.Transparent;
            this.tbpTributos.Controls.Add(this.gbxCabecalhoTributos);
            this.tbpTributos.Controls.Add(this.gbxTributos);
            this.tbpTributos.EnabledAnteriorBusca = false;
            this.tbpTributos.Location = new System.Drawing.Point(4, 22);
            this.tbpTributos.Name = "tbpTributos";
            this.tbpTributos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTributos.Size = new System.Drawing.Size(646, 404);
            this.tbpTributos.TabIndex = 1;
            this.tbpTributos.Text = "Tributos";
            this.tbpTributos.UseVisualStyleBackColor = true;
            // 
            // gbxCabecalhoTributos
            // 
            this.gbxCabecalhoTributos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCabecalhoTributos.AutoState_User = true;
            this.gbxCabecalhoTributos.Controls.Add(this.txtIncidenciaTributaria);
            this.gbxCabecalhoTributos.Controls.Add(this.labelDefault9);
            this.gbxCabecalhoTributos.Controls.Add(this.txtTotalTrib);
            this.gbxCabecalhoTributos.Controls.Add(this.lblTotalTrib);
            this.gbxCabecalhoTributos.Controls.Add(this.txtRegime);
            this.gbxCabecalhoTributos.Controls.Add(this.labelDefault15);
            this.gbxCabecalhoTributos.Controls.Add(this.rdbIssqn);
            this.gbxCabecalhoTributos.Controls.Add(this.rdbIcms);
            this.gbxCabecalhoTributos.EnabledAnteriorBusca = false;
            this.gbxCabecalhoTributos.Location = new System.Drawing.Point(6, -2);
            this.gbxCabecalhoTributos.Name = "gbxCabecalhoTributos";
            this.gbxCabecalhoTributos.Size = new System.Drawing.Size(634, 47);
            this.gbxCabecalhoTributos.TabIndex = 0;
            this.gbxCabecalhoTributos.TabStop = false;
            // 
            // txtIncidenciaTributaria
            // 
            this.txtIncidenciaTributaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIncidenciaTributaria.AutoState_User = false;
            this.txtIncidenciaTributaria.BackColor = System.Drawing.SystemColors.Control;
            this.txtIncidenciaTributaria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "IncidenciaTributariaDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtIncidenciaTributaria.EnabledAnteriorBusca = false;
            this.txtIncidenciaTributaria.Location = new System.Drawing.Point(151, 22);
            this.txtIncidenciaTributaria.Name = "txtIncidenciaTributaria";
            this.txtIncidenciaTributaria.ReadOnly = true;
            this.txtIncidenciaTributaria.Size = new System.Drawing.Size(407, 20);
            this.txtIncidenciaTributaria.TabIndex = 6;
            this.txtIncidenciaTributaria.TabStop = false;
            this.txtIncidenciaTributaria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtIncidenciaTributaria.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(148, 8);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(106, 13);
            this.labelDefault9.TabIndex = 5;
            this.labelDefault9.Text = "Incidência Tributária:";
            // 
            // txtTotalTrib
            // 
            this.txtTotalTrib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalTrib.AutoState_User = false;
            this.txtTotalTrib.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalTrib.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorTotalTributos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalTrib.EnabledAnteriorBusca = false;
            this.txtTotalTrib.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.DuasCasasDecimaisPTBR;
            this.txtTotalTrib.Location = new System.Drawing.Point(562, 22);
            this.txtTotalTrib.Name = "txtTotalTrib";
            this.txtTotalTrib.ReadOnly = true;
            this.txtTotalTrib.Size = new System.Drawing.Size(67, 20);
            this.txtTotalTrib.TabIndex = 4;
            this.txtTotalTrib.TabStop = false;
            this.txtTotalTrib.Text = "0";
            this.txtTotalTrib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalTrib.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtTotalTrib.ValorPadrao_User = "0";
            // 
            // lblTotalTrib
            // 
            this.lblTotalTrib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalTrib.AutoSize = true;
            this.lblTotalTrib.AutoState_User = true;
            this.lblTotalTrib.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalTrib.EnabledAnteriorBusca = false;
            this.lblTotalTrib.Location = new System.Drawing.Point(559, 8);
            this.lblTotalTrib.Name = "lblTotalTrib";
            this.lblTotalTrib.Size = new System.Drawing.Size(70, 13);
            this.lblTotalTrib.TabIndex = 3;
            this.lblTotalTrib.Text = "Tot. Trib. R$:";
            this.ttpItemNFe.SetToolTip(this.lblTotalTrib, "Valor aproximado total de tributos federais, estaduais e municipais");
            // 
            // txtRegime
            // 
            this.txtRegime.AutoState_User = false;
            this.txtRegime.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "RegimeTributario", true));
            this.txtRegime.EnabledAnteriorBusca = false;
            this.txtRegime.Location = new System.Drawing.Point(66, 22);
            this.txtRegime.Name = "txtRegime";
            this.txtRegime.ReadOnly = true;
            this.txtRegime.Size = new System.Drawing.Size(81, 20);
            this.txtRegime.TabIndex = 2;
            this.txtRegime.TabStop = false;
            this.txtRegime.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtRegime.ValorPadrao_User = "0";
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new System.Drawing.Point(63, 8);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(46, 13);
            this.labelDefault15.TabIndex = 2;
            this.labelDefault15.Text = "Regime:";
            // 
            // rdbIssqn
            // 
            this.rdbIssqn.AutoSize = true;
            this.rdbIssqn.AutoState_User = true;
            this.rdbIssqn.BackColor = System.Drawing.Color.Transparent;
            this.rdbIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "IsISSQN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbIssqn.EnabledAnteriorBusca = false;
            this.rdbIssqn.Location = new System.Drawing.Point(6, 27);
            this.rdbIssqn.Name = "rdbIssqn";
            this.rdbIssqn.Size = new System.Drawing.Size(58, 17);
            this.rdbIssqn.TabIndex = 1;
            this.rdbIssqn.TabStop = true;
            this.rdbIssqn.Text = "ISSQN";
            this.rdbIssqn.UseVisualStyleBackColor = true;
            // 
            // rdbIcms
            // 
            this.rdbIcms.AutoSize = true;
            this.rdbIcms.AutoState_User = true;
            this.rdbIcms.BackColor = System.Drawing.Color.Transparent;
            this.rdbIcms.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "IsICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbIcms.EnabledAnteriorBusca = false;
            this.rdbIcms.Location = new System.Drawing.Point(6, 10);
            this.rdbIcms.Name = "rdbIcms";
            this.rdbIcms.Size = new System.Drawing.Size(51, 17);
            this.rdbIcms.TabIndex = 0;
            this.rdbIcms.TabStop = true;
            this.rdbIcms.Text = "ICMS";
            this.rdbIcms.UseVisualStyleBackColor = true;
            // 
            // gbxTributos
            // 
            this.gbxTributos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxTributos.AutoState_User = true;
            this.gbxTributos.Controls.Add(this.pnlTributos);
            this.gbxTributos.EnabledAnteriorBusca = false;
            this.gbxTributos.Location = new System.Drawing.Point(6, 42);
            this.gbxTributos.Name = "gbxTributos";
            this.gbxTributos.Size = new System.Drawing.Size(634, 396);
            this.gbxTributos.TabIndex = 1;
            this.gbxTributos.TabStop = false;
            // 
            // pnlTributos
            // 
            this.pnlTributos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTributos.AutoScroll = true;
            this.pnlTributos.AutoState_User = true;
            this.pnlTributos.BackColor = System.Drawing.Color.Transparent;
            this.pnlTributos.Controls.Add(this.tlpTributos);
            this.pnlTributos.EnabledAnteriorBusca = false;
            this.pnlTributos.Location = new System.Drawing.Point(3, 9);
            this.pnlTributos.Name = "pnlTributos";
            this.pnlTributos.Size = new System.Drawing.Size(625, 382);
            this.pnlTributos.TabIndex = 0;
            // 
            // tlpTributos
            // 
            this.tlpTributos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTributos.AutoState_User = true;
            this.tlpTributos.BackColor = System.Drawing.Color.Transparent;
            this.tlpTributos.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpTributos.ColumnCount = 1;
            this.tlpTributos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTributos.Controls.Add(this.pnlCabecalhoIbsCbs, 0, 10);
            this.tlpTributos.Controls.Add(this.pnlISSQN, 0, 9);
            this.tlpTributos.Controls.Add(this.pnlPIS, 0, 5);
            this.tlpTributos.Controls.Add(this.pnlCabecalhoPis, 0, 4);
            this.tlpTributos.Controls.Add(this.pnlIPI, 0, 3);
            this.tlpTributos.Controls.Add(this.pnlCabecalhoIpi, 0, 2);
            this.tlpTributos.Controls.Add(this.pnlCabecalhoIcms, 0, 0);
            this.tlpTributos.Controls.Add(this.pnlICMS, 0, 1);
            this.tlpTributos.Controls.Add(this.pnlCabecalhoCofins, 0, 6);
            this.tlpTributos.Controls.Add(this.pnlCabecalhoIssqn, 0, 8);
            this.tlpTributos.Controls.Add(this.pnlCOFINS, 0, 7);
            this.tlpTributos.Controls.Add(this.pnlIbsCbs, 0, 11);
            this.tlpTributos.EnabledAnteriorBusca = false;
            this.tlpTributos.Location = new System.Drawing.Point(3, 3);
            this.tlpTributos.Name = "tlpTributos";
            this.tlpTributos.RowCount = 12;
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 283F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpTributos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpTributos.Size = new System.Drawing.Size(622, 342);
            this.tlpTributos.TabIndex = 1;
            this.tlpTributos.Tag = "284";
            // 
            // pnlCabecalhoIbsCbs
            // 
            this.pnlCabecalhoIbsCbs.AutoState_User = true;
            this.pnlCabecalhoIbsCbs.BackColor = System.Drawing.Color.Transparent;
            this.pnlCabecalhoIbsCbs.Controls.Add(this.labelDefault70);
            this.pnlCabecalhoIbsCbs.Controls.Add(this.labelDefault71);
            this.pnlCabecalhoIbsCbs.Controls.Add(this.labelDefault68);
            this.pnlCabecalhoIbsCbs.Controls.Add(this.btnExpandirIbsCbs);
            this.pnlCabecalhoIbsCbs.Controls.Add(this.labelDefault69);
            this.pnlCabecalhoIbsCbs.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItem, "IsICMS", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlCabecalhoIbsCbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCabecalhoIbsCbs.EnabledAnteriorBusca = false;
            this.pnlCabecalhoIbsCbs.Location = new System.Drawing.Point(4, 826);
            this.pnlCabecalhoIbsCbs.Name = "pnlCabecalhoIbsCbs";
            this.pnlCabecalhoIbsCbs.Size = new System.Drawing.Size(614, 19);
            this.pnlCabecalhoIbsCbs.TabIndex = 10;
            // 
            // labelDefault70
            // 
            this.labelDefault70.AutoSize = true;
            this.labelDefault70.AutoState_User = true;
            this.labelDefault70.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorCbs", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault70.EnabledAnteriorBusca = false;
            this.labelDefault70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault70.Location = new System.Drawing.Point(207, 4);
            this.labelDefault70.Name = "labelDefault70";
            this.labelDefault70.Size = new System.Drawing.Size(32, 13);
            this.labelDefault70.TabIndex = 10;
            this.labelDefault70.Text = "0,00";
            // 
            // labelDefault71
            // 
            this.labelDefault71.AutoSize = true;
            this.labelDefault71.AutoState_User = true;
            this.labelDefault71.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault71.EnabledAnteriorBusca = false;
            this.labelDefault71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault71.Location = new System.Drawing.Point(155, 4);
            this.labelDefault71.Name = "labelDefault71";
            this.labelDefault71.Size = new System.Drawing.Size(55, 13);
            this.labelDefault71.TabIndex = 9;
            this.labelDefault71.Text = "CBS R$:";
            // 
            // labelDefault68
            // 
            this.labelDefault68.AutoSize = true;
            this.labelDefault68.AutoState_User = true;
            this.labelDefault68.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorIbs", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault68.EnabledAnteriorBusca = false;
            this.labelDefault68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault68.Location = new System.Drawing.Point(74, 4);
            this.labelDefault68.Name = "labelDefault68";
            this.labelDefault68.Size = new System.Drawing.Size(32, 13);
            this.labelDefault68.TabIndex = 8;
            this.labelDefault68.Text = "0,00";
            // 
            // btnExpandirIbsCbs
            // 
            this.btnExpandirIbsCbs.AutoState_User = true;
            this.btnExpandirIbsCbs.EnabledAnteriorBusca = false;
            this.btnExpandirIbsCbs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExpandirIbsCbs.Location = new System.Drawing.Point(2, 0);
            this.btnExpandirIbsCbs.Margin = new System.Windows.Forms.Padding(0);
            this.btnExpandirIbsCbs.Name = "btnExpandirIbsCbs";
            this.btnExpandirIbsCbs.Size = new System.Drawing.Size(21, 20);
            this.btnExpandirIbsCbs.TabIndex = 0;
            this.btnExpandirIbsCbs.Text = "+";
            this.btnExpandirIbsCbs.UseVisualStyleBackColor = true;
            this.btnExpandirIbsCbs.Click += new System.EventHandler(this.btnExpandirIbsCbs_Click);
            // 
            // labelDefault69
            // 
            this.labelDefault69.AutoSize = true;
            this.labelDefault69.AutoState_User = true;
            this.labelDefault69.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault69.EnabledAnteriorBusca = false;
            this.labelDefault69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault69.Location = new System.Drawing.Point(26, 4);
            this.labelDefault69.Name = "labelDefault69";
            this.labelDefault69.Size = new System.Drawing.Size(51, 13);
            this.labelDefault69.TabIndex = 0;
            this.labelDefault69.Text = "IBS R$:";
            // 
            // pnlISSQN
            // 
            this.pnlISSQN.AutoState_User = true;
            this.pnlISSQN.BackColor = System.Drawing.Color.Transparent;
            this.pnlISSQN.Controls.Add(this.uscBuscaMunicipioIssqn);
            this.pnlISSQN.Controls.Add(this.cmbServicoIssqn);
            this.pnlISSQN.Controls.Add(this.labelDefault37);
            this.pnlISSQN.Controls.Add(this.cmbTributacaoIssqn);
            this.pnlISSQN.Controls.Add(this.labelDefault36);
            this.pnlISSQN.Controls.Add(this.txtAliquotaIssqn);
            this.pnlISSQN.Controls.Add(this.txtBcIssqn);
            this.pnlISSQN.Controls.Add(this.labelDefault39);
            this.pnlISSQN.Controls.Add(this.labelDefault38);
            this.pnlISSQN.Controls.Add(this.label18);
            this.pnlISSQN.Controls.Add(this.txtUfIssqn);
            this.pnlISSQN.Controls.Add(this.label20);
            this.pnlISSQN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlISSQN.EnabledAnteriorBusca = false;
            this.pnlISSQN.Location = new System.Drawing.Point(4, 705);
            this.pnlISSQN.Name = "pnlISSQN";
            this.pnlISSQN.Size = new System.Drawing.Size(614, 114);
            this.pnlISSQN.TabIndex = 9;
            // 
            // uscBuscaMunicipioIssqn
            // 
            this.uscBuscaMunicipioIssqn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaMunicipioIssqn.AutoState_User = true;
            this.uscBuscaMunicipioIssqn.BackColor = System.Drawing.Color.AliceBlue;
            this.uscBuscaMunicipioIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "DescricaoCidadeISSQN", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaMunicipioIssqn.EnabledAnteriorBusca = false;
            this.uscBuscaMunicipioIssqn.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaMunicipioIssqn.FrmModeloBusca = null;
            this.uscBuscaMunicipioIssqn.Location = new System.Drawing.Point(69, 56);
            this.uscBuscaMunicipioIssqn.MostrarBotao = false;
            this.uscBuscaMunicipioIssqn.Name = "uscBuscaMunicipioIssqn";
            this.uscBuscaMunicipioIssqn.ReadOnly_User = false;
            this.uscBuscaMunicipioIssqn.Size = new System.Drawing.Size(456, 22);
            this.uscBuscaMunicipioIssqn.TabIndex = 2;
            this.uscBuscaMunicipioIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.uscBuscaMunicipioIssqn.Visualizar_User += new System.EventHandler(this.uscBuscaMunicipioIssqn_Visualizar_User);
            this.uscBuscaMunicipioIssqn.Limpar_User += new System.EventHandler(this.uscBuscaMunicipioIssqn_Limpar_User);
            // 
            // cmbServicoIssqn
            // 
            this.cmbServicoIssqn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbServicoIssqn.AutoState_User = true;
            this.cmbServicoIssqn.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbServicoIssqn.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsItem, "ServicoISSQN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbServicoIssqn.DataSource = this.bdsServicosISSQN;
            this.cmbServicoIssqn.DisplayMember = "CodigoDescricao";
            this.cmbServicoIssqn.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbServicoIssqn.EnabledAnteriorBusca = false;
            this.cmbServicoIssqn.FormattingEnabled = true;
            this.cmbServicoIssqn.Location = new System.Drawing.Point(70, 30);
            this.cmbServicoIssqn.Name = "cmbServicoIssqn";
            this.cmbServicoIssqn.ReadOnly_User = false;
            this.cmbServicoIssqn.Size = new System.Drawing.Size(532, 21);
            this.cmbServicoIssqn.TabIndex = 1;
            this.cmbServicoIssqn.ValueMember = "Codigo";
            // 
            // bdsServicosISSQN
            // 
            this.bdsServicosISSQN.DataMember = "ServicosISSQN";
            this.bdsServicosISSQN.DataSource = this.bdsItem;
            this.bdsServicosISSQN.SupportsSorting_User = true;
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(18, 33);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(46, 13);
            this.labelDefault37.TabIndex = 10;
            this.labelDefault37.Text = "Serviço:";
            // 
            // cmbTributacaoIssqn
            // 
            this.cmbTributacaoIssqn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTributacaoIssqn.AutoState_User = true;
            this.cmbTributacaoIssqn.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTributacaoIssqn.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsItem, "TributacaoISSQN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTributacaoIssqn.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTributacaoIssqn.EnabledAnteriorBusca = false;
            this.cmbTributacaoIssqn.FormattingEnabled = true;
            this.cmbTributacaoIssqn.Location = new System.Drawing.Point(70, 3);
            this.cmbTributacaoIssqn.Name = "cmbTributacaoIssqn";
            this.cmbTributacaoIssqn.ReadOnly_User = false;
            this.cmbTributacaoIssqn.Size = new System.Drawing.Size(213, 21);
            this.cmbTributacaoIssqn.TabIndex = 0;
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(3, 6);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(61, 13);
            this.labelDefault36.TabIndex = 8;
            this.labelDefault36.Text = "Tributação:";
            // 
            // txtAliquotaIssqn
            // 
            this.txtAliquotaIssqn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaIssqn.AutoState_User = true;
            this.txtAliquotaIssqn.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorAliquotaISSQN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAliquotaIssqn.EnabledAnteriorBusca = false;
            this.txtAliquotaIssqn.Location = new System.Drawing.Point(243, 82);
            this.txtAliquotaIssqn.Name = "txtAliquotaIssqn";
            this.txtAliquotaIssqn.Size = new System.Drawing.Size(204, 20);
            this.txtAliquotaIssqn.TabIndex = 5;
            this.txtAliquotaIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtAliquotaIssqn.ValorPadrao_User = "0";
            // 
            // txtBcIssqn
            // 
            this.txtBcIssqn.AutoState_User = false;
            this.txtBcIssqn.BackColor = System.Drawing.SystemColors.Control;
            this.txtBcIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorBCISSQN", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtBcIssqn.EnabledAnteriorBusca = false;
            this.txtBcIssqn.Location = new System.Drawing.Point(70, 82);
            this.txtBcIssqn.Name = "txtBcIssqn";
            this.txtBcIssqn.ReadOnly = true;
            this.txtBcIssqn.Size = new System.Drawing.Size(100, 20);
            this.txtBcIssqn.TabIndex = 4;
            this.txtBcIssqn.TabStop = false;
            this.txtBcIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtBcIssqn.ValorPadrao_User = "0";
            // 
            // labelDefault39
            // 
            this.labelDefault39.AutoSize = true;
            this.labelDefault39.AutoState_User = true;
            this.labelDefault39.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault39.EnabledAnteriorBusca = false;
            this.labelDefault39.Location = new System.Drawing.Point(176, 85);
            this.labelDefault39.Name = "labelDefault39";
            this.labelDefault39.Size = new System.Drawing.Size(61, 13);
            this.labelDefault39.TabIndex = 0;
            this.labelDefault39.Text = "Alíquota %:";
            this.ttpItemNFe.SetToolTip(this.labelDefault39, "Alíquota do ISSQN");
            // 
            // labelDefault38
            // 
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(6, 60);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(57, 13);
            this.labelDefault38.TabIndex = 0;
            this.labelDefault38.Text = "Município:";
            this.ttpItemNFe.SetToolTip(this.labelDefault38, "Município de Ocorrência");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.AutoState_User = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.EnabledAnteriorBusca = false;
            this.label18.Location = new System.Drawing.Point(17, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "B.C. R$:";
            this.ttpItemNFe.SetToolTip(this.label18, "Base de Cálculo do ISSQN");
            // 
            // txtUfIssqn
            // 
            this.txtUfIssqn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUfIssqn.AutoState_User = false;
            this.txtUfIssqn.BackColor = System.Drawing.SystemColors.Control;
            this.txtUfIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "SiglaEstadoCidadeISSQN", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUfIssqn.EnabledAnteriorBusca = false;
            this.txtUfIssqn.Location = new System.Drawing.Point(559, 57);
            this.txtUfIssqn.Name = "txtUfIssqn";
            this.txtUfIssqn.ReadOnly = true;
            this.txtUfIssqn.Size = new System.Drawing.Size(43, 20);
            this.txtUfIssqn.TabIndex = 3;
            this.txtUfIssqn.TabStop = false;
            this.txtUfIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtUfIssqn.ValorPadrao_User = "0";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.AutoState_User = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.EnabledAnteriorBusca = false;
            this.label20.Location = new System.Drawing.Point(529, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "UF:";
            // 
            // pnlPIS
            // 
            this.pnlPIS.AutoState_User = true;
            this.pnlPIS.BackColor = System.Drawing.Color.Transparent;
            this.pnlPIS.Controls.Add(this.gbxPis);
            this.pnlPIS.Controls.Add(this.cmbStPis);
            this.pnlPIS.Controls.Add(this.label12);
            this.pnlPIS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPIS.EnabledAnteriorBusca = false;
            this.pnlPIS.Location = new System.Drawing.Point(4, 475);
            this.pnlPIS.Name = "pnlPIS";
            this.pnlPIS.Size = new System.Drawing.Size(614, 82);
            this.pnlPIS.TabIndex = 5;
            // 
            // gbxPis
            // 
            this.gbxPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPis.AutoState_User = true;
            this.gbxPis.Controls.Add(this.txtValorPis);
            this.gbxPis.Controls.Add(this.chkInformarValorPis);
            this.gbxPis.Controls.Add(this.chkInformarBcPis);
            this.gbxPis.Controls.Add(this.txtBcPis);
            this.gbxPis.Controls.Add(this.txtAliquotaPis);
            this.gbxPis.Controls.Add(this.label11);
            this.gbxPis.EnabledAnteriorBusca = false;
            this.gbxPis.Location = new System.Drawing.Point(3, 27);
            this.gbxPis.Name = "gbxPis";
            this.gbxPis.Size = new System.Drawing.Size(608, 53);
            this.gbxPis.TabIndex = 4;
            this.gbxPis.TabStop = false;
            this.gbxPis.Text = "PIS:";
            // 
            // txtValorPis
            // 
            this.txtValorPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorPis.AutoState_User = false;
            this.txtValorPis.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorPIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtValorPis.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bdsItem, "NaoInformarValorPis", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValorPis.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bdsItem, "InformarValorPis", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValorPis.EnabledAnteriorBusca = false;
            this.txtValorPis.Location = new System.Drawing.Point(503, 20);
            this.txtValorPis.Name = "txtValorPis";
            this.txtValorPis.Size = new System.Drawing.Size(100, 20);
            this.txtValorPis.TabIndex = 4;
            this.txtValorPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtValorPis.ValorPadrao_User = "0";
            // 
            // chkInformarValorPis
            // 
            this.chkInformarValorPis.AutoState_User = true;
            this.chkInformarValorPis.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarValorPis.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "InformarValorPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarValorPis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItem, "TemValorPIS", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.chkInformarValorPis.EnabledAnteriorBusca = false;
            this.chkInformarValorPis.Location = new System.Drawing.Point(437, 22);
            this.chkInformarValorPis.Name = "chkInformarValorPis";
            this.chkInformarValorPis.Size = new System.Drawing.Size(63, 17);
            this.chkInformarValorPis.TabIndex = 3;
            this.chkInformarValorPis.Text = "PIS R$:";
            this.ttpItemNFe.SetToolTip(this.chkInformarValorPis, "Valor do PIS.\r\nMarque para informar manualmente.");
            this.chkInformarValorPis.UseVisualStyleBackColor = false;
            // 
            // chkInformarBcPis
            // 
            this.chkInformarBcPis.AutoState_User = true;
            this.chkInformarBcPis.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarBcPis.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsItem, "InformarValorBcPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarBcPis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItem, "TemValorBCPIS", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.chkInformarBcPis.EnabledAnteriorBusca = false;
            this.chkInformarBcPis.Location = new System.Drawing.Point(11, 22);
            this.chkInformarBcPis.Name = "chkInformarBcPis";
            this.chkInformarBcPis.Size = new System.Drawing.Size(66, 17);
            this.chkInformarBcPis.TabIndex = 0;
            this.chkInformarBcPis.Text = "B.C. R$:";
            this.ttpItemNFe.SetToolTip(this.chkInformarBcPis, "Base de Cálculo do PIS.\r\nMarque para informar manualmente.");
            this.chkInformarBcPis.UseVisualStyleBackColor = false;
            // 
            // txtBcPis
            // 
            this.txtBcPis.AutoState_User = false;
            this.txtBcPis.BackColor = System.Drawing.SystemColors.Window;
            this.txtBcPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorBCPIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBcPis.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bdsItem, "NaoInformarValorBcPis", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtBcPis.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bdsItem, "InformarValorBcPis", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtBcPis.EnabledAnteriorBusca = false;
            this.txtBcPis.Location = new System.Drawing.Point(82, 20);
            this.txtBcPis.Name = "txtBcPis";
            this.txtBcPis.Size = new System.Drawing.Size(170, 20);
            this.txtBcPis.TabIndex = 1;
            this.txtBcPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtBcPis.ValorPadrao_User = "0";
            // 
            // txtAliquotaPis
            // 
            this.txtAliquotaPis.AutoState_User = true;
            this.txtAliquotaPis.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorAliquotaPIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAliquotaPis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsItem, "TemAliquotaEmPercentualPIS", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaPis.EnabledAnteriorBusca = false;
            this.txtAliquotaPis.Location = new System.Drawing.Point(325, 20);
            this.txtAliquotaPis.Name = "txtAliquotaPis";
            this.txtAliquotaPis.Size = new System.Drawing.Size(84, 20);
            this.txtAliquotaPis.TabIndex = 2;
            this.txtAliquotaPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtAliquotaPis.ValorPadrao_User = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.AutoState_User = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.EnabledAnteriorBusca = false;
            this.label11.Location = new System.Drawing.Point(258, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Alíquota %:";
            this.ttpItemNFe.SetToolTip(this.label11, "Alíquota do PIS");
            // 
            // cmbStPis
            // 
            this.cmbStPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStPis.AutoState_User = true;
            this.cmbStPis.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbStPis.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsItem, "SitTribPIS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbStPis.DataSource = this.bdsSituacoesTributariasPIS;
            this.cmbStPis.DisplayMember = "CodigoDescricao";
            this.cmbStPis.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbStPis.EnabledAnteriorBusca = false;
            this.cmbStPis.FormattingEnabled = true;
            this.cmbStPis.Location = new System.Drawing.Point(42, 3);
            this.cmbStPis.Name = "cmbStPis";
            this.cmbStPis.ReadOnly_User = false;
            this.cmbStPis.Size = new System.Drawing.Size(564, 21);
            this.cmbStPis.TabIndex = 0;
            this.cmbStPis.ValueMember = "Codigo";
            // 
            // bdsSituacoesTributariasPIS
            // 
            this.bdsSituacoesTributariasPIS.DataMember = "SituacoesTributariasPIS";
            this.bdsSituacoesTributariasPIS.DataSource = this.bdsItem;
            this.bdsSituacoesTributariasPIS.SupportsSorting_User = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.AutoState_User = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.EnabledAnteriorBusca = false;
            this.label12.Location = new System.Drawing.Point(9, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "S.T.";
            this.ttpItemNFe.SetToolTip(this.label12, "Situação Tributária do PIS");
            // 
            // pnlCabecalhoPis
            // 
            this.pnlCabecalhoPis.AutoState_User = true;
            this.pnlCabecalhoPis.BackColor = System.Drawing.Color.Transparent;
            this.pnlCabecalhoPis.Controls.Add(this.lblValorPis);
            this.pnlCabecalhoPis.Controls.Add(this.btnExpandirPis);
            this.pnlCabecalhoPis.Controls.Add(this.label9);
            this.pnlCabecalhoPis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCabecalhoPis.EnabledAnteriorBusca = false;
            this.pnlCabecalhoPis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCabecalhoPis.Location = new System.Drawing.Point(4, 449);
            this.pnlCabecalhoPis.Name = "pnlCabecalhoPis";
            this.pnlCabecalhoPis.Size = new System.Drawing.Size(614, 19);
            this.pnlCabecalhoPis.TabIndex = 4;
            // 
            // lblValorPis
            // 
            this.lblValorPis.AutoSize = true;
            this.lblValorPis.AutoState_User = true;
            this.lblValorPis.BackColor = System.Drawing.Color.Transparent;
            this.lblValorPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ValorPIS", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblValorPis.EnabledAnteriorBusca = false;
            this.lblValorPis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorPis.Location = new System.Drawing.Point(74, 4);
            this.lblValorPis.Name = "lblValorPis";
            this.lblValorPis.Size = new System.Drawing.Size(32, 13);
            this.lblValorPis.TabIndex = 4;
            this.lblValorPis.Text = "0,00";
            // 
            // btnExpandirPis
            // 
            this.btnExpandirPis.AutoState_User = true;
            this.btnExpandirPis.EnabledAnteriorBusca = false;
            this.btnExpandirPis.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExpandirPis.Location = new System.Drawing.Point(2, 0);
            this.btnExpandirPis.Margin = new System.Windows.Forms.Padding(0);
            this.btnExpandirPis.Name = "btnExpandirPis";
            this.btnExpandirPis.Size = new System.Drawing.Size(21, 20);
            this.btnExpandirPis.TabIndex = 0;
            this.btnExpandirPis.Text = "+";
            this.btnExpandirPis.UseVisualStyleBackColor = true;
            this.btnExpandirPis.Click += new System.EventHandler(this.btnExpandirPis_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.AutoState_User = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.EnabledAnteriorBusca = false;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(26, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "PIS R$:";
            // 
            // pnlIPI
            // 
            this.pnlIPI.AutoState_User = true;
            this.pnlIPI.BackColor = System.Drawing.Color.Transparent;
            this.pnlIPI.Controls.Add(this.gbxSelControleIpi);
            this.pnlIPI.Controls.Add(this.gbxEnquadramentoIpi);
            this.pnlIPI.Controls.Add(this.cmbStIpi);
        }
        #endregion
    }
}
