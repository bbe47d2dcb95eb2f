namespace JalneRo.Cadastros.PlanoFidelidade
{
    partial class FrmPlanoFidelidade
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkPlanoPadrao = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsPlanoFidelidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.chkSomenteAVista = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtValorResgate = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPontosResgate = new FenvoVex.Componentes.TextBoxDefault();
            this.lblPontosResgate = new FenvoVex.Componentes.LabelDefault();
            this.txtValorPorPonto = new FenvoVex.Componentes.TextBoxDefault();
            this.lblValorMinimoVenda = new FenvoVex.Componentes.LabelDefault();
            this.txtValorMinimoVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.lblValorPorPonto = new FenvoVex.Componentes.LabelDefault();
            this.frmPlanoFidelidadeBusca = new JalneRo.Cadastros.PlanoFidelidade.FrmPlanoFidelidadeBusca();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAplicarTodos = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPlanoFidelidade)).BeginInit();
            this.panelDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 259);
            this.pnlDefault.Size = new System.Drawing.Size(548, 30);
            // 
            // groupBoxDefault
            // 
            this.groupBoxDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault.AutoState_User = true;
            this.groupBoxDefault.Controls.Add(this.chkPlanoPadrao);
            this.groupBoxDefault.Controls.Add(this.chkInativo);
            this.groupBoxDefault.Controls.Add(this.txtDescricao);
            this.groupBoxDefault.Controls.Add(this.lblDescricao);
            this.groupBoxDefault.EnabledAnteriorBusca = false;
            this.groupBoxDefault.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDefault.Name = "groupBoxDefault";
            this.groupBoxDefault.Size = new System.Drawing.Size(548, 57);
            this.groupBoxDefault.TabIndex = 18;
            this.groupBoxDefault.TabStop = false;
            // 
            // chkPlanoPadrao
            // 
            this.chkPlanoPadrao.AutoSize = true;
            this.chkPlanoPadrao.AutoState_User = true;
            this.chkPlanoPadrao.BackColor = System.Drawing.Color.Transparent;
            this.chkPlanoPadrao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPlanoFidelidade, "PlanoPadrao", true));
            this.chkPlanoPadrao.EnabledAnteriorBusca = false;
            this.chkPlanoPadrao.Location = new System.Drawing.Point(290, 23);
            this.chkPlanoPadrao.Name = "chkPlanoPadrao";
            this.chkPlanoPadrao.Size = new System.Drawing.Size(184, 17);
            this.chkPlanoPadrao.TabIndex = 1;
            this.chkPlanoPadrao.Text = "Plano padrão para novos clientes";
            this.chkPlanoPadrao.UseVisualStyleBackColor = false;
            // 
            // bdsPlanoFidelidade
            // 
            this.bdsPlanoFidelidade.DataSource = typeof(JalneRo.Cadastros.PlanoFidelidade.ClsPlanoFidelidade);
            this.bdsPlanoFidelidade.SupportsSorting_User = true;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPlanoFidelidade, "Inativo", true));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(477, 23);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 2;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoFidelidade, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(78, 21);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(203, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Nenhum;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.AutoState_User = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.EnabledAnteriorBusca = false;
            this.lblDescricao.Location = new System.Drawing.Point(17, 24);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição:";
            // 
            // chkSomenteAVista
            // 
            this.chkSomenteAVista.AutoSize = true;
            this.chkSomenteAVista.AutoState_User = true;
            this.chkSomenteAVista.BackColor = System.Drawing.Color.Transparent;
            this.chkSomenteAVista.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsPlanoFidelidade, "SomenteAVista", true));
            this.chkSomenteAVista.EnabledAnteriorBusca = false;
            this.chkSomenteAVista.Location = new System.Drawing.Point(295, 78);
            this.chkSomenteAVista.Name = "chkSomenteAVista";
            this.chkSomenteAVista.Size = new System.Drawing.Size(188, 17);
            this.chkSomenteAVista.TabIndex = 5;
            this.chkSomenteAVista.Text = "Considerar somente o valor à vista";
            this.chkSomenteAVista.UseVisualStyleBackColor = false;
            // 
            // txtValorResgate
            // 
            this.txtValorResgate.AutoState_User = true;
            this.txtValorResgate.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorResgate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoFidelidade, "ValorResgate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorResgate.EnabledAnteriorBusca = false;
            this.txtValorResgate.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtValorResgate.Location = new System.Drawing.Point(265, 22);
            this.txtValorResgate.Name = "txtValorResgate";
            this.txtValorResgate.ReadOnly = true;
            this.txtValorResgate.Size = new System.Drawing.Size(68, 20);
            this.txtValorResgate.TabIndex = 7;
            this.txtValorResgate.Text = "0";
            this.txtValorResgate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorResgate.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorResgate.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorResgate.ValorPadrao_User = "0";
            // 
            // txtPontosResgate
            // 
            this.txtPontosResgate.AutoState_User = true;
            this.txtPontosResgate.BackColor = System.Drawing.SystemColors.Control;
            this.txtPontosResgate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoFidelidade, "PontosResgate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtPontosResgate.EnabledAnteriorBusca = false;
            this.txtPontosResgate.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumeroInteiro;
            this.txtPontosResgate.Location = new System.Drawing.Point(58, 22);
            this.txtPontosResgate.MaxLength = 18;
            this.txtPontosResgate.Name = "txtPontosResgate";
            this.txtPontosResgate.ReadOnly = true;
            this.txtPontosResgate.Size = new System.Drawing.Size(68, 20);
            this.txtPontosResgate.TabIndex = 6;
            this.txtPontosResgate.Text = "0";
            this.txtPontosResgate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPontosResgate.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPontosResgate.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPontosResgate.ValorPadrao_User = "0";
            // 
            // lblPontosResgate
            // 
            this.lblPontosResgate.AutoSize = true;
            this.lblPontosResgate.AutoState_User = true;
            this.lblPontosResgate.BackColor = System.Drawing.Color.Transparent;
            this.lblPontosResgate.EnabledAnteriorBusca = false;
            this.lblPontosResgate.Location = new System.Drawing.Point(17, 25);
            this.lblPontosResgate.Name = "lblPontosResgate";
            this.lblPontosResgate.Size = new System.Drawing.Size(375, 13);
            this.lblPontosResgate.TabIndex = 6;
            this.lblPontosResgate.Text = "A cada                          pontos o cliente recebe R$              " +
    "            de crédito.";
            // 
            // txtValorPorPonto
            // 
            this.txtValorPorPonto.AutoState_User = true;
            this.txtValorPorPonto.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorPorPonto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoFidelidade, "ValorPorPonto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorPorPonto.EnabledAnteriorBusca = false;
            this.txtValorPorPonto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtValorPorPonto.Location = new System.Drawing.Point(295, 24);
            this.txtValorPorPonto.Name = "txtValorPorPonto";
            this.txtValorPorPonto.ReadOnly = true;
            this.txtValorPorPonto.Size = new System.Drawing.Size(100, 20);
            this.txtValorPorPonto.TabIndex = 3;
            this.txtValorPorPonto.Text = "0";
            this.txtValorPorPonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPorPonto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorPorPonto.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorPorPonto.ValorPadrao_User = "0";
            // 
            // lblValorMinimoVenda
            // 
            this.lblValorMinimoVenda.AutoSize = true;
            this.lblValorMinimoVenda.AutoState_User = true;
            this.lblValorMinimoVenda.BackColor = System.Drawing.Color.Transparent;
            this.lblValorMinimoVenda.EnabledAnteriorBusca = false;
            this.lblValorMinimoVenda.Location = new System.Drawing.Point(48, 53);
            this.lblValorMinimoVenda.Name = "lblValorMinimoVenda";
            this.lblValorMinimoVenda.Size = new System.Drawing.Size(241, 13);
            this.lblValorMinimoVenda.TabIndex = 4;
            this.lblValorMinimoVenda.Text = "Valor mínimo da venda para acumular pontos R$:";
            // 
            // txtValorMinimoVenda
            // 
            this.txtValorMinimoVenda.AutoState_User = true;
            this.txtValorMinimoVenda.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorMinimoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPlanoFidelidade, "ValorMinimoVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorMinimoVenda.EnabledAnteriorBusca = false;
            this.txtValorMinimoVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtValorMinimoVenda.Location = new System.Drawing.Point(295, 50);
            this.txtValorMinimoVenda.Name = "txtValorMinimoVenda";
            this.txtValorMinimoVenda.ReadOnly = true;
            this.txtValorMinimoVenda.Size = new System.Drawing.Size(100, 20);
            this.txtValorMinimoVenda.TabIndex = 4;
            this.txtValorMinimoVenda.Text = "0";
            this.txtValorMinimoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMinimoVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetario;
            this.txtValorMinimoVenda.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValorMinimoVenda.ValorPadrao_User = "0";
            // 
            // lblValorPorPonto
            // 
            this.lblValorPorPonto.AutoSize = true;
            this.lblValorPorPonto.AutoState_User = true;
            this.lblValorPorPonto.BackColor = System.Drawing.Color.Transparent;
            this.lblValorPorPonto.EnabledAnteriorBusca = false;
            this.lblValorPorPonto.Location = new System.Drawing.Point(124, 27);
            this.lblValorPorPonto.Name = "lblValorPorPonto";
            this.lblValorPorPonto.Size = new System.Drawing.Size(165, 13);
            this.lblValorPorPonto.TabIndex = 2;
            this.lblValorPorPonto.Text = "Valor equivalente a um ponto R$:";
            // 
            // frmPlanoFidelidadeBusca
            // 
            this.frmPlanoFidelidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPlanoFidelidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmPlanoFidelidadeBusca.ClientSize = new System.Drawing.Size(729, 296);
            this.frmPlanoFidelidadeBusca.FrmModeloBusca = null;
            this.frmPlanoFidelidadeBusca.FrmOwner = this;
            this.frmPlanoFidelidadeBusca.HelpKeyword_User = null;
            this.frmPlanoFidelidadeBusca.KeyPreview = true;
            this.frmPlanoFidelidadeBusca.Location = new System.Drawing.Point(681, 352);
            this.frmPlanoFidelidadeBusca.MinimumSize = new System.Drawing.Size(630, 335);
            this.frmPlanoFidelidadeBusca.Name = "frmPlanoFidelidadeBusca";
            this.frmPlanoFidelidadeBusca.ShowIcon = false;
            this.frmPlanoFidelidadeBusca.ShowInTaskbar = false;
            this.frmPlanoFidelidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmPlanoFidelidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmPlanoFidelidadeBusca.Text = "Buscar Plano de Fidelidade";
            this.frmPlanoFidelidadeBusca.Visible = false;
            this.frmPlanoFidelidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmPlanoFidelidadeBusca_btnInAltClick_user);
            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault1.Controls.Add(this.groupBoxDefault2);
            this.panelDefault1.Controls.Add(this.groupBoxDefault1);
            this.panelDefault1.Controls.Add(this.groupBoxDefault);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(0, 0);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(548, 241);
            this.panelDefault1.TabIndex = 26;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtValorPorPonto);
            this.groupBoxDefault2.Controls.Add(this.lblValorPorPonto);
            this.groupBoxDefault2.Controls.Add(this.chkSomenteAVista);
            this.groupBoxDefault2.Controls.Add(this.txtValorMinimoVenda);
            this.groupBoxDefault2.Controls.Add(this.lblValorMinimoVenda);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(0, 63);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(548, 116);
            this.groupBoxDefault2.TabIndex = 19;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Acumular pontos";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtValorResgate);
            this.groupBoxDefault1.Controls.Add(this.txtPontosResgate);
            this.groupBoxDefault1.Controls.Add(this.lblPontosResgate);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(0, 185);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(548, 57);
            this.groupBoxDefault1.TabIndex = 20;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Resgatar pontos";
            // 
            // btnAplicarTodos
            // 
            this.btnAplicarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAplicarTodos.AutoState_User = false;
            this.btnAplicarTodos.EnabledAnteriorBusca = false;
            this.btnAplicarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicarTodos.Location = new System.Drawing.Point(44, 262);
            this.btnAplicarTodos.Name = "btnAplicarTodos";
            this.btnAplicarTodos.Size = new System.Drawing.Size(142, 23);
            this.btnAplicarTodos.TabIndex = 27;
            this.btnAplicarTodos.Text = "Aplicar a todos os clientes...";
            this.btnAplicarTodos.UseVisualStyleBackColor = true;
            this.btnAplicarTodos.Click += new System.EventHandler(this.btnAplicarTodos_Click);
            // 
            // FrmPlanoFidelidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 289);
            this.Controls.Add(this.btnAplicarTodos);
            this.Controls.Add(this.panelDefault1);
            this.FrmModeloBusca = this.frmPlanoFidelidadeBusca;
            this.MinimumSize = new System.Drawing.Size(564, 328);
            this.Name = "FrmPlanoFidelidade";
            this.Text = "Plano Fidelidade";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.btnAplicarTodos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault.ResumeLayout(false);
            this.groupBoxDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPlanoFidelidade)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
