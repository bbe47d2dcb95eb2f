/*
 * Lets the user edit the sales/quote report settings through check boxes bound to a clone of the
 * ClsConfigRelVenda shared instance, so nothing reaches the instance until confirmation. On
 * confirm, the clone is saved when no settings are registered yet, or passed to the instance's
 * Update otherwise. The debt-confession text is edited in a separate dialog, whose confirm event
 * writes the text back into the bound clone. Outside the ND profile the cancelled-items box is
 * hidden and the form shrinks by its height.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario;

using JalneRo.Padroes;
using FenvoVex;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda
{
    public class FrmConfigRelVenda : Padroes.FrmModeloSimple
    {

        #region Construtor

        public FrmConfigRelVenda() : base(Eoperacao.Alterar, EnumModulo.adm_venda)
        {
            InitializeComponent();

            // Carrega a instancia inteira.
            bdsConfigRelVenda.DataSource = ClsConfigRelVenda.GetInstancia().Clone();

            if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND)
            {
                // Itens cancelados não aparecem no Modo não fiscal
                this.chkExibiItensCancelados.Visible = false;
                // The new minimum is the current height minus the box's 17 pixels and an 8-pixel
                // gap. For example, a 300-pixel-tall form gets a 275-pixel minimum, and the next
                // line shrinks the form to it.
                this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.Height - this.chkExibiItensCancelados.Height - 8);
                this.Height = this.MinimumSize.Height;
            }
        }

        #endregion

        #region Métodos da interface

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // IsCadastrada is read from the shared instance, not from the clone, to choose
                // between inserting and updating.
                if (!ClsConfigRelVenda.GetInstancia().IsCadastrada)
                    ((ClsConfigRelVenda)bdsConfigRelVenda.Current).Save();
                else
                    ClsConfigRelVenda.GetInstancia().Update((ClsConfigRelVenda)bdsConfigRelVenda.Current);
            }
            catch (Exception ex)
            {
                // On error the cursor is restored, the message is shown and the base confirm step
                // is skipped.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Passes the edited settings object, not the button, as the sender to the base
            // handler.
            base.btnInAlt_Click(bdsConfigRelVenda.Current, e);
        }

        #endregion

        #region Eventos

        /// <summary>Evento do Marcar Confissão de Divida.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfissaoDivida_Click(object sender, EventArgs e)
        {
            // The dialog starts with the clone's current text; the shared instance is untouched
            // until the form is confirmed.
            FrmConfigConfissaoDivida frmConfissaoDivida = new FrmConfigConfissaoDivida(((ClsConfigRelVenda)bdsConfigRelVenda.Current).TextoConfissaoDivida);

            // Each click creates a new dialog and subscribes to it, so handlers from earlier
            // dialogs do not stack.
            frmConfissaoDivida.btnConfirmarClick_User += frmConfissaoDivida_btnConfirmarClick_User;

            // Exibe formulário de Confissão de Dívida
            frmConfissaoDivida.ShowDialog(this);
        }

        /// <summary>Evento que recebe a Confissão de Divida.</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmConfissaoDivida_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The event carries the confirmed text as its sender, so a null sender leaves the
            // settings unchanged.
            if (sender != null)
            {
                ((ClsConfigRelVenda)bdsConfigRelVenda.Current).TextoConfissaoDivida = (string)sender;
                ComponentesValueChanged_User(sender, e);
                // The text was set on the object directly, so the bindings are reset to refresh
                // the controls from it.
                bdsConfigRelVenda.ResetBindings(false);
            }
        }

        #endregion

        #region Código do designer

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkExibiConfissaoDivida;
        private FenvoVex.Componentes.CheckBoxDefault chkExibiCodigoProduto;
        private FenvoVex.Componentes.ToolTipDefault ttdAjudaUsuario;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigRelVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkExibiItens;
        private FenvoVex.Componentes.CheckBoxDefault chkOrdenarItensDescricao;
        private FenvoVex.Componentes.ButtonDefault btnConfissãoDivida;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirCodBarrasProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirAssinaturasOrcamento;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirAssinaturasVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirFormasPagamentoAvista;
        private FenvoVex.Componentes.CheckBoxDefault chkExibiItensCancelados;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three boxes (cancelled items, order by description, show items) bind with the default
        /// update mode, so they write to the clone when the box is validated. The other boxes write
        /// on each change. The binding source's design-time type is replaced by the clone in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkExibiItensCancelados = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsConfigRelVenda = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkExibirFormasPagamentoAvista = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkExibirAssinaturasOrcamento = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkExibirAssinaturasVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkExibirCodBarrasProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkOrdenarItensDescricao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkExibiItens = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkExibiConfissaoDivida = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkExibiCodigoProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnConfissãoDivida = new FenvoVex.Componentes.ButtonDefault();
            this.ttdAjudaUsuario = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigRelVenda)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 231);
            this.pnlDefault.Size = new System.Drawing.Size(339, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.chkExibiItensCancelados);
            this.groupBoxDefault1.Controls.Add(this.chkExibirFormasPagamentoAvista);
            this.groupBoxDefault1.Controls.Add(this.chkExibirAssinaturasOrcamento);
            this.groupBoxDefault1.Controls.Add(this.chkExibirAssinaturasVenda);
            this.groupBoxDefault1.Controls.Add(this.chkExibirCodBarrasProduto);
            this.groupBoxDefault1.Controls.Add(this.chkOrdenarItensDescricao);
            this.groupBoxDefault1.Controls.Add(this.chkExibiItens);
            this.groupBoxDefault1.Controls.Add(this.chkExibiConfissaoDivida);
            this.groupBoxDefault1.Controls.Add(this.chkExibiCodigoProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, -2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(333, 229);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkExibiItensCancelados
            // 
            this.chkExibiItensCancelados.AutoSize = true;
            this.chkExibiItensCancelados.AutoState_User = true;
            this.chkExibiItensCancelados.BackColor = System.Drawing.Color.Transparent;
            this.chkExibiItensCancelados.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ShowItensCancelados", true));
            this.chkExibiItensCancelados.EnabledAnteriorBusca = false;
            this.chkExibiItensCancelados.Location = new System.Drawing.Point(21, 201);
            this.chkExibiItensCancelados.Name = "chkExibiItensCancelados";
            this.chkExibiItensCancelados.Size = new System.Drawing.Size(134, 17);
            this.chkExibiItensCancelados.TabIndex = 8;
            this.chkExibiItensCancelados.Text = "Exibir itens cancelados";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibiItensCancelados, "Marque esta opção para exibir os itens cancelados no relatório.");
            this.chkExibiItensCancelados.UseVisualStyleBackColor = true;
            // 
            // bdsConfigRelVenda
            // 
            this.bdsConfigRelVenda.DataSource = typeof(ClsConfigRelVenda);
            this.bdsConfigRelVenda.SupportsSorting_User = true;
            // 
            // chkExibirFormasPagamentoAvista
            // 
            this.chkExibirFormasPagamentoAvista.AutoSize = true;
            this.chkExibirFormasPagamentoAvista.AutoState_User = true;
            this.chkExibirFormasPagamentoAvista.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirFormasPagamentoAvista.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ExibirFormaPagamentoAvistaVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibirFormasPagamentoAvista.EnabledAnteriorBusca = false;
            this.chkExibirFormasPagamentoAvista.Location = new System.Drawing.Point(21, 178);
            this.chkExibirFormasPagamentoAvista.Name = "chkExibirFormasPagamentoAvista";
            this.chkExibirFormasPagamentoAvista.Size = new System.Drawing.Size(197, 17);
            this.chkExibirFormasPagamentoAvista.TabIndex = 7;
            this.chkExibirFormasPagamentoAvista.Text = "Exibir formas de pagamento (À vista)";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibirFormasPagamentoAvista, "Marque essa opção para que sejam exibidas as formas de pagamento (À vista), na impressão da venda");
            this.chkExibirFormasPagamentoAvista.UseVisualStyleBackColor = true;
            // 
            // chkExibirAssinaturasOrcamento
            // 
            this.chkExibirAssinaturasOrcamento.AutoSize = true;
            this.chkExibirAssinaturasOrcamento.AutoState_User = true;
            this.chkExibirAssinaturasOrcamento.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirAssinaturasOrcamento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ExibirAssinaturasOrcamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibirAssinaturasOrcamento.EnabledAnteriorBusca = false;
            this.chkExibirAssinaturasOrcamento.Location = new System.Drawing.Point(21, 155);
            this.chkExibirAssinaturasOrcamento.Name = "chkExibirAssinaturasOrcamento";
            this.chkExibirAssinaturasOrcamento.Size = new System.Drawing.Size(175, 17);
            this.chkExibirAssinaturasOrcamento.TabIndex = 6;
            this.chkExibirAssinaturasOrcamento.Text = "Exibir assinaturas no orçamento";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibirAssinaturasOrcamento, "Marque essa opção para que sejam exibidas as assinaturas na impressão da orçamento");
            this.chkExibirAssinaturasOrcamento.UseVisualStyleBackColor = true;
            // 
            // chkExibirAssinaturasVenda
            // 
            this.chkExibirAssinaturasVenda.AutoSize = true;
            this.chkExibirAssinaturasVenda.AutoState_User = true;
            this.chkExibirAssinaturasVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirAssinaturasVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ExibirAssinaturasVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibirAssinaturasVenda.EnabledAnteriorBusca = false;
            this.chkExibirAssinaturasVenda.Location = new System.Drawing.Point(21, 132);
            this.chkExibirAssinaturasVenda.Name = "chkExibirAssinaturasVenda";
            this.chkExibirAssinaturasVenda.Size = new System.Drawing.Size(155, 17);
            this.chkExibirAssinaturasVenda.TabIndex = 5;
            this.chkExibirAssinaturasVenda.Text = "Exibir assinaturas na venda";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibirAssinaturasVenda, "Marque essa opção para que sejam exibidas as assinaturas na impressão da venda");
            this.chkExibirAssinaturasVenda.UseVisualStyleBackColor = true;
            // 
            // chkExibirCodBarrasProduto
            // 
            this.chkExibirCodBarrasProduto.AutoSize = true;
            this.chkExibirCodBarrasProduto.AutoState_User = true;
            this.chkExibirCodBarrasProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirCodBarrasProduto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ShowCodBarras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibirCodBarrasProduto.EnabledAnteriorBusca = false;
            this.chkExibirCodBarrasProduto.Location = new System.Drawing.Point(21, 109);
            this.chkExibirCodBarrasProduto.Name = "chkExibirCodBarrasProduto";
            this.chkExibirCodBarrasProduto.Size = new System.Drawing.Size(187, 17);
            this.chkExibirCodBarrasProduto.TabIndex = 4;
            this.chkExibirCodBarrasProduto.Text = "Exibir código de barras do produto";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibirCodBarrasProduto, "Marque essa opção para que seja exibido o código de barras do produto nos relatórios (Impressão da Venda/Estoque Financeiro)");
            this.chkExibirCodBarrasProduto.UseVisualStyleBackColor = true;
            // 
            // chkOrdenarItensDescricao
            // 
            this.chkOrdenarItensDescricao.AutoSize = true;
            this.chkOrdenarItensDescricao.AutoState_User = true;
            this.chkOrdenarItensDescricao.BackColor = System.Drawing.Color.Transparent;
            this.chkOrdenarItensDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "OrdenarItensDescricao", true));
            this.chkOrdenarItensDescricao.EnabledAnteriorBusca = false;
            this.chkOrdenarItensDescricao.Location = new System.Drawing.Point(21, 86);
            this.chkOrdenarItensDescricao.Name = "chkOrdenarItensDescricao";
            this.chkOrdenarItensDescricao.Size = new System.Drawing.Size(161, 17);
            this.chkOrdenarItensDescricao.TabIndex = 3;
            this.chkOrdenarItensDescricao.Text = "Ordenar itens pela descrição";
            this.ttdAjudaUsuario.SetToolTip(this.chkOrdenarItensDescricao, "Marque esta opção para ordenar os itens vendidos em ordem alfabética.");
            this.chkOrdenarItensDescricao.UseVisualStyleBackColor = true;
            // 
            // chkExibiItens
            // 
            this.chkExibiItens.AutoSize = true;
            this.chkExibiItens.AutoState_User = true;
            this.chkExibiItens.BackColor = System.Drawing.Color.Transparent;
            this.chkExibiItens.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ShowItens", true));
            this.chkExibiItens.EnabledAnteriorBusca = false;
            this.chkExibiItens.Location = new System.Drawing.Point(21, 63);
            this.chkExibiItens.Name = "chkExibiItens";
            this.chkExibiItens.Size = new System.Drawing.Size(76, 17);
            this.chkExibiItens.TabIndex = 2;
            this.chkExibiItens.Text = "Exibir itens";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibiItens, "Marque esta opção para exibir os itens vendidos no relatório.");
            this.chkExibiItens.UseVisualStyleBackColor = true;
            // 
            // chkExibiConfissaoDivida
            // 
            this.chkExibiConfissaoDivida.AutoSize = true;
            this.chkExibiConfissaoDivida.AutoState_User = true;
            this.chkExibiConfissaoDivida.BackColor = System.Drawing.Color.Transparent;
            this.chkExibiConfissaoDivida.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ShowConfissaoDivida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibiConfissaoDivida.EnabledAnteriorBusca = false;
            this.chkExibiConfissaoDivida.Location = new System.Drawing.Point(21, 40);
            this.chkExibiConfissaoDivida.Name = "chkExibiConfissaoDivida";
            this.chkExibiConfissaoDivida.Size = new System.Drawing.Size(147, 17);
            this.chkExibiConfissaoDivida.TabIndex = 1;
            this.chkExibiConfissaoDivida.Text = "Exibir confissão de dívida";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibiConfissaoDivida, "Marque esta opção para exibir a confissão de dívida no relatório");
            this.chkExibiConfissaoDivida.UseVisualStyleBackColor = true;
            // 
            // chkExibiCodigoProduto
            // 
            this.chkExibiCodigoProduto.AutoSize = true;
            this.chkExibiCodigoProduto.AutoState_User = true;
            this.chkExibiCodigoProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkExibiCodigoProduto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigRelVenda, "ShowProductCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkExibiCodigoProduto.EnabledAnteriorBusca = false;
            this.chkExibiCodigoProduto.Location = new System.Drawing.Point(21, 17);
            this.chkExibiCodigoProduto.Name = "chkExibiCodigoProduto";
            this.chkExibiCodigoProduto.Size = new System.Drawing.Size(140, 17);
            this.chkExibiCodigoProduto.TabIndex = 0;
            this.chkExibiCodigoProduto.Text = "Exibir código do produto";
            this.ttdAjudaUsuario.SetToolTip(this.chkExibiCodigoProduto, "Marque essa opção para que seja exibido o código do produto no relatório");
            this.chkExibiCodigoProduto.UseVisualStyleBackColor = true;
            // 
            // btnConfissãoDivida
            // 
            this.btnConfissãoDivida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfissãoDivida.AutoState_User = true;
            this.btnConfissãoDivida.EnabledAnteriorBusca = false;
            this.btnConfissãoDivida.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfissãoDivida.Location = new System.Drawing.Point(3, 233);
            this.btnConfissãoDivida.Name = "btnConfissãoDivida";
            this.btnConfissãoDivida.Size = new System.Drawing.Size(120, 25);
            this.btnConfissãoDivida.TabIndex = 2;
            this.btnConfissãoDivida.Text = "Confissão de dívida...";
            this.btnConfissãoDivida.UseVisualStyleBackColor = true;
            this.btnConfissãoDivida.Click += new System.EventHandler(this.btnConfissaoDivida_Click);
            // 
            // FrmConfigRelVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 261);
            this.Controls.Add(this.btnConfissãoDivida);
            this.Controls.Add(this.groupBoxDefault1);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(355, 300);
            this.Name = "FrmConfigRelVenda";
            this.Text = "Config. Rel. de Venda/Orçamento";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnConfissãoDivida, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigRelVenda)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
