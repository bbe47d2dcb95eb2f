using JalneRo.Padroes;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Cadastros.RamoAtividade
{
    partial class FrmRamoAtividade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsRamoAtividade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCategoria = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmRamoAtividadeBusca = new JalneRo.Cadastros.RamoAtividade.FrmRamoAtividadeBusca();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.txtObs);
            this.gbxGeral.Controls.Add(this.txtCategoria);
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(386, 190);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRamoAtividade, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(67, 46);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(308, 133);
            this.txtObs.TabIndex = 1;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // bdsRamoAtividade
            // 
            this.bdsRamoAtividade.DataSource = typeof(JalneRo.Cadastros.RamoAtividade.ClsRamoAtividade);
            this.bdsRamoAtividade.SupportsSorting_User = true;
            // 
            // txtCategoria
            // 
            this.txtCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCategoria.AutoState_User = true;
            this.txtCategoria.BackColor = System.Drawing.SystemColors.Control;
            this.txtCategoria.CampoObrigatorio = true;
            this.txtCategoria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsRamoAtividade, "Categoria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCategoria.EnabledAnteriorBusca = false;
            this.txtCategoria.Location = new System.Drawing.Point(67, 20);
            this.txtCategoria.Name = "txtCategoria";
            this.txtCategoria.ReadOnly = true;
            this.txtCategoria.Size = new System.Drawing.Size(308, 20);
            this.txtCategoria.TabIndex = 0;
            this.txtCategoria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCategoria.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(29, 49);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(32, 13);
            this.labelDefault2.TabIndex = 19;
            this.labelDefault2.Text = "Obs.:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 23);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(55, 13);
            this.labelDefault1.TabIndex = 18;
            this.labelDefault1.Text = "Categoria:";
            // 
            // frmRamoAtividadeBusca
            // 
            this.frmRamoAtividadeBusca.AbreFiltrado_User = true;
            this.frmRamoAtividadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmRamoAtividadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmRamoAtividadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmRamoAtividadeBusca.FrmModeloBusca = null;
            this.frmRamoAtividadeBusca.FrmOwner = this;
            this.frmRamoAtividadeBusca.HelpKeyword_User = null;
            this.frmRamoAtividadeBusca.KeyPreview = true;
            this.frmRamoAtividadeBusca.Location = new System.Drawing.Point(488, 299);
            this.frmRamoAtividadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmRamoAtividadeBusca.Name = "frmRamoAtividadeBusca";
            this.frmRamoAtividadeBusca.ShowIcon = false;
            this.frmRamoAtividadeBusca.ShowInTaskbar = false;
            this.frmRamoAtividadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmRamoAtividadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmRamoAtividadeBusca.Text = "Buscar Ramo de Atividade";
            this.frmRamoAtividadeBusca.Visible = false;
            this.frmRamoAtividadeBusca.btnInAltClick_user += new System.EventHandler(this.frmRamoAtividadeBusca_btnInAltClick_user);
            // 
            // FrmRamoAtividade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Controls.Add(this.gbxGeral);
            this.FrmModeloBusca = this.frmRamoAtividadeBusca;
            this.HelpKeyword_User = "RamoAtividade.html";
            this.MinimumSize = new System.Drawing.Size(412, 260);
            this.Name = "FrmRamoAtividade";
            this.Text = "Ramo de Atividade";
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRamoAtividade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.TextBoxDefault txtCategoria;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsRamoAtividade;
        private FrmRamoAtividadeBusca frmRamoAtividadeBusca;
    }
}
