namespace JalneRo.Comercial.ComandasAbertas
{
    partial class FrmComandasAbertas
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmComandasAbertas));
            this.lblNenhumaComandaAberta = new FenvoVex.Componentes.LabelDefault();
            this.pnlComandas = new FenvoVex.Componentes.PanelDefault();
            this.olvComandasAbertas = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.gbxSeparador = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAbrirComanda = new FenvoVex.Componentes.LabelDefault();
            this.timerTempo = new System.Windows.Forms.Timer(this.components);
            this.pnlMenuOpcoes = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbFinalizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbLocalizacao = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmBuscarLocal = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLimparLocal = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsbAtualizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbPedidosComErro = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.ttpItens = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.cmsItem = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmFecharConta = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmReabrirConta = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlComandas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvComandasAbertas)).BeginInit();
            this.pnlMenuOpcoes.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.cmsItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNenhumaComandaAberta
            // 
            this.lblNenhumaComandaAberta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNenhumaComandaAberta.AutoState_User = true;
            this.lblNenhumaComandaAberta.BackColor = System.Drawing.Color.Transparent;
            this.lblNenhumaComandaAberta.EnabledAnteriorBusca = false;
            this.lblNenhumaComandaAberta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNenhumaComandaAberta.ForeColor = System.Drawing.Color.DimGray;
            this.lblNenhumaComandaAberta.Location = new System.Drawing.Point(242, 100);
            this.lblNenhumaComandaAberta.Name = "lblNenhumaComandaAberta";
            this.lblNenhumaComandaAberta.Size = new System.Drawing.Size(307, 163);
            this.lblNenhumaComandaAberta.TabIndex = 3;
            this.lblNenhumaComandaAberta.Text = "Nenhuma comanda aberta";
            this.lblNenhumaComandaAberta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNenhumaComandaAberta.Visible = false;
            // 
            // pnlComandas
            // 
            this.pnlComandas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlComandas.AutoState_User = true;
            this.pnlComandas.BackColor = System.Drawing.Color.White;
            this.pnlComandas.Controls.Add(this.lblNenhumaComandaAberta);
            this.pnlComandas.Controls.Add(this.olvComandasAbertas);
            this.pnlComandas.Controls.Add(this.gbxSeparador);
            this.pnlComandas.Controls.Add(this.lblAbrirComanda);
            this.pnlComandas.EnabledAnteriorBusca = false;
            this.pnlComandas.Location = new System.Drawing.Point(12, 11);
            this.pnlComandas.Name = "pnlComandas";
            this.pnlComandas.Size = new System.Drawing.Size(790, 401);
            this.pnlComandas.TabIndex = 1;
            // 
            // olvComandasAbertas
            // 
            this.olvComandasAbertas.AllColumns.Add(this.olvColumn1);
            this.olvComandasAbertas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvComandasAbertas.CellEditUseWholeCell = false;
            this.olvComandasAbertas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1});
            this.olvComandasAbertas.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvComandasAbertas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvComandasAbertas.FullRowSelect = true;
            this.olvComandasAbertas.HideSelection = false;
            this.olvComandasAbertas.Location = new System.Drawing.Point(0, 0);
            this.olvComandasAbertas.MultiSelect = false;
            this.olvComandasAbertas.Name = "olvComandasAbertas";
            this.olvComandasAbertas.ShowGroups = false;
            this.olvComandasAbertas.ShowHeaderInAllViews = false;
            this.olvComandasAbertas.ShowItemToolTips = true;
            this.olvComandasAbertas.Size = new System.Drawing.Size(790, 360);
            this.olvComandasAbertas.TabIndex = 4;
            this.olvComandasAbertas.TileSize = new System.Drawing.Size(110, 100);
            this.olvComandasAbertas.UseCompatibleStateImageBehavior = false;
            this.olvComandasAbertas.UseExplorerTheme = true;
            this.olvComandasAbertas.View = System.Windows.Forms.View.Tile;
            this.olvComandasAbertas.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.olvComandasAbertas_CellClick);
            this.olvComandasAbertas.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.olvComandasAbertas_CellRightClick);
            this.olvComandasAbertas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvComandasAbertas_KeyPress);
            // 
            // gbxSeparador
            // 
            this.gbxSeparador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSeparador.AutoState_User = true;
            this.gbxSeparador.BackColor = System.Drawing.Color.DarkGray;
            this.gbxSeparador.EnabledAnteriorBusca = false;
            this.gbxSeparador.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxSeparador.Location = new System.Drawing.Point(116, 364);
            this.gbxSeparador.Name = "gbxSeparador";
            this.gbxSeparador.Size = new System.Drawing.Size(558, 1);
            this.gbxSeparador.TabIndex = 2;
            this.gbxSeparador.TabStop = false;
            // 
            // lblAbrirComanda
            // 
            this.lblAbrirComanda.AutoState_User = true;
            this.lblAbrirComanda.BackColor = System.Drawing.Color.Transparent;
            this.lblAbrirComanda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAbrirComanda.EnabledAnteriorBusca = false;
            this.lblAbrirComanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbrirComanda.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAbrirComanda.Location = new System.Drawing.Point(0, 360);
            this.lblAbrirComanda.Name = "lblAbrirComanda";
            this.lblAbrirComanda.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblAbrirComanda.Size = new System.Drawing.Size(790, 41);
            this.lblAbrirComanda.TabIndex = 1;
            this.lblAbrirComanda.Text = "Digite [Número] + [Enter]";
            this.lblAbrirComanda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerTempo
            // 
            this.timerTempo.Interval = 1000;
            this.timerTempo.Tick += new System.EventHandler(this.timerTempo_Tick);
            // 
            // pnlMenuOpcoes
            // 
            this.pnlMenuOpcoes.AutoState_User = true;
            this.pnlMenuOpcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.pnlMenuOpcoes.Controls.Add(this.sstOpcoes);
            this.pnlMenuOpcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMenuOpcoes.EnabledAnteriorBusca = false;
            this.pnlMenuOpcoes.Location = new System.Drawing.Point(0, 424);
            this.pnlMenuOpcoes.Name = "pnlMenuOpcoes";
            this.pnlMenuOpcoes.Size = new System.Drawing.Size(814, 40);
            this.pnlMenuOpcoes.TabIndex = 28;
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.AutoSize = false;
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbFinalizar,
            this.tsbLocalizacao,
            this.tsbAtualizar,
            this.tsbPedidosComErro});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(814, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            this.sstOpcoes.VerticalPaddingSubitems = 5;
            // 
            // tsbSair
            // 
            this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
            this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbSair.Name = "tsbSair";
            this.tsbSair.ShowDropDownArrow = false;
            this.tsbSair.Size = new System.Drawing.Size(90, 36);
            this.tsbSair.Size = new System.Drawing.Size(58, 36);
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSair.Click += new System.EventHandler(this.tsmSair_Click);
            // 
            // tsbFinalizar
            // 
            this.tsbFinalizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFinalizar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbFinalizar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbFinalizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFinalizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFinalizar.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbFinalizar.Name = "tsbFinalizar";
            this.tsbFinalizar.ShowDropDownArrow = false;
            this.tsbFinalizar.Size = new System.Drawing.Size(200, 36);
            this.tsbFinalizar.Size = new System.Drawing.Size(168, 36);
            this.tsbFinalizar.Text = "{&9 Finalizar contas de clientes}";
            this.tsbFinalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbFinalizar.Click += new System.EventHandler(this.tsmFinalizarComandas_Click);
            // 
            // tsbLocalizacao
            // 
            this.tsbLocalizacao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarLocal,
            this.tsmLimparLocal});
            this.tsbLocalizacao.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbLocalizacao.Margin = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.tsbLocalizacao.Name = "tsbLocalizacao";
            this.tsbLocalizacao.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsbLocalizacao.Size = new System.Drawing.Size(128, 36);
            this.tsbLocalizacao.Text = "Ctrl+L - Localização:\r\nNão informada";
            this.tsbLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbLocalizacao.ToolTipText = "Ctrl+L - Localização: \r\nNão informada";
            // 
            // tsmBuscarLocal
            // 
            this.tsmBuscarLocal.AutoSize = false;
            this.tsmBuscarLocal.Name = "tsmBuscarLocal";
            this.tsmBuscarLocal.Size = new System.Drawing.Size(180, 32);
            this.tsmBuscarLocal.Text = "&1 Buscar";
            this.tsmBuscarLocal.Click += new System.EventHandler(this.tsmBuscarLocalizacao_Click);
            // 
            // tsmLimparLocal
            // 
            this.tsmLimparLocal.AutoSize = false;
            this.tsmLimparLocal.Name = "tsmLimparLocal";
            this.tsmLimparLocal.Size = new System.Drawing.Size(180, 32);
            this.tsmLimparLocal.Text = "&3 Limpar";
            this.tsmLimparLocal.Click += new System.EventHandler(this.tsmLimparLocalizacao_Click);
            // 
            // tsbAtualizar
            // 
            this.tsbAtualizar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAtualizar.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("tsbAtualizar.Image")));
            this.tsbAtualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAtualizar.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbAtualizar.Name = "tsbAtualizar";
            this.tsbAtualizar.ShowDropDownArrow = false;
            this.tsbAtualizar.Size = new System.Drawing.Size(112, 36);
            this.tsbAtualizar.Text = "F5 - Atualizar";
            this.tsbAtualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbAtualizar.Click += new System.EventHandler(this.tsbAtualizar_Click);
            // 
            // tsbPedidosComErro
            // 
            this.tsbPedidosComErro.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbPedidosComErro.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbPedidosComErro.Image = global::JalneRo.Properties.Resources.notification_alert_32;
            this.tsbPedidosComErro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPedidosComErro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPedidosComErro.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbPedidosComErro.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
            this.tsbPedidosComErro.Name = "tsbPedidosComErro";
            this.tsbPedidosComErro.ShowDropDownArrow = false;
            this.tsbPedidosComErro.Size = new System.Drawing.Size(136, 36);
            this.tsbPedidosComErro.Text = "Pedidos com erro";
            this.tsbPedidosComErro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbPedidosComErro.Click += new System.EventHandler(this.tsbPedidosComErro_Click);
            // 
            // cmsItem
            // 
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFecharConta,
            this.tsmReabrirConta});
            this.cmsItem.Name = "cmsItem";
            this.cmsItem.Size = new System.Drawing.Size(145, 76);
            this.cmsItem.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItem_Opening);
            // 
            // tsmFecharConta
            // 
            this.tsmFecharConta.Name = "tsmFecharConta";
            this.tsmFecharConta.Size = new System.Drawing.Size(144, 22);
            this.tsmFecharConta.Text = "Fechar conta";
            this.tsmFecharConta.Click += new System.EventHandler(this.tsmFecharConta_Click);
            // 
            // tsmReabrirConta
            // 
            this.tsmReabrirConta.Name = "tsmReabrirConta";
            this.tsmReabrirConta.Size = new System.Drawing.Size(144, 22);
            this.tsmReabrirConta.Text = "Reabrir conta";
            this.tsmReabrirConta.Click += new System.EventHandler(this.tsmReabrirConta_Click);
            // 
            // FrmComandasAbertas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 464);
            this.Controls.Add(this.pnlMenuOpcoes);
            this.Controls.Add(this.pnlComandas);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(830, 503);
            this.Name = "FrmComandasAbertas";
            this.ShowIcon = false;
            this.Text = "Contas de Clientes Abertas";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmComandasAbertas_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlComandas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvComandasAbertas)).EndInit();
            this.pnlMenuOpcoes.ResumeLayout(false);
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.cmsItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private FenvoVex.Componentes.PanelDefault pnlComandas;
        private System.Windows.Forms.Timer timerTempo;
        private FenvoVex.Componentes.LabelDefault lblAbrirComanda;
        private FenvoVex.Componentes.GroupBoxDefault gbxSeparador;
        private FenvoVex.Componentes.LabelDefault lblNenhumaComandaAberta;
        private BrightIdeasSoftware.ObjectListView olvComandasAbertas;
        private FenvoVex.Componentes.PanelDefault pnlMenuOpcoes;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbFinalizar;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbLocalizacao;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmBuscarLocal;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmLimparLocal;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbAtualizar;
        private FenvoVex.Componentes.ToolTipDefault ttpItens;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItem;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFecharConta;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmReabrirConta;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbPedidosComErro;
    }
}
