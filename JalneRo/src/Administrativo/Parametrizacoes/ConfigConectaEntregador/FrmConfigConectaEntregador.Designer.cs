using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador
{
    partial class FrmConfigConectaEntregador
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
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
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxOpcoesChaveMaps = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblChaveApiGoogleMaps = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitarEnvioLocal = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsConfigConectaEntregador = new System.Windows.Forms.BindingSource(this.components);
            this.lnkBaseConhecimentoChaveApiGoogleMaps = new FenvoVex.Componentes.LinkLabelDefault();
            this.txtChaveAPIGoogleMaps = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxOpcoesDispositivoPolling = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAtivarPollingConectaEntregador = new FenvoVex.Componentes.LabelDefault();
            this.btnAtivarPollingConectaEntregador = new FenvoVex.Componentes.ButtonDefault();
            this.gbxHabilitarConectaEntregador = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblCatalogoOnlinePlusFlag = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitarConectaEntregador = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxOpcoesChaveMaps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigConectaEntregador)).BeginInit();
            this.gbxOpcoesDispositivoPolling.SuspendLayout();
            this.gbxHabilitarConectaEntregador.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 250);
            this.pnlDefault.Size = new System.Drawing.Size(564, 30);
            // 
            // gbxOpcoesChaveMaps
            // 
            this.gbxOpcoesChaveMaps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOpcoesChaveMaps.AutoState_User = true;
            this.gbxOpcoesChaveMaps.Controls.Add(this.lblChaveApiGoogleMaps);
            this.gbxOpcoesChaveMaps.Controls.Add(this.chkHabilitarEnvioLocal);
            this.gbxOpcoesChaveMaps.Controls.Add(this.lnkBaseConhecimentoChaveApiGoogleMaps);
            this.gbxOpcoesChaveMaps.Controls.Add(this.txtChaveAPIGoogleMaps);
            this.gbxOpcoesChaveMaps.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigConectaEntregador, "HabilitadoConectaEntregador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxOpcoesChaveMaps.EnabledAnteriorBusca = false;
            this.gbxOpcoesChaveMaps.Location = new System.Drawing.Point(5, 61);
            this.gbxOpcoesChaveMaps.Name = "gbxOpcoesChaveMaps";
            this.gbxOpcoesChaveMaps.Size = new System.Drawing.Size(556, 104);
            this.gbxOpcoesChaveMaps.TabIndex = 1;
            this.gbxOpcoesChaveMaps.TabStop = false;
            this.gbxOpcoesChaveMaps.Text = "Localização do entregador em tempo real";
            // 
            // lblChaveApiGoogleMaps
            // 
            this.lblChaveApiGoogleMaps.AutoSize = true;
            this.lblChaveApiGoogleMaps.AutoState_User = true;
            this.lblChaveApiGoogleMaps.BackColor = System.Drawing.Color.Transparent;
            this.lblChaveApiGoogleMaps.EnabledAnteriorBusca = false;
            this.lblChaveApiGoogleMaps.Location = new System.Drawing.Point(7, 18);
            this.lblChaveApiGoogleMaps.Name = "lblChaveApiGoogleMaps";
            this.lblChaveApiGoogleMaps.Size = new System.Drawing.Size(201, 13);
            this.lblChaveApiGoogleMaps.TabIndex = 0;
            this.lblChaveApiGoogleMaps.Text = "Insira sua chave de API do Google Maps";
            // 
            // chkHabilitarEnvioLocal
            // 
            this.chkHabilitarEnvioLocal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHabilitarEnvioLocal.AutoSize = true;
            this.chkHabilitarEnvioLocal.AutoState_User = true;
            this.chkHabilitarEnvioLocal.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarEnvioLocal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigConectaEntregador, "HabilitadoEnvioLinkLocalizacaoEntregador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarEnvioLocal.EnabledAnteriorBusca = false;
            this.chkHabilitarEnvioLocal.Location = new System.Drawing.Point(10, 78);
            this.chkHabilitarEnvioLocal.Name = "chkHabilitarEnvioLocal";
            this.chkHabilitarEnvioLocal.Size = new System.Drawing.Size(340, 17);
            this.chkHabilitarEnvioLocal.TabIndex = 2;
            this.chkHabilitarEnvioLocal.Text = "Permitir que o consumidor acompanhe a localização do entregador";
            this.chkHabilitarEnvioLocal.UseVisualStyleBackColor = false;
            // 
            // bdsConfigConectaEntregador
            // 
            this.bdsConfigConectaEntregador.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador.ClsConfigConectaEntregador);
            // 
            // lnkBaseConhecimentoChaveApiGoogleMaps
            // 
            this.lnkBaseConhecimentoChaveApiGoogleMaps.ActiveLinkColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.AutoSize = true;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.AutoState_User = true;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.EnabledAnteriorBusca = false;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.LinkArea = new System.Windows.Forms.LinkArea(29, 11);
            this.lnkBaseConhecimentoChaveApiGoogleMaps.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkBaseConhecimentoChaveApiGoogleMaps.Location = new System.Drawing.Point(8, 55);
            this.lnkBaseConhecimentoChaveApiGoogleMaps.Name = "lnkBaseConhecimentoChaveApiGoogleMaps";
            this.lnkBaseConhecimentoChaveApiGoogleMaps.Size = new System.Drawing.Size(221, 17);
            this.lnkBaseConhecimentoChaveApiGoogleMaps.TabIndex = 1;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.TabStop = true;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.Text = "Não sabe como obter a chave? Clique aqui";
            this.lnkBaseConhecimentoChaveApiGoogleMaps.UseCompatibleTextRendering = true;
            this.lnkBaseConhecimentoChaveApiGoogleMaps.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBaseConhecimentoChaveApiGoogleMaps_LinkClicked);
            // 
            // txtChaveAPIGoogleMaps
            // 
            this.txtChaveAPIGoogleMaps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChaveAPIGoogleMaps.AutoState_User = true;
            this.txtChaveAPIGoogleMaps.BackColor = System.Drawing.SystemColors.Window;
            this.txtChaveAPIGoogleMaps.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigConectaEntregador, "KeyGoogleMapsApi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtChaveAPIGoogleMaps.EnabledAnteriorBusca = false;
            this.txtChaveAPIGoogleMaps.Location = new System.Drawing.Point(10, 33);
            this.txtChaveAPIGoogleMaps.Name = "txtChaveAPIGoogleMaps";
            this.txtChaveAPIGoogleMaps.Size = new System.Drawing.Size(535, 20);
            this.txtChaveAPIGoogleMaps.TabIndex = 0;
            this.txtChaveAPIGoogleMaps.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtChaveAPIGoogleMaps.ValorPadrao_User = "0";
            // 
            // gbxOpcoesDispositivoPolling
            // 
            this.gbxOpcoesDispositivoPolling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOpcoesDispositivoPolling.AutoState_User = true;
            this.gbxOpcoesDispositivoPolling.Controls.Add(this.lblAtivarPollingConectaEntregador);
            this.gbxOpcoesDispositivoPolling.Controls.Add(this.btnAtivarPollingConectaEntregador);
            this.gbxOpcoesDispositivoPolling.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigConectaEntregador, "HabilitadoConectaEntregador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxOpcoesDispositivoPolling.EnabledAnteriorBusca = false;
            this.gbxOpcoesDispositivoPolling.Location = new System.Drawing.Point(5, 168);
            this.gbxOpcoesDispositivoPolling.Name = "gbxOpcoesDispositivoPolling";
            this.gbxOpcoesDispositivoPolling.Size = new System.Drawing.Size(556, 76);
            this.gbxOpcoesDispositivoPolling.TabIndex = 2;
            this.gbxOpcoesDispositivoPolling.TabStop = false;
            this.gbxOpcoesDispositivoPolling.Text = "Recebimento de pedidos:";
            // 
            // lblAtivarPollingConectaEntregador
            // 
            this.lblAtivarPollingConectaEntregador.AutoState_User = true;
            this.lblAtivarPollingConectaEntregador.BackColor = System.Drawing.Color.Transparent;
            this.lblAtivarPollingConectaEntregador.EnabledAnteriorBusca = false;
            this.lblAtivarPollingConectaEntregador.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAtivarPollingConectaEntregador.Location = new System.Drawing.Point(7, 52);
            this.lblAtivarPollingConectaEntregador.Name = "lblAtivarPollingConectaEntregador";
            this.lblAtivarPollingConectaEntregador.Size = new System.Drawing.Size(508, 14);
            this.lblAtivarPollingConectaEntregador.TabIndex = 14;
            this.lblAtivarPollingConectaEntregador.Text = "Os pedidos finalizados pelo Conecta Entregador serão recebidos somente nesta estaç" +
    "ão.";
            // 
            // btnAtivarPollingConectaEntregador
            // 
            this.btnAtivarPollingConectaEntregador.AutoState_User = true;
            this.btnAtivarPollingConectaEntregador.EnabledAnteriorBusca = false;
            this.btnAtivarPollingConectaEntregador.Location = new System.Drawing.Point(8, 22);
            this.btnAtivarPollingConectaEntregador.Name = "btnAtivarPollingConectaEntregador";
            this.btnAtivarPollingConectaEntregador.Size = new System.Drawing.Size(125, 25);
            this.btnAtivarPollingConectaEntregador.TabIndex = 0;
            this.btnAtivarPollingConectaEntregador.Text = "Receber aqui";
            this.btnAtivarPollingConectaEntregador.UseVisualStyleBackColor = true;
            this.btnAtivarPollingConectaEntregador.Click += new System.EventHandler(this.btnAtivarPollingConectaEntregador_Click);
            // 
            // gbxHabilitarConectaEntregador
            // 
            this.gbxHabilitarConectaEntregador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxHabilitarConectaEntregador.AutoState_User = true;
            this.gbxHabilitarConectaEntregador.Controls.Add(this.lblCatalogoOnlinePlusFlag);
            this.gbxHabilitarConectaEntregador.Controls.Add(this.chkHabilitarConectaEntregador);
            this.gbxHabilitarConectaEntregador.EnabledAnteriorBusca = false;
            this.gbxHabilitarConectaEntregador.Location = new System.Drawing.Point(5, 8);
            this.gbxHabilitarConectaEntregador.Name = "gbxHabilitarConectaEntregador";
            this.gbxHabilitarConectaEntregador.Size = new System.Drawing.Size(556, 47);
            this.gbxHabilitarConectaEntregador.TabIndex = 0;
            this.gbxHabilitarConectaEntregador.TabStop = false;
            // 
            // lblCatalogoOnlinePlusFlag
            // 
            this.lblCatalogoOnlinePlusFlag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCatalogoOnlinePlusFlag.AutoState_User = true;
            this.lblCatalogoOnlinePlusFlag.BackColor = System.Drawing.Color.Transparent;
            this.lblCatalogoOnlinePlusFlag.EnabledAnteriorBusca = false;
            this.lblCatalogoOnlinePlusFlag.Image = global::JalneRo.Properties.Resources.lock_feature_32;
            this.lblCatalogoOnlinePlusFlag.Location = new System.Drawing.Point(170, 11);
            this.lblCatalogoOnlinePlusFlag.Name = "lblCatalogoOnlinePlusFlag";
            this.lblCatalogoOnlinePlusFlag.Size = new System.Drawing.Size(31, 32);
            this.lblCatalogoOnlinePlusFlag.TabIndex = 0;
            // 
            // chkHabilitarConectaEntregador
            // 
            this.chkHabilitarConectaEntregador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHabilitarConectaEntregador.AutoSize = true;
            this.chkHabilitarConectaEntregador.AutoState_User = true;
            this.chkHabilitarConectaEntregador.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarConectaEntregador.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigConectaEntregador, "HabilitadoConectaEntregador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkHabilitarConectaEntregador.EnabledAnteriorBusca = false;
            this.chkHabilitarConectaEntregador.Location = new System.Drawing.Point(9, 19);
            this.chkHabilitarConectaEntregador.Name = "chkHabilitarConectaEntregador";
            this.chkHabilitarConectaEntregador.Size = new System.Drawing.Size(162, 17);
            this.chkHabilitarConectaEntregador.TabIndex = 0;
            this.chkHabilitarConectaEntregador.Text = "Habilitar Conecta Entregador";
            this.chkHabilitarConectaEntregador.UseVisualStyleBackColor = false;
            // 
            // FrmConfigConectaEntregador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 280);
            this.Controls.Add(this.gbxHabilitarConectaEntregador);
            this.Controls.Add(this.gbxOpcoesDispositivoPolling);
            this.Controls.Add(this.gbxOpcoesChaveMaps);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(580, 319);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(580, 319);
            this.Name = "FrmConfigConectaEntregador";
            this.Text = "Conecta Entregador";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxOpcoesChaveMaps, 0);
            this.Controls.SetChildIndex(this.gbxOpcoesDispositivoPolling, 0);
            this.Controls.SetChildIndex(this.gbxHabilitarConectaEntregador, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxOpcoesChaveMaps.ResumeLayout(false);
            this.gbxOpcoesChaveMaps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigConectaEntregador)).EndInit();
            this.gbxOpcoesDispositivoPolling.ResumeLayout(false);
            this.gbxHabilitarConectaEntregador.ResumeLayout(false);
            this.gbxHabilitarConectaEntregador.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private LinkLabelDefault lnkBaseConhecimentoChaveApiGoogleMaps;
        private TextBoxDefault txtChaveAPIGoogleMaps;
        private LabelDefault lblAtivarPollingConectaEntregador;
        private ButtonDefault btnAtivarPollingConectaEntregador;
        private System.Windows.Forms.BindingSource bdsConfigConectaEntregador;
        private CheckBoxDefault chkHabilitarConectaEntregador;
        private GroupBoxDefault gbxHabilitarConectaEntregador;
        private GroupBoxDefault gbxOpcoesDispositivoPolling;
        private GroupBoxDefault gbxOpcoesChaveMaps;
        private LabelDefault lblChaveApiGoogleMaps;
        private CheckBoxDefault chkHabilitarEnvioLocal;
        private LabelDefault lblCatalogoOnlinePlusFlag;
    }
}
