/*
 * Modal prompt that tells the user other clients have the same or a similar name and asks what to
 * do next. The static Show method builds the form, blocks on ShowDialog, and returns the choice
 * that the clicked button stored in _result before closing the form.
 */
using JalneRo.Padroes;
using FenvoVex.Componentes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Cliente
{
    public class FrmClienteReduzidoConfirmar : FrmModeloSimple
    {
        private LabelDefault labelDefault1;
        private ButtonDefault btnVisualizarClientes;
        private ButtonDefault btnCadastrarNovo;
        private ButtonDefault btnCancelar;
        private GroupBoxDefault groupBoxDefault1;
        /// <summary>
        /// Starts as Cancelar, so closing the window without pressing a button makes Show return
        /// Cancelar.
        /// </summary>
        private ClienteReduzidoConfirmarResult _result = ClienteReduzidoConfirmarResult.Cancelar;
        private IContainer components = null;

        /// <summary>
        /// Private, so instances are only created through Show.
        /// </summary>
        private FrmClienteReduzidoConfirmar() : base(Eoperacao.PesquisaSemBalanca, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();
        }


        protected override void OnShown(EventArgs e)
        {
            // Sets focus when the form appears so Visualizar starts active, even though Cadastrar
            // novo has the lower TabIndex.
            btnVisualizarClientes.Focus();
            base.OnShown(e);
        }

        private void btnCadastrarNovo_Click(object sender, System.EventArgs e)
        {
            // The choice is stored before Close because Show reads _result only after ShowDialog
            // returns.
            _result = ClienteReduzidoConfirmarResult.CadastrarNovo;
            Close();
        }

        private void btnVisualizarClientes_Click(object sender, System.EventArgs e)
        {
            _result = ClienteReduzidoConfirmarResult.VisualizarClientes;
            Close();
        }


        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            _result = ClienteReduzidoConfirmarResult.Cancelar;
            Close();
        }

        public static ClienteReduzidoConfirmarResult Show()
        {
            var frm = new FrmClienteReduzidoConfirmar();
            frm.ShowDialog();
            // The field still holds the choice after the dialog has closed.
            return frm._result;
        }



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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelDefault1 = new LabelDefault();
            btnVisualizarClientes = new ButtonDefault();
            btnCadastrarNovo = new ButtonDefault();
            btnCancelar = new ButtonDefault();
            groupBoxDefault1 = new GroupBoxDefault();
            groupBoxDefault1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new Point(0, 93);
            pnlDefault.Size = new Size(276, 30);
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new Point(15, 26);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new Size(249, 13);
            labelDefault1.TabIndex = 18;
            labelDefault1.Text = "Exitem clientes com o mesmo nome ou semelhante.";
            // 
            // btnVisualizarClientes
            // 
            btnVisualizarClientes.AutoState_User = true;
            btnVisualizarClientes.EnabledAnteriorBusca = false;
            btnVisualizarClientes.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnVisualizarClientes.Location = new Point(98, 56);
            btnVisualizarClientes.Name = "btnVisualizarClientes";
            btnVisualizarClientes.Size = new Size(83, 23);
            btnVisualizarClientes.TabIndex = 1;
            btnVisualizarClientes.Text = "Visualizar";
            btnVisualizarClientes.UseVisualStyleBackColor = true;
            btnVisualizarClientes.Click += btnVisualizarClientes_Click;
            // 
            // btnCadastrarNovo
            // 
            btnCadastrarNovo.AutoState_User = true;
            btnCadastrarNovo.EnabledAnteriorBusca = false;
            btnCadastrarNovo.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCadastrarNovo.Location = new Point(12, 56);
            btnCadastrarNovo.Name = "btnCadastrarNovo";
            btnCadastrarNovo.Size = new Size(83, 23);
            btnCadastrarNovo.TabIndex = 0;
            btnCadastrarNovo.Text = "Cadastrar novo";
            btnCadastrarNovo.UseVisualStyleBackColor = true;
            btnCadastrarNovo.Click += btnCadastrarNovo_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.AutoState_User = true;
            btnCancelar.EnabledAnteriorBusca = false;
            btnCancelar.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancelar.Location = new Point(184, 56);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(83, 23);
            btnCancelar.TabIndex = 2;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // groupBoxDefault1
            // 
            groupBoxDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxDefault1.AutoState_User = true;
            groupBoxDefault1.BackColor = Color.Transparent;
            groupBoxDefault1.Controls.Add(btnVisualizarClientes);
            groupBoxDefault1.Controls.Add(labelDefault1);
            groupBoxDefault1.Controls.Add(btnCadastrarNovo);
            groupBoxDefault1.Controls.Add(btnCancelar);
            groupBoxDefault1.EnabledAnteriorBusca = false;
            groupBoxDefault1.Location = new Point(4, 1);
            groupBoxDefault1.Name = "groupBoxDefault1";
            groupBoxDefault1.Size = new Size(278, 101);
            groupBoxDefault1.TabIndex = 0;
            groupBoxDefault1.TabStop = false;
            // 
            // FrmClienteReduzidoConfirmar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(276, 123);
            Controls.Add(groupBoxDefault1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MaximumSize = new Size(292, 162);
            MinimizeBox = false;
            Name = "FrmClienteReduzidoConfirmar";
            Text = "Cliente - Cadastro Reduzido";
            Controls.SetChildIndex(groupBoxDefault1, 0);
            Controls.SetChildIndex(pnlDefault, 0);
            groupBoxDefault1.ResumeLayout(false);
            groupBoxDefault1.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
