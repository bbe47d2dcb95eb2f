/*
 * A dialog that binds a POS to an order payment configuration. The binding source starts with a
 * blank POS object and the form starts inactive. The user types a binding code and presses
 * btnVincular or Return. _config.VincularPOS then runs through the progress-thread runner, and
 * IdPOS, Nome and Serial from its result are copied into the bound object. That switches the form
 * to its normal state and enables the name box. Confirming through btnInAlt_Click adds that same
 * object to the configuration with AdicionarPOS before the base handler runs.
 */
using JalneRo.Administrativo.Usuario;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Mensagem;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento
{
    /// <summary>
    /// Esta classe representa o formulário de vinculação do POS com a configuração do pagamento de ordens.
    /// </summary>
    public class FrmConfigOrdemPagamentoVincularPOS : JalneRo.Padroes.FrmModeloSimple
    {
        #region Atributos
        private FenvoVex.Componentes.GroupBoxDefault gbxVinculacao;
        private FenvoVex.Componentes.LabelDefault lblRegiaoEntregaInfo;
        private FenvoVex.Componentes.ButtonDefault btnVincular;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoVinculacao;
        private FenvoVex.Componentes.GroupBoxDefault gbxPOS;
        private FenvoVex.Componentes.LabelDefault lblNome;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.BindingSourceDefault bdsPOS;
        private System.ComponentModel.IContainer components = null;

        private ClsConfigOrdemPagamento _config = null;

        /// <summary>
        /// Current item of bdsPOS, which is the instance set in the constructor; edits in txtNome
        /// reach it through the "Nome" data binding.
        /// </summary>
        private ClsConfigOrdemPagamentoPOS POS => (ClsConfigOrdemPagamentoPOS)this.bdsPOS.Current;
        #endregion

        #region Construtor
        public FrmConfigOrdemPagamentoVincularPOS(ClsConfigOrdemPagamento config) : base(Eoperacao.Insercao, EnumModulo.indefinido)
        {
            InitializeComponent();

            _config = config;

            // A blank instance gives POS a non-null object before any code is bound.
            this.bdsPOS.DataSource = new ClsConfigOrdemPagamentoPOS();

            // The form stays inactive until a binding succeeds; btnVincular_Click then calls
            // EstadoNormal.
            EstadoInativo();

            return;
        }
        #endregion

        #region Eventos Públicos
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // If AdicionarPOS throws, the base handler is skipped and only the message is
                // shown.
                _config.AdicionarPOS(this.POS);

                base.btnInAlt_Click(this.POS, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }

            return;
        }
        #endregion

        #region Eventos Privados
        private void btnVincular_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A blank or whitespace-only code stops here before any background work; the catch
                // returns focus to the code box.
                if(this.txtCodigoVinculacao.Text.IsNullOrWhiteSpace())
                {
                    throw new Exception("Informe o código de vinculação.");
                }

                ClsConfigOrdemPagamentoPOS pos = null;

                // Exceptions from VincularPOS go to onErro instead of propagating from the lambda.
                // onMetodoConcluido sits in finally, so completion is signalled on both success
                // and failure.
                ClsAndamentoThread.GetInstancia().Executar(this, (onStatusChanged, onErro, onMetodoConcluido, args) =>
                                                                 {
                                                                    try
                                                                    {
                                                                        // The code arrives uppercase because the text box
                                                                        // uses CharacterCasing.Upper; Trim drops surrounding
                                                                        // spaces.
                                                                        pos = _config.VincularPOS(this.txtCodigoVinculacao.Text.Trim());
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

                // Fields are copied into the existing bound object rather than replacing it, so
                // the binding source keeps the same instance.
                this.POS.Apply(it =>
                               {
                                    it.IdPOS = pos.IdPOS;
                                    it.Nome = pos.Nome;
                                    it.Serial = pos.Serial;
                               });

                // The argument false refreshes the bound controls with the copied values without
                // signalling a schema change.
                this.bdsPOS.ResetBindings(false);

                this.EstadoNormal();

                // The designer creates gbxPOS disabled, so the name can be edited only after a
                // bind reaches this point.
                this.gbxPOS.Enabled = true;

                this.txtNome.Focus();
            }
            catch (Exception ex)
            {
                this.txtCodigoVinculacao.Focus();
                FrmMensagem.ShowMsg(ex);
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
                // Marking the key handled stops the default Return processing before the click is
                // raised in code.
                e.Handled = true;
                this.btnVincular.PerformClick();
            }
        }
        #endregion
        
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxVinculacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblRegiaoEntregaInfo = new FenvoVex.Componentes.LabelDefault();
            this.btnVincular = new FenvoVex.Componentes.ButtonDefault();
            this.txtCodigoVinculacao = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxPOS = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsPOS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxVinculacao.SuspendLayout();
            this.gbxPOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 143);
            this.pnlDefault.Size = new System.Drawing.Size(259, 30);
            // 
            // gbxVinculacao
            // 
            this.gbxVinculacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVinculacao.AutoState_User = true;
            this.gbxVinculacao.Controls.Add(this.lblRegiaoEntregaInfo);
            this.gbxVinculacao.Controls.Add(this.btnVincular);
            this.gbxVinculacao.Controls.Add(this.txtCodigoVinculacao);
            this.gbxVinculacao.EnabledAnteriorBusca = false;
            this.gbxVinculacao.Location = new System.Drawing.Point(2, 4);
            this.gbxVinculacao.Name = "gbxVinculacao";
            this.gbxVinculacao.Size = new System.Drawing.Size(254, 82);
            this.gbxVinculacao.TabIndex = 18;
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
            this.lblRegiaoEntregaInfo.Text = "Gere o código de vinculação no aplicativo \"Ordem de Pagamento\"";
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
            this.txtCodigoVinculacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoVinculacao.EnabledAnteriorBusca = false;
            this.txtCodigoVinculacao.Location = new System.Drawing.Point(13, 50);
            this.txtCodigoVinculacao.Name = "txtCodigoVinculacao";
            this.txtCodigoVinculacao.Size = new System.Drawing.Size(150, 20);
            this.txtCodigoVinculacao.TabIndex = 0;
            this.txtCodigoVinculacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtCodigoVinculacao.ValorPadrao_User = "0";
            this.txtCodigoVinculacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoVinculacao_KeyDown);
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
            this.gbxPOS.TabIndex = 19;
            this.gbxPOS.TabStop = false;
            this.gbxPOS.Text = "POS:";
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
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.Color.LightYellow;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPOS, "Nome", true));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(54, 18);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(191, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // bdsPOS
            // 
            this.bdsPOS.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento.ClsConfigOrdemPagamentoPOS);
            this.bdsPOS.SupportsSorting_User = true;
            // 
            // FrmConfigOrdemPagamentoVincularPOS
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
            this.Name = "FrmConfigOrdemPagamentoVincularPOS";
            this.Text = "Vincular POS";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxVinculacao, 0);
            this.Controls.SetChildIndex(this.gbxPOS, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxVinculacao.ResumeLayout(false);
            this.gbxVinculacao.PerformLayout();
            this.gbxPOS.ResumeLayout(false);
            this.gbxPOS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPOS)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
