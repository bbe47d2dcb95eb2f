/*
 * Shows the tax-credit-type configurations from the ClsConfigSped singleton in a grid and narrows
 * them by CFOP, CST, rate and five flags. The grid reads only through the bdsConfigTipoCredito
 * binding source. The constructor fills that source with the full list, and each filter run
 * replaces its list. A filter run can start from the Filtrar button or from Ctrl+F. It builds the
 * PIS or COFINS argument from the CST, the company's IncidenciaTributaria and the rate, and shows
 * any failure in a message box.
 */
using System.Windows.Forms;
using static FenvoVex.ClsStatica;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigSped.ConfigTipoCredito
{
    public class FrmConfigTipoCreditoTeste : FrmModeloSimple
    {
        public FrmConfigTipoCreditoTeste() : base(EnumModulo.rel_sped_contribuicoes)
        {
            // This must run first because it creates bdsConfigTipoCredito; binding before it would
            // throw a null reference.
            this.InitializeComponent();

            // Shows the full unfiltered list until the first filter runs.
            this.bdsConfigTipoCredito.DataSource = ClsConfigSped.GetInstancia().ConfiguracoesTipoCredito;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+F runs the same filter as the button. The null sender and args are fine because
            // the handler never reads them.
            if (e.Control && e.KeyCode == Keys.F)
            {
                this.btnFiltrar_Click(null, null);
            }

            // Passing the key on keeps the base form's own key handling, including for Ctrl+F.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// The arguments are built left to right, so a bad CFOP fails before the CST lookup runs.
        /// With the designer defaults, a first click filters PIS with CFOP 5102, CST 50 and rate
        /// text "0,65".
        /// </summary>
        private void btnFiltrar_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The PIS radio button starts checked, so with only two options the else branch
                // always means COFINS.
                if (this.rdbPIS.Checked)
                {
                    // The right-hand side is fully evaluated before the assignment, so if any
                    // conversion or lookup throws, the grid keeps its previous list.
                    this.bdsConfigTipoCredito.DataSource = ClsConfigSped.GetInstancia().GetConfiguracoesTipoCreditoPis(
                        ClsNaturezaOperacao.GetByCFOP(Converter.ToInt32(this.txtCFOP.Text, "CFOP")),
                        new ClsPis(ClsSitTribPis.Get(
                            this.txtCST.Text, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                            Converter.ToDecimal(this.txtAliquota.Text, "Alíquota")),
                        this.chkAliquotaEmReais.Checked, this.chkEmbalagem.Checked, this.chkAgroindustria.Checked,
                        this.chkImobiliaria.Checked, this.chkEstoqueAbertura.Checked);
                }
                else
                {
                    // Takes the same arguments in the same order as the PIS branch. Keep the two
                    // branches in step.
                    this.bdsConfigTipoCredito.DataSource = ClsConfigSped.GetInstancia().GetConfiguracoesTipoCreditoCofins(
                        ClsNaturezaOperacao.GetByCFOP(Converter.ToInt32(this.txtCFOP.Text, "CFOP")),
                        new ClsCofins(ClsSitTribCofins.Get(
                            this.txtCST.Text, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
                            Converter.ToDecimal(this.txtAliquota.Text, "Alíquota")),
                        this.chkAliquotaEmReais.Checked, this.chkEmbalagem.Checked, this.chkAgroindustria.Checked,
                        this.chkImobiliaria.Checked, this.chkEstoqueAbertura.Checked);
                }
            }
            catch (System.Exception exception)
            {
                // Any failure in conversion, lookup or filtering ends here with only its message
                // shown.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Holds the binding source, which is constructed with this container, so disposing the
        /// container also disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on an explicit Dispose, not when disposing is false.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Windows Forms

        /// <summary>
        /// AutoGenerateColumns is off, so only the three designer columns show. They bind by
        /// DataPropertyName to display properties of ClsSpedConfigTipoCredito. The typeof data
        /// source set here is replaced in the constructor. Each SetChildIndex to 0 moves that
        /// control to the front, so the last one called ends up front-most.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChange1 = new global::FenvoVex.Componentes.DataGridViewChange();
            this.bdsConfigTipoCredito = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCFOP = new global::FenvoVex.Componentes.TextBoxDefault();
            this.txtCST = new global::FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquota = new global::FenvoVex.Componentes.TextBoxDefault();
            this.chkEmbalagem = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.chkAgroindustria = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.chkImobiliaria = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault1 = new global::FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new global::FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new global::FenvoVex.Componentes.LabelDefault();
            this.btnFiltrar = new global::FenvoVex.Componentes.ButtonDefault();
            this.rdbPIS = new global::FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCOFINS = new global::FenvoVex.Componentes.RadioButtonDefault();
            this.chkAliquotaEmReais = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.chkEstoqueAbertura = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.RegistroTipoCreditoDisplay = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ConfiguracoesTipoCreditoPisDisplay = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ConfiguracoesTipoCreditoCofinsDisplay = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigTipoCredito)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 369);
            this.pnlDefault.Size = new System.Drawing.Size(826, 30);
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegistroTipoCreditoDisplay,
            this.ConfiguracoesTipoCreditoPisDisplay,
            this.ConfiguracoesTipoCreditoCofinsDisplay});
            this.dataGridViewChange1.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange1.DataSource = this.bdsConfigTipoCredito;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(4, 39);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange1.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(819, 330);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 7;
            // 
            // bdsConfigTipoCredito
            // 
            this.bdsConfigTipoCredito.DataSource = typeof(ClsSpedConfigTipoCredito);
            this.bdsConfigTipoCredito.SupportsSorting_User = true;
            // 
            // txtCFOP
            // 
            this.txtCFOP.AutoState_User = true;
            this.txtCFOP.BackColor = System.Drawing.SystemColors.Window;
            this.txtCFOP.EnabledAnteriorBusca = false;
            this.txtCFOP.Location = new System.Drawing.Point(46, 12);
            this.txtCFOP.Name = "txtCFOP";
            this.txtCFOP.Size = new System.Drawing.Size(36, 20);
            this.txtCFOP.TabIndex = 0;
            this.txtCFOP.Text = "5102";
            this.txtCFOP.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCFOP.ValorPadrao_User = "0";
            // 
            // txtCST
            // 
            this.txtCST.AutoState_User = true;
            this.txtCST.BackColor = System.Drawing.SystemColors.Window;
            this.txtCST.EnabledAnteriorBusca = false;
            this.txtCST.Location = new System.Drawing.Point(122, 12);
            this.txtCST.Name = "txtCST";
            this.txtCST.Size = new System.Drawing.Size(23, 20);
            this.txtCST.TabIndex = 1;
            this.txtCST.Text = "50";
            this.txtCST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCST.ValorPadrao_User = "0";
            // 
            // txtAliquota
            // 
            this.txtAliquota.AutoState_User = true;
            this.txtAliquota.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquota.EnabledAnteriorBusca = false;
            this.txtAliquota.Location = new System.Drawing.Point(204, 12);
            this.txtAliquota.Name = "txtAliquota";
            this.txtAliquota.Size = new System.Drawing.Size(55, 20);
            this.txtAliquota.TabIndex = 2;
            this.txtAliquota.Text = "0,65";
            this.txtAliquota.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtAliquota.ValorPadrao_User = "0";
            // 
            // chkEmbalagem
            // 
            this.chkEmbalagem.AutoSize = true;
            this.chkEmbalagem.AutoState_User = true;
            this.chkEmbalagem.BackColor = System.Drawing.Color.Transparent;
            this.chkEmbalagem.EnabledAnteriorBusca = false;
            this.chkEmbalagem.Location = new System.Drawing.Point(310, 14);
            this.chkEmbalagem.Name = "chkEmbalagem";
            this.chkEmbalagem.Size = new System.Drawing.Size(81, 17);
            this.chkEmbalagem.TabIndex = 4;
            this.chkEmbalagem.Text = "Embalagem";
            this.chkEmbalagem.UseVisualStyleBackColor = false;
            // 
            // chkAgroindustria
            // 
            this.chkAgroindustria.AutoSize = true;
            this.chkAgroindustria.AutoState_User = true;
            this.chkAgroindustria.BackColor = System.Drawing.Color.Transparent;
            this.chkAgroindustria.EnabledAnteriorBusca = false;
            this.chkAgroindustria.Location = new System.Drawing.Point(390, 14);
            this.chkAgroindustria.Name = "chkAgroindustria";
            this.chkAgroindustria.Size = new System.Drawing.Size(87, 17);
            this.chkAgroindustria.TabIndex = 5;
            this.chkAgroindustria.Text = "Agroindústria";
            this.chkAgroindustria.UseVisualStyleBackColor = false;
            // 
            // chkImobiliaria
            // 
            this.chkImobiliaria.AutoSize = true;
            this.chkImobiliaria.AutoState_User = true;
            this.chkImobiliaria.BackColor = System.Drawing.Color.Transparent;
            this.chkImobiliaria.EnabledAnteriorBusca = false;
            this.chkImobiliaria.Location = new System.Drawing.Point(476, 14);
            this.chkImobiliaria.Name = "chkImobiliaria";
            this.chkImobiliaria.Size = new System.Drawing.Size(72, 17);
            this.chkImobiliaria.TabIndex = 6;
            this.chkImobiliaria.Text = "Imobiliária";
            this.chkImobiliaria.UseVisualStyleBackColor = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(5, 15);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 25;
            this.labelDefault1.Text = "CFOP:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(88, 15);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(31, 13);
            this.labelDefault2.TabIndex = 26;
            this.labelDefault2.Text = "CST:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(151, 15);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(50, 13);
            this.labelDefault3.TabIndex = 27;
            this.labelDefault3.Text = "Alíquota:";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(765, 10);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(58, 23);
            this.btnFiltrar.TabIndex = 10;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // rdbPIS
            // 
            this.rdbPIS.AutoSize = true;
            this.rdbPIS.AutoState_User = true;
            this.rdbPIS.BackColor = System.Drawing.Color.Transparent;
            this.rdbPIS.Checked = true;
            this.rdbPIS.EnabledAnteriorBusca = false;
            this.rdbPIS.Location = new System.Drawing.Point(659, 13);
            this.rdbPIS.Name = "rdbPIS";
            this.rdbPIS.Size = new System.Drawing.Size(42, 17);
            this.rdbPIS.TabIndex = 8;
            this.rdbPIS.TabStop = true;
            this.rdbPIS.Text = "PIS";
            this.rdbPIS.UseVisualStyleBackColor = false;
            // 
            // rdbCOFINS
            // 
            this.rdbCOFINS.AutoSize = true;
            this.rdbCOFINS.AutoState_User = true;
            this.rdbCOFINS.BackColor = System.Drawing.Color.Transparent;
            this.rdbCOFINS.EnabledAnteriorBusca = false;
            this.rdbCOFINS.Location = new System.Drawing.Point(700, 13);
            this.rdbCOFINS.Name = "rdbCOFINS";
            this.rdbCOFINS.Size = new System.Drawing.Size(64, 17);
            this.rdbCOFINS.TabIndex = 9;
            this.rdbCOFINS.Text = "COFINS";
            this.rdbCOFINS.UseVisualStyleBackColor = false;
            // 
            // chkAliquotaEmReais
            // 
            this.chkAliquotaEmReais.AutoSize = true;
            this.chkAliquotaEmReais.AutoState_User = true;
            this.chkAliquotaEmReais.BackColor = System.Drawing.Color.Transparent;
            this.chkAliquotaEmReais.EnabledAnteriorBusca = false;
            this.chkAliquotaEmReais.Location = new System.Drawing.Point(262, 14);
            this.chkAliquotaEmReais.Name = "chkAliquotaEmReais";
            this.chkAliquotaEmReais.Size = new System.Drawing.Size(40, 17);
            this.chkAliquotaEmReais.TabIndex = 3;
            this.chkAliquotaEmReais.Text = "R$";
            this.chkAliquotaEmReais.UseVisualStyleBackColor = false;
            // 
            // chkEstoqueAbertura
            // 
            this.chkEstoqueAbertura.AutoSize = true;
            this.chkEstoqueAbertura.AutoState_User = true;
            this.chkEstoqueAbertura.BackColor = System.Drawing.Color.Transparent;
            this.chkEstoqueAbertura.EnabledAnteriorBusca = false;
            this.chkEstoqueAbertura.Location = new System.Drawing.Point(550, 14);
            this.chkEstoqueAbertura.Name = "chkEstoqueAbertura";
            this.chkEstoqueAbertura.Size = new System.Drawing.Size(107, 17);
            this.chkEstoqueAbertura.TabIndex = 7;
            this.chkEstoqueAbertura.Text = "Estoque abertura";
            this.chkEstoqueAbertura.UseVisualStyleBackColor = false;
            // 
            // registroTipoCreditoDisplayDataGridViewTextBoxColumn
            // 
            this.RegistroTipoCreditoDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RegistroTipoCreditoDisplay.DataPropertyName = "RegistroTipoCreditoDisplay";
            this.RegistroTipoCreditoDisplay.ExportarParaExcel = true;
            this.RegistroTipoCreditoDisplay.HeaderText = "Tipo crédito";
            this.RegistroTipoCreditoDisplay.Name = "registroTipoCreditoDisplayDataGridViewTextBoxColumn";
            this.RegistroTipoCreditoDisplay.ReadOnly = true;
            this.RegistroTipoCreditoDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // configuracoesTipoCreditoPisDisplayDataGridViewTextBoxColumn
            // 
            this.ConfiguracoesTipoCreditoPisDisplay.DataPropertyName = "ConfiguracoesTipoCreditoPisDisplay";
            this.ConfiguracoesTipoCreditoPisDisplay.ExportarParaExcel = true;
            this.ConfiguracoesTipoCreditoPisDisplay.FillWeight = 150F;
            this.ConfiguracoesTipoCreditoPisDisplay.HeaderText = "CST PIS";
            this.ConfiguracoesTipoCreditoPisDisplay.Name = "configuracoesTipoCreditoPisDisplayDataGridViewTextBoxColumn";
            this.ConfiguracoesTipoCreditoPisDisplay.ReadOnly = true;
            this.ConfiguracoesTipoCreditoPisDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ConfiguracoesTipoCreditoPisDisplay.Width = 150;
            // 
            // configuracoesTipoCreditoCofinsDisplayDataGridViewTextBoxColumn
            // 
            this.ConfiguracoesTipoCreditoCofinsDisplay.DataPropertyName = "ConfiguracoesTipoCreditoCofinsDisplay";
            this.ConfiguracoesTipoCreditoCofinsDisplay.ExportarParaExcel = true;
            this.ConfiguracoesTipoCreditoCofinsDisplay.FillWeight = 150F;
            this.ConfiguracoesTipoCreditoCofinsDisplay.HeaderText = "CST COFINS";
            this.ConfiguracoesTipoCreditoCofinsDisplay.Name = "configuracoesTipoCreditoCofinsDisplayDataGridViewTextBoxColumn";
            this.ConfiguracoesTipoCreditoCofinsDisplay.ReadOnly = true;
            this.ConfiguracoesTipoCreditoCofinsDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ConfiguracoesTipoCreditoCofinsDisplay.Width = 150;
            // 
            // FrmConfigTipoCreditoTeste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 399);
            this.Controls.Add(this.chkAliquotaEmReais);
            this.Controls.Add(this.rdbCOFINS);
            this.Controls.Add(this.rdbPIS);
            this.Controls.Add(this.btnFiltrar);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.chkEstoqueAbertura);
            this.Controls.Add(this.chkImobiliaria);
            this.Controls.Add(this.chkAgroindustria);
            this.Controls.Add(this.chkEmbalagem);
            this.Controls.Add(this.txtAliquota);
            this.Controls.Add(this.txtCST);
            this.Controls.Add(this.txtCFOP);
            this.Controls.Add(this.dataGridViewChange1);
            this.Name = "FrmConfigTipoCreditoTeste";
            this.Text = "Configurações Tipo Crédito";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dataGridViewChange1, 0);
            this.Controls.SetChildIndex(this.txtCFOP, 0);
            this.Controls.SetChildIndex(this.txtCST, 0);
            this.Controls.SetChildIndex(this.txtAliquota, 0);
            this.Controls.SetChildIndex(this.chkEmbalagem, 0);
            this.Controls.SetChildIndex(this.chkAgroindustria, 0);
            this.Controls.SetChildIndex(this.chkImobiliaria, 0);
            this.Controls.SetChildIndex(this.chkEstoqueAbertura, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.Controls.SetChildIndex(this.rdbPIS, 0);
            this.Controls.SetChildIndex(this.rdbCOFINS, 0);
            this.Controls.SetChildIndex(this.chkAliquotaEmReais, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigTipoCredito)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        /// <summary>
        /// Both the constructor and the filter assign its DataSource, and the grid follows
        /// whichever list was set last.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigTipoCredito;
        private FenvoVex.Componentes.TextBoxDefault txtCFOP;
        private FenvoVex.Componentes.TextBoxDefault txtCST;
        private FenvoVex.Componentes.TextBoxDefault txtAliquota;
        private FenvoVex.Componentes.CheckBoxDefault chkEmbalagem;
        private FenvoVex.Componentes.CheckBoxDefault chkAgroindustria;
        private FenvoVex.Componentes.CheckBoxDefault chkImobiliaria;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        /// <summary>
        /// Set as checked in the designer, which is what lets the filter treat an unchecked state
        /// as COFINS.
        /// </summary>
        private FenvoVex.Componentes.RadioButtonDefault rdbPIS;
        private FenvoVex.Componentes.RadioButtonDefault rdbCOFINS;
        private FenvoVex.Componentes.CheckBoxDefault chkAliquotaEmReais;
        private FenvoVex.Componentes.CheckBoxDefault chkEstoqueAbertura;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault RegistroTipoCreditoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ConfiguracoesTipoCreditoPisDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ConfiguracoesTipoCreditoCofinsDisplay;

        #endregion
    }
}
