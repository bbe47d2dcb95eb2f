/*
 * Dialog that pairs a payment terminal using a code the user types, then adds that terminal to the
 * configuration object it was opened with. It binds one terminal object to the name box. Clicking
 * Vincular, or pressing Enter in the code box, asks the configuration for the terminal's details
 * and copies its name and serial into the bound object. That also unlocks the name box. The base
 * form's include/alter action then adds the bound object to the configuration.
 */
using JalneRo.Administrativo.Usuario;
using FenvoVex;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Extensions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado
{
    public class FrmConfigPagamentoIntegradoPOS : JalneRo.Padroes.FrmModeloSimple
    {
        #region Conexao e Eventos
        private FenvoVex.Componentes.LabelDefault lblNome;
        private FenvoVex.Componentes.ButtonDefault btnVincular;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoVinculacao;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.BindingSourceDefault bdsPOSs;
        private FenvoVex.Componentes.GroupBoxDefault gbxVinculacao;
        private FenvoVex.Componentes.GroupBoxDefault gbxPOS;
        private FenvoVex.Componentes.LabelDefault lblRegiaoEntregaInfo;

        /// <summary>
        /// The binding source holds a single object rather than a list, so Current is the object
        /// created in the constructor.
        /// </summary>
        private ClsConfigPagamentoIntegradoPOS POS
        {
            get
            {
                return (ClsConfigPagamentoIntegradoPOS)bdsPOSs.Current;
            }
        }

        /// <summary>
        /// Receives both the pairing request and the final add, so it must be the same instance in
        /// both steps.
        /// </summary>
        private ClsConfigPagamentoIntegrado _configPagamentoIntegrado = null;

        private System.ComponentModel.IContainer components = null;
        #endregion Conexao e Eventos

        #region Inicializacao

        public FrmConfigPagamentoIntegradoPOS(ClsConfigPagamentoIntegrado configPagamentointegrado)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.naoDefinida, EnumModulo.indefinido)
        {
            InitializeComponent();
            _configPagamentoIntegrado = configPagamentointegrado;
            // Replaces the designer's type-only data source with a real empty object for the name
            // binding to edit.
            bdsPOSs.DataSource = new ClsConfigPagamentoIntegradoPOS();
            EstadoInativo();
        }
        #endregion Inicializacao

        #region Eventos

        /// <summary>
        /// Inclusao e alteracao
        /// </summary>
        /// <param name="sender">objeto que disparou o evento</param>
        /// <param name="e">argumentos do evento</param>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds the terminal to the configuration before the base action runs; if the add
                // throws, the base action is skipped and the message is shown.
                _configPagamentoIntegrado.AdicionarPOS(POS);
                base.btnInAlt_Click(POS, e);
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex, false);
            }
        }
        #endregion Eventos

        private async void btnVincular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtCodigoVinculacao.Text.IsNullOrWhiteSpace())
                    throw new Exception("Informe o código de vinculação.");

                // This local shadows the POS property; the lambda fills the local, and the bound
                // object is reached as this.POS below.
                ClsConfigPagamentoIntegradoPOS POS = null;
                ClsAndamentoThread.GetInstancia().Executar(this, async (onStatusChanged, onErro, onMetodoConcluido, args) =>
                {
                    try
                    {
                        // The code box forces upper case, so the code sent is upper case with
                        // outer spaces trimmed.
                        POS = await _configPagamentoIntegrado.VincularPOS(txtCodigoVinculacao.Text.Trim());
                    }
                    catch (Exception ex)
                    {
                        onErro(ex);
                    }
                    finally
                    {
                        onMetodoConcluido();
                    }
                });

                // Copies the fields into the existing bound object rather than replacing it, so
                // the binding source keeps the same item.
                this.POS.Apply(it =>
                {
                    it.Nome = POS.Nome;
                    it.Serial = POS.Serial;
                });

                // The values were set directly on the object, so the bindings are refreshed to
                // show the new name in the text box.
                bdsPOSs.ResetBindings(false);

                EstadoNormal();
                // The name group starts disabled in the designer and opens only after this step
                // succeeds.
                gbxPOS.Enabled = true;
                txtNome.Focus();
            }
            catch (Exception ex)
            {
                txtCodigoVinculacao.Focus();
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtCodigoVinculacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marks the key as handled so Enter does no further processing, then runs the same
                // path as clicking the button.
                e.Handled = true;
                btnVincular.PerformClick();
            }
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.btnVincular = new FenvoVex.Componentes.ButtonDefault();
            this.txtCodigoVinculacao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsPOSs = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxVinculacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblRegiaoEntregaInfo = new FenvoVex.Componentes.LabelDefault();
            this.gbxPOS = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOSs)).BeginInit();
            this.gbxVinculacao.SuspendLayout();
            this.gbxPOS.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 143);
            this.pnlDefault.Size = new System.Drawing.Size(259, 30);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.AutoState_User = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.EnabledAnteriorBusca = false;
            this.lblNome.Location = new System.Drawing.Point(10, 21);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(38, 13);
            this.lblNome.TabIndex = 21;
            this.lblNome.Text = "Nome:";
            // 
            // btnVincular
            // 
            this.btnVincular.AutoState_User = true;
            this.btnVincular.EnabledAnteriorBusca = false;
            this.btnVincular.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVincular.Location = new System.Drawing.Point(169, 49);
            this.btnVincular.Name = "btnVincular";
            this.btnVincular.Size = new System.Drawing.Size(76, 23);
            this.btnVincular.TabIndex = 1;
            this.btnVincular.Text = "Vincular";
            this.btnVincular.UseVisualStyleBackColor = true;
            this.btnVincular.Click += new System.EventHandler(this.btnVincular_Click);
            // 
            // txtCodigoVinculacao
            // 
            this.txtCodigoVinculacao.AutoState_User = true;
            this.txtCodigoVinculacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigoVinculacao.CharacterCasing = CharacterCasing.Upper;
            this.txtCodigoVinculacao.EnabledAnteriorBusca = false;
            this.txtCodigoVinculacao.Location = new System.Drawing.Point(13, 50);
            this.txtCodigoVinculacao.Name = "txtCodigoVinculacao";
            this.txtCodigoVinculacao.Size = new System.Drawing.Size(150, 20);
            this.txtCodigoVinculacao.TabIndex = 0;
            this.txtCodigoVinculacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.txtCodigoVinculacao.ValorPadrao_User = "0";
            this.txtCodigoVinculacao.KeyDown += txtCodigoVinculacao_KeyDown;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.Color.LightYellow;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPOSs, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(54, 18);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(191, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // bdsPOSs
            // 
            this.bdsPOSs.DataSource = typeof(ClsConfigPagamentoIntegradoPOS);
            this.bdsPOSs.SupportsSorting_User = true;
            // 
            // gbxVinculacao
            // 
            this.gbxVinculacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gbxVinculacao.AutoState_User = true;
            this.gbxVinculacao.Controls.Add(this.lblRegiaoEntregaInfo);
            this.gbxVinculacao.Controls.Add(this.btnVincular);
            this.gbxVinculacao.Controls.Add(this.txtCodigoVinculacao);
            this.gbxVinculacao.EnabledAnteriorBusca = false;
            this.gbxVinculacao.Location = new System.Drawing.Point(2, 4);
            this.gbxVinculacao.Name = "gbxVinculacao";
            this.gbxVinculacao.Size = new System.Drawing.Size(254, 82);
            this.gbxVinculacao.TabIndex = 0;
            this.gbxVinculacao.TabStop = false;
            this.gbxVinculacao.Text = "Código de vinculação:";
            // 
            // lblRegiaoEntregaInfo
            // 
            this.lblRegiaoEntregaInfo.AutoState_User = true;
            this.lblRegiaoEntregaInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblRegiaoEntregaInfo.EnabledAnteriorBusca = false;
            this.lblRegiaoEntregaInfo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblRegiaoEntregaInfo.Location = new System.Drawing.Point(6, 16);
            this.lblRegiaoEntregaInfo.Name = "lblRegiaoEntregaInfo";
            this.lblRegiaoEntregaInfo.Size = new System.Drawing.Size(248, 30);
            this.lblRegiaoEntregaInfo.TabIndex = 24;
            this.lblRegiaoEntregaInfo.Text = "Gere o código de vinculação no aplicativo \"Pagamento Integrado\"";
            // 
            // gbxPOS
            // 
            this.gbxPOS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPOS.AutoState_User = true;
            this.gbxPOS.Controls.Add(this.lblNome);
            this.gbxPOS.Controls.Add(this.txtNome);
            this.gbxPOS.Enabled = false;
            this.gbxPOS.EnabledAnteriorBusca = false;
            this.gbxPOS.Location = new System.Drawing.Point(2, 88);
            this.gbxPOS.Name = "gbxPOS";
            this.gbxPOS.Size = new System.Drawing.Size(254, 51);
            this.gbxPOS.TabIndex = 1;
            this.gbxPOS.TabStop = false;
            this.gbxPOS.Text = "POS:";
            // 
            // FrmConfigPagamentoIntegradoPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 173);
            this.Controls.Add(this.gbxPOS);
            this.Controls.Add(this.gbxVinculacao);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(275, 212);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(275, 212);
            this.Name = "FrmConfigPagamentoIntegradoPOS";
            this.Text = "Vincular POS";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxVinculacao, 0);
            this.Controls.SetChildIndex(this.gbxPOS, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOSs)).EndInit();
            this.gbxVinculacao.ResumeLayout(false);
            this.gbxVinculacao.PerformLayout();
            this.gbxPOS.ResumeLayout(false);
            this.gbxPOS.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Designer

    }
}
