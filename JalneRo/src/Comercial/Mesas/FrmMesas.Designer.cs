using JalneRo.Comercial.Atendimento.Componentes;
using FenvoVex.Extensions;
using System;
using System.Threading;

namespace JalneRo.Comercial.Mesas
{
    partial class FrmMesas
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMesas));
            this.pnlMenuOpcoes = new FenvoVex.Componentes.PanelDefault();
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbFinalizarMesas = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbAtualizar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbPedidosComErro = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.pnlComandas = new FenvoVex.Componentes.PanelDefault();
            this.lblNenhumaMesaCadastrada = new FenvoVex.Componentes.LabelDefault();
            this.olvMesas = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.gbxSeparador = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAbrirMesa = new FenvoVex.Componentes.LabelDefault();
            this.cmsItem = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmFecharConta = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmReabrirConta = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.timerTempo = new System.Windows.Forms.Timer(this.components);
            this.ttpItens = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlMenuOpcoes.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.pnlComandas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvMesas)).BeginInit();
            this.cmsItem.SuspendLayout();
            this.SuspendLayout();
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
            this.pnlMenuOpcoes.TabIndex = 29;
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
            this.tsbFinalizarMesas,
            this.tsbAtualizar,
            this.tsbPedidosComErro});
            this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(814, 40);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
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
            this.tsbSair.Text = "Esc - Sair";
            this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSair.Click += new System.EventHandler(this.tsmSair_Click);
            // 
            // tsbFinalizarMesas
            // 
            this.tsbFinalizarMesas.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFinalizarMesas.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbFinalizarMesas.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
            this.tsbFinalizarMesas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbFinalizarMesas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFinalizarMesas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFinalizarMesas.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.tsbFinalizarMesas.Name = "tsbFinalizarMesas";
            this.tsbFinalizarMesas.ShowDropDownArrow = false;
            this.tsbFinalizarMesas.Size = new System.Drawing.Size(145, 36);
            this.tsbFinalizarMesas.Text = "F9 - Finalizar mesas";
            this.tsbFinalizarMesas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbFinalizarMesas.Click += new System.EventHandler(this.tsmFinalizarMesas_Click);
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
            // pnlComandas
            // 
            this.pnlComandas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlComandas.AutoState_User = true;
            this.pnlComandas.BackColor = System.Drawing.Color.White;
            this.pnlComandas.Controls.Add(this.lblNenhumaMesaCadastrada);
            this.pnlComandas.Controls.Add(this.olvMesas);
            this.pnlComandas.Controls.Add(this.gbxSeparador);
            this.pnlComandas.Controls.Add(this.lblAbrirMesa);
            this.pnlComandas.EnabledAnteriorBusca = false;
            this.pnlComandas.Location = new System.Drawing.Point(12, 11);
            this.pnlComandas.Name = "pnlComandas";
            this.pnlComandas.Size = new System.Drawing.Size(790, 401);
            this.pnlComandas.TabIndex = 2;
            // 
            // lblNenhumaMesaCadastrada
            // 
            this.lblNenhumaMesaCadastrada.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNenhumaMesaCadastrada.AutoState_User = true;
            this.lblNenhumaMesaCadastrada.BackColor = System.Drawing.Color.Transparent;
            this.lblNenhumaMesaCadastrada.EnabledAnteriorBusca = false;
            this.lblNenhumaMesaCadastrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNenhumaMesaCadastrada.ForeColor = System.Drawing.Color.DimGray;
            this.lblNenhumaMesaCadastrada.Location = new System.Drawing.Point(242, 100);
            this.lblNenhumaMesaCadastrada.Name = "lblNenhumaMesaCadastrada";
            this.lblNenhumaMesaCadastrada.Size = new System.Drawing.Size(307, 163);
            this.lblNenhumaMesaCadastrada.TabIndex = 3;
            this.lblNenhumaMesaCadastrada.Text = "Nenhuma mesa cadastrada";
            this.lblNenhumaMesaCadastrada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNenhumaMesaCadastrada.Visible = false;
            // 
            // olvMesas
            // 
            this.olvMesas.AllColumns.Add(this.olvColumn1);
            this.olvMesas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvMesas.CellEditUseWholeCell = false;
            this.olvMesas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1});
            this.olvMesas.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvMesas.FullRowSelect = true;
            this.olvMesas.HideSelection = false;
            this.olvMesas.Location = new System.Drawing.Point(0, 0);
            this.olvMesas.MultiSelect = false;
            this.olvMesas.Name = "olvMesas";
            this.olvMesas.ShowGroups = false;
            this.olvMesas.ShowHeaderInAllViews = false;
            this.olvMesas.ShowItemToolTips = true;
            this.olvMesas.Size = new System.Drawing.Size(790, 360);
            this.olvMesas.TabIndex = 4;
            this.olvMesas.TileSize = new System.Drawing.Size(110, 100);
            this.olvMesas.UseCompatibleStateImageBehavior = false;
            this.olvMesas.UseExplorerTheme = true;
            this.olvMesas.View = System.Windows.Forms.View.Tile;
            this.olvMesas.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.olvMesas_CellClick);
            this.olvMesas.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.olvMesas_CellRightClick);
            this.olvMesas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.olvMesas_KeyPress);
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
            // lblAbrirMesa
            // 
            this.lblAbrirMesa.AutoState_User = true;
            this.lblAbrirMesa.BackColor = System.Drawing.Color.Transparent;
            this.lblAbrirMesa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAbrirMesa.EnabledAnteriorBusca = false;
            this.lblAbrirMesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbrirMesa.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAbrirMesa.Location = new System.Drawing.Point(0, 360);
            this.lblAbrirMesa.Name = "lblAbrirMesa";
            this.lblAbrirMesa.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblAbrirMesa.Size = new System.Drawing.Size(790, 41);
            this.lblAbrirMesa.TabIndex = 1;
            this.lblAbrirMesa.Text = HINT;
            this.lblAbrirMesa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmsItem
            // 
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFecharConta,
            this.tsmReabrirConta});
            this.cmsItem.Name = "cmsItem";
            this.cmsItem.Size = new System.Drawing.Size(181, 70);
            this.cmsItem.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItem_Opening);
            // 
            // tsmFecharConta
            // 
            this.tsmFecharConta.Name = "tsmFecharConta";
            this.tsmFecharConta.Size = new System.Drawing.Size(180, 22);
            this.tsmFecharConta.Text = "Fechar conta";
            this.tsmFecharConta.Click += new System.EventHandler(this.tsmFecharConta_Click);
            // 
            // tsmReabrirConta
            // 
            this.tsmReabrirConta.Name = "tsmReabrirConta";
            this.tsmReabrirConta.Size = new System.Drawing.Size(180, 22);
            this.tsmReabrirConta.Text = "Reabrir conta";
            this.tsmReabrirConta.Click += new System.EventHandler(this.tsmReabrirConta_Click);
            // 
            // timerTempo
            // 
            this.timerTempo.Interval = 1000;
            this.timerTempo.Tick += new System.EventHandler(this.timerTempo_Tick);
            // 
            // FrmMesas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 464);
            this.Controls.Add(this.pnlMenuOpcoes);
            this.Controls.Add(this.pnlComandas);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(830, 503);
            this.Name = "FrmMesas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Mesas";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMesas_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlMenuOpcoes.ResumeLayout(false);
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.pnlComandas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvMesas)).EndInit();
            this.cmsItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.PanelDefault pnlComandas;
        private FenvoVex.Componentes.LabelDefault lblNenhumaMesaCadastrada;
        private BrightIdeasSoftware.ObjectListView olvMesas;
        private FenvoVex.Componentes.GroupBoxDefault gbxSeparador;
        private FenvoVex.Componentes.LabelDefault lblAbrirMesa;
        private FenvoVex.Componentes.PanelDefault pnlMenuOpcoes;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private System.Windows.Forms.Timer timerTempo;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbFinalizarMesas;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSair;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbAtualizar;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItem;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmFecharConta;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmReabrirConta;
        private FenvoVex.Componentes.ToolTipDefault ttpItens;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbPedidosComErro;
    }
}
