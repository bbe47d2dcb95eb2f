using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography.Xml;
using System.Xml.Schema;

using FenvoVex;

namespace GarriLor.NFe
{
    /// <summary>
    /// Classe que cria telas específicas para funcionalidades de NFe.
    /// </summary>
    public partial class FrmNFe : FrmModeloFull
    {
        #region InitializeComponentPart2
        /// <summary>
        /// Initializes the component part2.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNFe));
            
            //
            // txtBcIcmsST
            //
            txtBcIcmsST.AutoState_User = false;
            txtBcIcmsST.BackColor = System.Drawing.SystemColors.Control;
            txtBcIcmsST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorBCICMSST", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtBcIcmsST.EnabledAnteriorBusca = false;
            txtBcIcmsST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtBcIcmsST.Location = new System.Drawing.Point(89, 35);
            txtBcIcmsST.Name = "txtBcIcmsST";
            txtBcIcmsST.ReadOnly = true;
            txtBcIcmsST.Size = new System.Drawing.Size(73, 20);
            txtBcIcmsST.TabIndex = 2;
            txtBcIcmsST.TabStop = false;
            txtBcIcmsST.Text = "0";
            txtBcIcmsST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBcIcmsST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtBcIcmsST.ValorPadrao_User = "0";
            //
            // txtValorIcms
            //
            txtValorIcms.AutoState_User = false;
            txtValorIcms.BackColor = System.Drawing.SystemColors.Control;
            txtValorIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorICMS", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorIcms.EnabledAnteriorBusca = false;
            txtValorIcms.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorIcms.Location = new System.Drawing.Point(8, 72);
            txtValorIcms.Name = "txtValorIcms";
            txtValorIcms.ReadOnly = true;
            txtValorIcms.Size = new System.Drawing.Size(76, 20);
            txtValorIcms.TabIndex = 1;
            txtValorIcms.TabStop = false;
            txtValorIcms.Text = "0";
            txtValorIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorIcms.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorIcms.ValorPadrao_User = "0";
            //
            // txtBcIcms
            //
            txtBcIcms.AutoState_User = false;
            txtBcIcms.BackColor = System.Drawing.SystemColors.Control;
            txtBcIcms.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorBCICMS", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtBcIcms.EnabledAnteriorBusca = false;
            txtBcIcms.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtBcIcms.Location = new System.Drawing.Point(8, 35);
            txtBcIcms.Name = "txtBcIcms";
            txtBcIcms.ReadOnly = true;
            txtBcIcms.Size = new System.Drawing.Size(76, 20);
            txtBcIcms.TabIndex = 0;
            txtBcIcms.TabStop = false;
            txtBcIcms.Text = "0";
            txtBcIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBcIcms.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtBcIcms.ValorPadrao_User = "0";
            //
            // label8
            //
            labelDefault8.AutoSize = true;
            labelDefault8.AutoState_User = true;
            labelDefault8.BackColor = System.Drawing.Color.Transparent;
            labelDefault8.EnabledAnteriorBusca = false;
            labelDefault8.Location = new System.Drawing.Point(88, 58);
            labelDefault8.Name = "labelDefault8";
            labelDefault8.Size = new System.Drawing.Size(57, 13);
            labelDefault8.TabIndex = 3;
            labelDefault8.Text = "Valor S.T.:";
            toolTipDefault1.SetToolTip(this.labelDefault8, "Valor do ICMS ST");
            //
            // label7
            //
            labelDefault7.AutoSize = true;
            labelDefault7.AutoState_User = true;
            labelDefault7.BackColor = System.Drawing.Color.Transparent;
            labelDefault7.EnabledAnteriorBusca = false;
            labelDefault7.Location = new System.Drawing.Point(88, 21);
            labelDefault7.Name = "labelDefault7";
            labelDefault7.Size = new System.Drawing.Size(53, 13);
            labelDefault7.TabIndex = 2;
            labelDefault7.Text = "B.C. S.T.:";
            toolTipDefault1.SetToolTip(this.labelDefault7, "Base de cálculo do ICMS ST");
            //
            // label6
            //
            labelDefault6.AutoSize = true;
            labelDefault6.AutoState_User = true;
            labelDefault6.BackColor = System.Drawing.Color.Transparent;
            labelDefault6.EnabledAnteriorBusca = false;
            labelDefault6.Location = new System.Drawing.Point(7, 58);
            labelDefault6.Name = "labelDefault6";
            labelDefault6.Size = new System.Drawing.Size(34, 13);
            labelDefault6.TabIndex = 1;
            labelDefault6.Text = "Valor:";
            toolTipDefault1.SetToolTip(this.labelDefault6, "Valor do ICMS");
            //
            // label5
            //
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = System.Drawing.Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new System.Drawing.Point(7, 21);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new System.Drawing.Size(30, 13);
            labelDefault5.TabIndex = 0;
            labelDefault5.Text = "B.C.:";
            toolTipDefault1.SetToolTip(this.labelDefault5, "Base de cálculo do ICMS");
            //
            // tspOpcoes
            //
            tspOpcoes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            tspOpcoes.AutoSize = false;
            tspOpcoes.AutoState_User = true;
            tspOpcoes.BackColor = System.Drawing.SystemColors.ControlLightLight;
            tspOpcoes.CanOverflow = false;
            tspOpcoes.Dock = System.Windows.Forms.DockStyle.None;
            tspOpcoes.EnabledAnteriorBusca = false;
            tspOpcoes.Font = new System.Drawing.Font("Segoe UI", 9F);
            tspOpcoes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            tspOpcoes.ImageScalingSize = new System.Drawing.Size(20, 20);
            tspOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsdExportar, tsdEnviarEmail, tsbImprimirDanfe, tsbCancelarNFe, tsbTransmitirOrCCe });
            tspOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            tspOpcoes.Location = new System.Drawing.Point(780, 348);
            tspOpcoes.Name = "tspOpcoes";
            tspOpcoes.Size = new System.Drawing.Size(97, 109);
            tspOpcoes.TabIndex = 25;
            tspOpcoes.TabStop = true;
            tspOpcoes.Text = "Opções";
            //
            // tsdExportar
            //
            tsdExportar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsdExportar.AutoSize = false;
            tsdExportar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsdExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmExportarNFe, tsmImportarXMLNFe, tsmExportarCancelamento });
            tsdExportar.Enabled = false;
            tsdExportar.Image = (System.Drawing.Image)resources.GetObject("tsdExportar.Image");
            tsdExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsdExportar.Name = "tsdExportar";
            tsdExportar.Size = new System.Drawing.Size(95, 19);
            tsdExportar.Text = "XML";
            tsdExportar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsdExportar.ToolTipText = "XML";
            //
            // tsmExportarNFe
            //
            tsmExportarNFe.Enabled = false;
            tsmExportarNFe.Name = "tsmExportarNFe";
            tsmExportarNFe.Size = new System.Drawing.Size(209, 22);
            tsmExportarNFe.Text = "Exportar NF-e Autorizado";
            tsmExportarNFe.ToolTipText = "XML da autorização de uso da NF-e";
            tsmExportarNFe.Click += new System.EventHandler(this.tsmExportarNFe_Click);
            //
            // tsmImportarXMLNFe
            //
            tsmImportarXMLNFe.Enabled = false;
            tsmImportarXMLNFe.Name = "tsmImportarXMLNFe";
            tsmImportarXMLNFe.Size = new System.Drawing.Size(209, 22);
            tsmImportarXMLNFe.Text = "Importar NF-e Autorizada";
            tsmImportarXMLNFe.Click += new System.EventHandler(this.tsmImportarXMLNFe_Click);
            //
            // tsmExportarCancelamento
            //
            tsmExportarCancelamento.Enabled = false;
            tsmExportarCancelamento.Name = "tsmExportarCancelamento";
            tsmExportarCancelamento.Size = new System.Drawing.Size(209, 22);
            tsmExportarCancelamento.Text = "Exportar NF-e Cancelada";
            tsmExportarCancelamento.ToolTipText = "XML do cancelamento da NF-e";
            tsmExportarCancelamento.Click += new System.EventHandler(this.tsmExportarCancelamento_Click);
            //
            // tsdEnviarEmail
            //
            tsdEnviarEmail.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsdEnviarEmail.AutoSize = false;
            tsdEnviarEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsdEnviarEmail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmEnviarEmailNFe, tsmEnviarEmailCancelamento });
            tsdEnviarEmail.Enabled = false;
            tsdEnviarEmail.Image = (System.Drawing.Image)resources.GetObject("tsdEnviarEmail.Image");
            tsdEnviarEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsdEnviarEmail.Name = "tsdEnviarEmail";
            tsdEnviarEmail.Size = new System.Drawing.Size(95, 19);
            tsdEnviarEmail.Text = "Enviar e-mail";
            tsdEnviarEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tsmEnviarEmailNFe
            //
            tsmEnviarEmailNFe.Enabled = false;
            tsmEnviarEmailNFe.Name = "tsmEnviarEmailNFe";
            tsmEnviarEmailNFe.Size = new System.Drawing.Size(160, 22);
            tsmEnviarEmailNFe.Text = "NF-e Autorizada";
            tsmEnviarEmailNFe.ToolTipText = "Autorização de uso da NF-e";
            tsmEnviarEmailNFe.Click += new System.EventHandler(this.tsmEnviarEmailNFe_Click);
            //
            // tsmEnviarEmailCancelamento
            //
            tsmEnviarEmailCancelamento.Enabled = false;
            tsmEnviarEmailCancelamento.Name = "tsmEnviarEmailCancelamento";
            tsmEnviarEmailCancelamento.Size = new System.Drawing.Size(160, 22);
            tsmEnviarEmailCancelamento.Text = "NF-e Cancelada";
            tsmEnviarEmailCancelamento.ToolTipText = "Cancelamento da NF-e";
            tsmEnviarEmailCancelamento.Click += new System.EventHandler(this.tsmEnviarEmailCancelamento_Click);
            //
            // tsbImprimirDanfe
            //
            tsbImprimirDanfe.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsbImprimirDanfe.AutoSize = false;
            tsbImprimirDanfe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbImprimirDanfe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmImprimirDanfePadrao, tsmImprimirDanfeSimplificado });
            tsbImprimirDanfe.Enabled = false;
            tsbImprimirDanfe.Image = (System.Drawing.Image)resources.GetObject("tsbImprimirDanfe.Image");
            tsbImprimirDanfe.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbImprimirDanfe.Name = "tsbImprimirDanfe";
            tsbImprimirDanfe.Size = new System.Drawing.Size(95, 19);
            tsbImprimirDanfe.Text = "DANFE";
            tsbImprimirDanfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbImprimirDanfe.ToolTipText = "Imprimir DANFE";
            //
            // tsmImprimirDanfePadrao
            //
            tsmImprimirDanfePadrao.Name = "tsmImprimirDanfePadrao";
            tsmImprimirDanfePadrao.Size = new System.Drawing.Size(180, 22);
            tsmImprimirDanfePadrao.Text = "DANFE Normal";
            tsmImprimirDanfePadrao.Click += new System.EventHandler(this.tsmImprimirDanfePadrao_Click);
            //
            // tsmImprimirDanfeSimplificado
            //
            tsmImprimirDanfeSimplificado.Name = "tsmImprimirDanfeSimplificado";
            tsmImprimirDanfeSimplificado.Size = new System.Drawing.Size(180, 22);
            tsmImprimirDanfeSimplificado.Text = "DANFE Simplificado";
            tsmImprimirDanfeSimplificado.Click += new System.EventHandler(this.tsmImprimirDanfeSimplificado_Click);
            //
            // tsbCancelarNFe
            //
            tsbCancelarNFe.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsbCancelarNFe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbCancelarNFe.Enabled = false;
            tsbCancelarNFe.Image = (System.Drawing.Image)resources.GetObject("tsbCancelarNFe.Image");
            tsbCancelarNFe.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbCancelarNFe.Name = "tsbCancelarNFe";
            tsbCancelarNFe.Size = new System.Drawing.Size(95, 19);
            tsbCancelarNFe.Text = "Cancelar NF-e";
            tsbCancelarNFe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsbCancelarNFe.Click += new System.EventHandler(this.tsbCancelarNFe_Click);
            //
            // tsbTransmitirOrCCe
            //
            tsbTransmitirOrCCe.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsbTransmitirOrCCe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbTransmitirOrCCe.Enabled = false;
            tsbTransmitirOrCCe.Image = (System.Drawing.Image)resources.GetObject("tsbTransmitirOrCCe.Image");
            tsbTransmitirOrCCe.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbTransmitirOrCCe.Name = "tsbTransmitirOrCCe";
            tsbTransmitirOrCCe.Size = new System.Drawing.Size(95, 19);
            tsbTransmitirOrCCe.Text = "-";
            tsbTransmitirOrCCe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbxIssqn
            //
            gbxIssqn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gbxIssqn.AutoState_User = true;
            gbxIssqn.BackColor = System.Drawing.Color.Transparent;
            gbxIssqn.Controls.Add(txtValorIssqn);
            gbxIssqn.Controls.Add(txtBcIssqn);
            gbxIssqn.Controls.Add(labelDefault10);
            gbxIssqn.Controls.Add(labelDefault9);
            gbxIssqn.EnabledAnteriorBusca = false;
            gbxIssqn.Location = new System.Drawing.Point(178, 351);
            gbxIssqn.Name = "gbxIssqn";
            gbxIssqn.Size = new System.Drawing.Size(89, 105);
            gbxIssqn.TabIndex = 3;
            gbxIssqn.TabStop = false;
            gbxIssqn.Text = "ISSQN R$:";
            //
            // txtValorIssqn
            //
            txtValorIssqn.AutoState_User = false;
            txtValorIssqn.BackColor = System.Drawing.SystemColors.Control;
            txtValorIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorISSQN", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorIssqn.EnabledAnteriorBusca = false;
            txtValorIssqn.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorIssqn.Location = new System.Drawing.Point(8, 72);
            txtValorIssqn.Name = "txtValorIssqn";
            txtValorIssqn.ReadOnly = true;
            txtValorIssqn.Size = new System.Drawing.Size(75, 20);
            txtValorIssqn.TabIndex = 1;
            txtValorIssqn.TabStop = false;
            txtValorIssqn.Text = "0";
            txtValorIssqn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorIssqn.ValorPadrao_User = "0";
            //
            // txtBcIssqn
            //
            txtBcIssqn.AutoState_User = false;
            txtBcIssqn.BackColor = System.Drawing.SystemColors.Control;
            txtBcIssqn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorBCISSQN", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtBcIssqn.EnabledAnteriorBusca = false;
            txtBcIssqn.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtBcIssqn.Location = new System.Drawing.Point(8, 35);
            txtBcIssqn.Name = "txtBcIssqn";
            txtBcIssqn.ReadOnly = true;
            txtBcIssqn.Size = new System.Drawing.Size(75, 20);
            txtBcIssqn.TabIndex = 0;
            txtBcIssqn.TabStop = false;
            txtBcIssqn.Text = "0";
            txtBcIssqn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBcIssqn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtBcIssqn.ValorPadrao_User = "0";
            //
            // label10
            //
            labelDefault10.AutoSize = true;
            labelDefault10.AutoState_User = true;
            labelDefault10.BackColor = System.Drawing.Color.Transparent;
            labelDefault10.EnabledAnteriorBusca = false;
            labelDefault10.Location = new System.Drawing.Point(7, 58);
            labelDefault10.Name = "labelDefault10";
            labelDefault10.Size = new System.Drawing.Size(34, 13);
            labelDefault10.TabIndex = 1;
            labelDefault10.Text = "Valor:";
            toolTipDefault1.SetToolTip(this.labelDefault10, "Valor do ISSQN");
            //
            // label9
            //
            labelDefault9.AutoSize = true;
            labelDefault9.AutoState_User = true;
            labelDefault9.BackColor = System.Drawing.Color.Transparent;
            labelDefault9.EnabledAnteriorBusca = false;
            labelDefault9.Location = new System.Drawing.Point(7, 21);
            labelDefault9.Name = "labelDefault9";
            labelDefault9.Size = new System.Drawing.Size(30, 13);
            labelDefault9.TabIndex = 0;
            labelDefault9.Text = "B.C.:";
            toolTipDefault1.SetToolTip(this.labelDefault9, "Base de cálculo do ISSQN");
            //
            // gbxOutrosImpostos
            //
            gbxOutrosImpostos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gbxOutrosImpostos.AutoState_User = true;
            gbxOutrosImpostos.BackColor = System.Drawing.Color.Transparent;
            gbxOutrosImpostos.Controls.Add(txtTotTrib);
            gbxOutrosImpostos.Controls.Add(txtValorCofins);
            gbxOutrosImpostos.Controls.Add(txtValorPis);
            gbxOutrosImpostos.Controls.Add(labelDefault43);
            gbxOutrosImpostos.Controls.Add(txtValorIpi);
            gbxOutrosImpostos.Controls.Add(labelDefault13);
            gbxOutrosImpostos.Controls.Add(labelDefault12);
            gbxOutrosImpostos.Controls.Add(labelDefault11);
            gbxOutrosImpostos.EnabledAnteriorBusca = false;
            gbxOutrosImpostos.Location = new System.Drawing.Point(273, 351);
            gbxOutrosImpostos.Name = "gbxOutrosImpostos";
            gbxOutrosImpostos.Size = new System.Drawing.Size(144, 105);
            gbxOutrosImpostos.TabIndex = 4;
            gbxOutrosImpostos.TabStop = false;
            gbxOutrosImpostos.Text = "Outros Impostos R$:";
            //
            // txtTotTrib
            //
            txtTotTrib.AutoState_User = false;
            txtTotTrib.BackColor = System.Drawing.SystemColors.Control;
            txtTotTrib.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorTotalTributos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtTotTrib.EnabledAnteriorBusca = false;
            txtTotTrib.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtTotTrib.Location = new System.Drawing.Point(74, 72);
            txtTotTrib.Name = "txtTotTrib";
            txtTotTrib.ReadOnly = true;
            txtTotTrib.Size = new System.Drawing.Size(64, 20);
            txtTotTrib.TabIndex = 5;
            txtTotTrib.TabStop = false;
            txtTotTrib.Text = "0";
            txtTotTrib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotTrib.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtTotTrib.ValorPadrao_User = "0";
            //
            // txtValorCofins
            //
            txtValorCofins.AutoState_User = false;
            txtValorCofins.BackColor = System.Drawing.SystemColors.Control;
            txtValorCofins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorCOFINS", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorCofins.EnabledAnteriorBusca = false;
            txtValorCofins.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorCofins.Location = new System.Drawing.Point(74, 35);
            txtValorCofins.Name = "txtValorCofins";
            txtValorCofins.ReadOnly = true;
            txtValorCofins.Size = new System.Drawing.Size(64, 20);
            txtValorCofins.TabIndex = 4;
            txtValorCofins.TabStop = false;
            txtValorCofins.Text = "0";
            txtValorCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorCofins.ValorPadrao_User = "0";
            //
            // txtValorPis
            //
            txtValorPis.AutoState_User = false;
            txtValorPis.BackColor = System.Drawing.SystemColors.Control;
            txtValorPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorPIS", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorPis.EnabledAnteriorBusca = false;
            txtValorPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorPis.Location = new System.Drawing.Point(7, 72);
            txtValorPis.Name = "txtValorPis";
            txtValorPis.ReadOnly = true;
            txtValorPis.Size = new System.Drawing.Size(61, 20);
            txtValorPis.TabIndex = 3;
            txtValorPis.TabStop = false;
            txtValorPis.Text = "0";
            txtValorPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorPis.ValorPadrao_User = "0";
            //
            // label43
            //
            labelDefault43.AutoSize = true;
            labelDefault43.AutoState_User = true;
            labelDefault43.BackColor = System.Drawing.Color.Transparent;
            labelDefault43.EnabledAnteriorBusca = false;
            labelDefault43.Location = new System.Drawing.Point(73, 58);
            labelDefault43.Name = "labelDefault43";
            labelDefault43.Size = new System.Drawing.Size(58, 13);
            labelDefault43.TabIndex = 2;
            labelDefault43.Text = "Total Trib.:";
            toolTipDefault1.SetToolTip(this.labelDefault43, "Valor aproximado total de tributos federais, estaduais e municipais");
            //
            // txtValorIpi
            //
            txtValorIpi.AutoState_User = false;
            txtValorIpi.BackColor = System.Drawing.SystemColors.Control;
            txtValorIpi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorIPI", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorIpi.EnabledAnteriorBusca = false;
            txtValorIpi.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorIpi.Location = new System.Drawing.Point(7, 35);
            txtValorIpi.Name = "txtValorIpi";
            txtValorIpi.ReadOnly = true;
            txtValorIpi.Size = new System.Drawing.Size(61, 20);
            txtValorIpi.TabIndex = 2;
            txtValorIpi.TabStop = false;
            txtValorIpi.Text = "0";
            txtValorIpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorIpi.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorIpi.ValorPadrao_User = "0";
            //
            // label13
            //
            labelDefault13.AutoSize = true;
            labelDefault13.AutoState_User = true;
            labelDefault13.BackColor = System.Drawing.Color.Transparent;
            labelDefault13.EnabledAnteriorBusca = false;
            labelDefault13.Location = new System.Drawing.Point(73, 21);
            labelDefault13.Name = "labelDefault13";
            labelDefault13.Size = new System.Drawing.Size(49, 13);
            labelDefault13.TabIndex = 2;
            labelDefault13.Text = "COFINS:";
            //
            // label12
            //
            labelDefault12.AutoSize = true;
            labelDefault12.AutoState_User = true;
            labelDefault12.BackColor = System.Drawing.Color.Transparent;
            labelDefault12.EnabledAnteriorBusca = false;
            labelDefault12.Location = new System.Drawing.Point(6, 58);
            labelDefault12.Name = "labelDefault12";
            labelDefault12.Size = new System.Drawing.Size(27, 13);
            labelDefault12.TabIndex = 1;
            labelDefault12.Text = "PIS:";
            //
            // label11
            //
            labelDefault11.AutoSize = true;
            labelDefault11.AutoState_User = true;
            labelDefault11.BackColor = System.Drawing.Color.Transparent;
            labelDefault11.EnabledAnteriorBusca = false;
            labelDefault11.Location = new System.Drawing.Point(8, 21);
            labelDefault11.Name = "labelDefault11";
            labelDefault11.Size = new System.Drawing.Size(23, 13);
            labelDefault11.TabIndex = 0;
            labelDefault11.Text = "IPI:";
            //
            // gbxTotais
            //
            gbxTotais.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gbxTotais.AutoState_User = true;
            gbxTotais.BackColor = System.Drawing.Color.Transparent;
            gbxTotais.Controls.Add(txtValorFrete);
            gbxTotais.Controls.Add(txtValorSeguro);
            gbxTotais.Controls.Add(labelDefault2);
            gbxTotais.Controls.Add(labelDefault30);
            gbxTotais.Controls.Add(txtValorDesconto);
            gbxTotais.Controls.Add(txtValorTotal);
            gbxTotais.Controls.Add(txtValorProdutos);
            gbxTotais.Controls.Add(txtValorOutrasDespesas);
            gbxTotais.Controls.Add(labelDefault17);
            gbxTotais.Controls.Add(labelDefault16);
            gbxTotais.Controls.Add(labelDefault15);
            gbxTotais.Controls.Add(labelDefault14);
            gbxTotais.EnabledAnteriorBusca = false;
            gbxTotais.Location = new System.Drawing.Point(527, 351);
            gbxTotais.Name = "gbxTotais";
            gbxTotais.Size = new System.Drawing.Size(244, 105);
            gbxTotais.TabIndex = 5;
            gbxTotais.TabStop = false;
            gbxTotais.Text = "Totais R$:";
            //
            // txtValorFrete
            //
            txtValorFrete.AutoState_User = false;
            txtValorFrete.BackColor = System.Drawing.SystemColors.Control;
            txtValorFrete.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorFrete", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorFrete.EnabledAnteriorBusca = false;
            txtValorFrete.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorFrete.Location = new System.Drawing.Point(8, 35);
            txtValorFrete.Name = "txtValorFrete";
            txtValorFrete.ReadOnly = true;
            txtValorFrete.Size = new System.Drawing.Size(58, 20);
            txtValorFrete.TabIndex = 0;
            txtValorFrete.TabStop = false;
            txtValorFrete.Text = "0";
            txtValorFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorFrete.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorFrete.ValorPadrao_User = "0";
            //
            // txtValorSeguro
            //
            txtValorSeguro.AutoState_User = false;
            txtValorSeguro.BackColor = System.Drawing.SystemColors.Control;
            txtValorSeguro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorSeguro", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorSeguro.EnabledAnteriorBusca = false;
            txtValorSeguro.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorSeguro.Location = new System.Drawing.Point(8, 72);
            txtValorSeguro.Name = "txtValorSeguro";
            txtValorSeguro.ReadOnly = true;
            txtValorSeguro.Size = new System.Drawing.Size(58, 20);
            txtValorSeguro.TabIndex = 1;
            txtValorSeguro.TabStop = false;
            txtValorSeguro.Text = "0";
            txtValorSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorSeguro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorSeguro.ValorPadrao_User = "0";
            //
            // labelDefault2
            //
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(7, 58);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(44, 13);
            labelDefault2.TabIndex = 10;
            labelDefault2.Text = "Seguro:";
            //
            // labelDefault30
            //
            labelDefault30.AutoSize = true;
            labelDefault30.AutoState_User = true;
            labelDefault30.BackColor = System.Drawing.Color.Transparent;
            labelDefault30.EnabledAnteriorBusca = false;
            labelDefault30.Location = new System.Drawing.Point(7, 21);
            labelDefault30.Name = "labelDefault30";
            labelDefault30.Size = new System.Drawing.Size(34, 13);
            labelDefault30.TabIndex = 8;
            labelDefault30.Text = "Frete:";
            //
            // txtValorDesconto
            //
            txtValorDesconto.AutoState_User = false;
            txtValorDesconto.BackColor = System.Drawing.SystemColors.Control;
            txtValorDesconto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorDesconto", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorDesconto.EnabledAnteriorBusca = false;
            txtValorDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorDesconto.Location = new System.Drawing.Point(72, 35);
            txtValorDesconto.Name = "txtValorDesconto";
            txtValorDesconto.ReadOnly = true;
            txtValorDesconto.Size = new System.Drawing.Size(58, 20);
            txtValorDesconto.TabIndex = 2;
            txtValorDesconto.TabStop = false;
            txtValorDesconto.Text = "0";
            txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorDesconto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorDesconto.ValorPadrao_User = "0";
            //
            // txtValorTotal
            //
            txtValorTotal.AutoState_User = false;
            txtValorTotal.BackColor = System.Drawing.SystemColors.Control;
            txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorTotal.EnabledAnteriorBusca = false;
            txtValorTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtValorTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorTotal.Location = new System.Drawing.Point(136, 72);
            txtValorTotal.Name = "txtValorTotal";
            txtValorTotal.ReadOnly = true;
            txtValorTotal.Size = new System.Drawing.Size(102, 20);
            txtValorTotal.TabIndex = 5;
            txtValorTotal.TabStop = false;
            txtValorTotal.Text = "0";
            txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorTotal.ValorPadrao_User = "0";
            //
            // txtValorProdutos
            //
            txtValorProdutos.AutoState_User = false;
            txtValorProdutos.BackColor = System.Drawing.SystemColors.Control;
            txtValorProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorBruto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            txtValorProdutos.EnabledAnteriorBusca = false;
            txtValorProdutos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorProdutos.Location = new System.Drawing.Point(136, 35);
            txtValorProdutos.Name = "txtValorProdutos";
            txtValorProdutos.ReadOnly = true;
            txtValorProdutos.Size = new System.Drawing.Size(102, 20);
            txtValorProdutos.TabIndex = 4;
            txtValorProdutos.TabStop = false;
            txtValorProdutos.Text = "0";
            txtValorProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorProdutos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorProdutos.ValorPadrao_User = "0";
            //
            // txtValorOutrasDespesas
            //
            txtValorOutrasDespesas.AutoState_User = false;
            txtValorOutrasDespesas.BackColor = System.Drawing.SystemColors.Control;
            txtValorOutrasDespesas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorOutrasDespesas", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorOutrasDespesas.EnabledAnteriorBusca = false;
            txtValorOutrasDespesas.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtValorOutrasDespesas.Location = new System.Drawing.Point(72, 72);
            txtValorOutrasDespesas.Name = "txtValorOutrasDespesas";
            txtValorOutrasDespesas.ReadOnly = true;
            txtValorOutrasDespesas.Size = new System.Drawing.Size(58, 20);
            txtValorOutrasDespesas.TabIndex = 3;
            txtValorOutrasDespesas.TabStop = false;
            txtValorOutrasDespesas.Text = "0";
            txtValorOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorOutrasDespesas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtValorOutrasDespesas.ValorPadrao_User = "0";
            //
            // label17
            //
            labelDefault17.AutoSize = true;
            labelDefault17.AutoState_User = true;
            labelDefault17.BackColor = System.Drawing.Color.Transparent;
            labelDefault17.EnabledAnteriorBusca = false;
            labelDefault17.Location = new System.Drawing.Point(135, 58);
            labelDefault17.Name = "labelDefault17";
            labelDefault17.Size = new System.Drawing.Size(45, 13);
            labelDefault17.TabIndex = 3;
            labelDefault17.Text = "TOTAL:";
            //
            // label16
            //
            labelDefault16.AutoSize = true;
            labelDefault16.AutoState_User = true;
            labelDefault16.BackColor = System.Drawing.Color.Transparent;
            labelDefault16.EnabledAnteriorBusca = false;
            labelDefault16.Location = new System.Drawing.Point(135, 21);
            labelDefault16.Name = "labelDefault16";
            labelDefault16.Size = new System.Drawing.Size(52, 13);
            labelDefault16.TabIndex = 2;
            labelDefault16.Text = "Produtos:";
            //
            // label15
            //
            labelDefault15.AutoSize = true;
            labelDefault15.AutoState_User = true;
            labelDefault15.BackColor = System.Drawing.Color.Transparent;
            labelDefault15.EnabledAnteriorBusca = false;
            labelDefault15.Location = new System.Drawing.Point(71, 58);
            labelDefault15.Name = "labelDefault15";
            labelDefault15.Size = new System.Drawing.Size(61, 13);
            labelDefault15.TabIndex = 1;
            labelDefault15.Text = "Out. Desp.:";
            //
            // label14
            //
            labelDefault14.AutoSize = true;
            labelDefault14.AutoState_User = true;
            labelDefault14.BackColor = System.Drawing.Color.Transparent;
            labelDefault14.EnabledAnteriorBusca = false;
            labelDefault14.Location = new System.Drawing.Point(71, 21);
            labelDefault14.Name = "labelDefault14";
            labelDefault14.Size = new System.Drawing.Size(56, 13);
            labelDefault14.TabIndex = 0;
            labelDefault14.Text = "Desconto:";
            //
            // txtTotalFCP
            //
            txtTotalFCP.AutoState_User = false;
            txtTotalFCP.BackColor = System.Drawing.SystemColors.Control;
            txtTotalFCP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorFCP", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            txtTotalFCP.EnabledAnteriorBusca = false;
            txtTotalFCP.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtTotalFCP.Location = new System.Drawing.Point(6, 35);
            txtTotalFCP.Name = "txtTotalFCP";
            txtTotalFCP.ReadOnly = true;
            txtTotalFCP.Size = new System.Drawing.Size(86, 20);
            txtTotalFCP.TabIndex = 17;
            txtTotalFCP.TabStop = false;
            txtTotalFCP.Text = "0";
            txtTotalFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotalFCP.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtTotalFCP.ValorPadrao_User = "0";
            //
            // txtTotalFCPST
            //
            txtTotalFCPST.AutoState_User = false;
            txtTotalFCPST.BackColor = System.Drawing.SystemColors.Control;
            txtTotalFCPST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNFe, "ValorFCPST", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            txtTotalFCPST.EnabledAnteriorBusca = false;
            txtTotalFCPST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhuma;
            txtTotalFCPST.Location = new System.Drawing.Point(6, 72);
            txtTotalFCPST.Name = "txtTotalFCPST";
            txtTotalFCPST.ReadOnly = true;
            txtTotalFCPST.Size = new System.Drawing.Size(86, 20);
            txtTotalFCPST.TabIndex = 18;
            txtTotalFCPST.TabStop = false;
            txtTotalFCPST.Text = "0";
            txtTotalFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotalFCPST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TipoFloat;
            txtTotalFCPST.ValorPadrao_User = "0";
            //
            // frmNFeBusca
            //
            frmNFeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            frmNFeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            frmNFeBusca.ClientSize = new System.Drawing.Size(766, 432);
            frmNFeBusca.FrmModeloBusca = null;
            frmNFeBusca.FrmOwner = this;
            frmNFeBusca.HelpKeyword_User = "TeclasdeAtalho.html";
            frmNFeBusca.KeyPreview = true;
            frmNFeBusca.Location = new System.Drawing.Point(688, -1237);
            frmNFeBusca.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            frmNFeBusca.MinimizeBox = false;
            frmNFeBusca.MinimumSize = new System.Drawing.Size(782, 471);
            frmNFeBusca.Name = "frmNFeBusca";
            frmNFeBusca.ShowIcon = false;
            frmNFeBusca.ShowInTaskbar = false;
            frmNFeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmNFeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmNFeBusca.Text = "Buscar NF-e";
            frmNFeBusca.Visible = false;
            frmNFeBusca.btnInAltClick_user += new System.EventHandler(this.frmNFeBusca_btnInAltClick_user);
            //
            // btnBuscarDestinatario
            //
            btnBuscarDestinatario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnBuscarDestinatario.AutoState_User = false;
            btnBuscarDestinatario.EnabledAnteriorBusca = false;
            btnBuscarDestinatario.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnBuscarDestinatario.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBuscarDestinatario.Location = new System.Drawing.Point(316, 12);
            btnBuscarDestinatario.Name = "btnBuscarDestinatario";
            btnBuscarDestinatario.Size = new System.Drawing.Size(59, 23);
            btnBuscarDestinatario.TabIndex = 4;
            btnBuscarDestinatario.Text = "Buscar...";
            toolTipDefault1.SetToolTip(this.btnBuscarDestinatario, "Buscar Destinatário");
            btnBuscarDestinatario.UseVisualStyleBackColor = true;
            btnBuscarDestinatario.Click += new System.EventHandler(this.btnBuscarDestinatario_Click);
            //
            // btnVisualizarDestinatario
            //
            btnVisualizarDestinatario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnVisualizarDestinatario.AutoState_User = false;
            btnVisualizarDestinatario.EnabledAnteriorBusca = false;
            btnVisualizarDestinatario.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnVisualizarDestinatario.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnVisualizarDestinatario.Location = new System.Drawing.Point(378, 12);
            btnVisualizarDestinatario.Name = "btnVisualizarDestinatario";
            btnVisualizarDestinatario.Size = new System.Drawing.Size(60, 23);
            btnVisualizarDestinatario.TabIndex = 5;
            btnVisualizarDestinatario.Text = "Visualizar...";
            toolTipDefault1.SetToolTip(this.btnVisualizarDestinatario, "Visualizar Destinatário");
            btnVisualizarDestinatario.UseVisualStyleBackColor = true;
            btnVisualizarDestinatario.Click += new System.EventHandler(this.btnVisualizarDestinatario_Click);
            //
            // label25
            //
            labelDefault25.AutoSize = true;
            labelDefault25.AutoState_User = true;
            labelDefault25.BackColor = System.Drawing.Color.Transparent;
            labelDefault25.EnabledAnteriorBusca = false;
            labelDefault25.Location = new System.Drawing.Point(124, 52);
            labelDefault25.Name = "labelDefault25";
            labelDefault25.Size = new System.Drawing.Size(55, 13);
            labelDefault25.TabIndex = 8;
            labelDefault25.Text = "Tipo doc.:";
            toolTipDefault1.SetToolTip(this.labelDefault25, "Tipo do documento");
            //
            // label18
            //
            labelDefault18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDefault18.AutoSize = true;
        }
        #endregion
    }
}
