/*
 * A Windows Forms test screen that turns each button click into one call on a shared ClsSiTef
 * object and shows what comes back in a message box. Configura builds a ParmsClient string from
 * the company CNPJ and the configured developer CNPJ. Abre, Fecha, Sim/Nao and Le cartao report
 * the integer return code. The text box is the only user input and is shared by the prompt and
 * card-read calls. Venda bypasses the form's object and goes through the TEF instance returned by
 * ClsTEF. The form enforces no order between the buttons, so each handler calls straight into the
 * object whatever state it is in.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using JalneRo.Padroes;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.TEF.SiTef
{
    /// <summary>
    /// Manual test screen: each button runs one clisitef call and shows its raw return code or the
    /// exception message, so nothing here interprets the codes.
    /// </summary>
    public class FrmSiTefTeste : Form
    {
        /// <summary>
        /// Created once in the constructor and shared by every button, so open, read and close all
        /// act on the same instance.
        /// </summary>
        ClsSiTef clisitef;
        private Button btnConfigura;
        private Button btnVenda;
        private Button btnAbre;
        private Button btnFecha;
        private TextBox textBox1;
        private Button btnConfirmacaoPinPad;
        private Button btnLeCartao;
        private Button btnInformacoesPinPad;
        private Button btnTestarPinPad;
        private Button btnQtdTransacoesPendentes;
        private IContainer components = null;

        public FrmSiTefTeste()
        {
            InitializeComponent();
            // Built right after InitializeComponent in the constructor, so any handler a click can
            // reach finds the field already set.
            clisitef = new ClsSiTef(null);
        }

        private void btnConfirmacaoPinPad_Click(object sender, EventArgs e)
        {
            // The text box content is passed as the prompt; the same box also feeds the card read.
            int n = clisitef.LeConfirmacaoPinPad(textBox1.Text);
            // This handler has no try/catch, so an exception from the call leaves the handler
            // instead of becoming a warning box.
            MessageBox.Show("Retorno Sim/Nao PinPad: [" + n.ToString() + "]", "Confirmacao PinPad");
        }

        private void btnConfigura_Click(object sender, EventArgs e)
        {
            try
            {
                // The store CNPJ comes from the company-data singleton already unformatted. The
                // developer CNPJ comes from configuration and has its mask removed here, so both
                // go into ParmsClient without mask.
                var cnpjEstabelecimento = ClsDadosEmpresa.GetInstancia().GetCNPJSemFormatacao();
                var cnpjDesenvolvedora = ClsStatica.RemoverMascaraCpfCnpj(ClsConfig.PafDesenvolvedoraCNPJ);

                // The service address is the local machine. ParmsClient carries field 1 as the
                // store CNPJ and field 2 as the developer CNPJ, both without mask.
                clisitef.Configurar("127.0.0.1", "00000000", "SW000001", $"[ParmsClient=1={cnpjEstabelecimento};2={cnpjDesenvolvedora}]");
                // Reached only when both CNPJ lookups and Configurar return without throwing. Any
                // exception on that path is shown in the warning box below.
                MessageBox.Show("Configurado com sucesso!", "TEF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TEF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAbre_Click(object sender, EventArgs e)
        {

            int nRetorno;

            // The raw code is shown between brackets, so a return of 0 appears as "[0]".
            nRetorno = clisitef.AbrirPinPad();
            MessageBox.Show("Retorno Abertura PinPad: [" + nRetorno.ToString() + "]", "Abre PinPad");
        }

        private void btnFecha_Click(object sender, EventArgs e)
        {
            {
                int nRetorno;

                nRetorno = clisitef.FecharPinPad();
                MessageBox.Show("Retorno Fechamento PinPad: [" + nRetorno.ToString() + "]", "Fecha PinPad");
            }
        }

        private void btnLeCartao_Click(object sender, EventArgs e)
        {
            string TrilhaPAN;
            string TrilhaOutras;

            // The text box content goes in as the first argument, and both track strings are
            // filled through out parameters.
            int retorno = clisitef.LerCartao(this.textBox1.Text, out TrilhaPAN, out TrilhaOutras);
            MessageBox.Show("Retorno LeCartao: [" + retorno.ToString() + "]", "LeCartao");
            // On -999 the two track values are not shown.
            if (retorno != -999)
            {
                // The out values are read only when the return code is not -999.
                MessageBox.Show("Trilha1: [" + TrilhaPAN.ToString() + "]", "LeCartao");
                MessageBox.Show("Trilha2: [" + TrilhaOutras.ToString() + "]", "LeCartao");
            }
        }

        /// <summary>
        /// The sale result is not shown, and there is no try/catch, so only an exception from
        /// Vender reaches the user.
        /// </summary>
        private void btnVenda_Click(object sender, EventArgs e)
        {
            // Sells through the TEF object obtained from ClsTEF, not through the form's clisitef.
            var sitef = ClsTEF.GetInstancia().Get(EnumTipoTef.Tef);
            // Test screen: no sale or instalment is at hand, so the call goes through with none.
            sitef.Vender(null, new System.Collections.Generic.List<ITEFParcela>());
        }

        private void btnInformacoesPinPad_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned string is used directly as the message body.
                MessageBox.Show(clisitef.GetInformacoesPinPad(), "Informações PinPad", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Informações PinPad", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnTestarPinPad_Click(object sender, EventArgs e)
        {
            try
            {
                bool usando = clisitef.VerificarPinPad();
                // A false result shows nothing; only a connected pad or an exception produces a
                // message.
                if (usando)
                    MessageBox.Show("Existe um PinPad operacional conectado ao micro", "Testar PinPad", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Testar PinPad", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnQtdTransacoesPendentes_Click(object sender, EventArgs e)
        {
            try
            {
                // Store ID and fiscal date are fixed test values, unlike Configura, which reads
                // the company CNPJ.
                string cnpjLoja = "12345";
                DateTime dataFiscal = new DateTime(2000, 12, 31, 12, 00, 00);
                // The count returned is shown as a plain number after the label.
                int qtd = clisitef.GetQuantidadeTransacoesPendentes(dataFiscal, cnpjLoja);

                MessageBox.Show("Quantidade de transações pendentes: " + qtd.ToString(), "Quantidade transações pendentes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Quantidade transações pendentes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose. base.Dispose runs in
        /// every case and releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 264 by 274 client area with two button columns at x 29 and x 141. Layout
        /// stays suspended until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConfigura = new Button();
            this.btnVenda = new Button();
            this.btnAbre = new Button();
            this.btnFecha = new Button();
            this.textBox1 = new TextBox();
            this.btnConfirmacaoPinPad = new Button();
            this.btnLeCartao = new Button();
            this.btnInformacoesPinPad = new Button();
            this.btnTestarPinPad = new Button();
            this.btnQtdTransacoesPendentes = new Button();
            this.SuspendLayout();
            // 
            // btnConfigura
            // 
            this.btnConfigura.Location = new Point(29, 25);
            this.btnConfigura.Name = "btnConfigura";
            this.btnConfigura.Size = new Size(96, 24);
            this.btnConfigura.TabIndex = 7;
            this.btnConfigura.Text = "Configura";
            this.btnConfigura.Click += new EventHandler(this.btnConfigura_Click);
            // 
            // btnVenda
            // 
            this.btnVenda.Location = new Point(141, 25);
            this.btnVenda.Name = "btnVenda";
            this.btnVenda.Size = new Size(96, 24);
            this.btnVenda.TabIndex = 8;
            this.btnVenda.Text = "Venda";
            this.btnVenda.Click += new EventHandler(this.btnVenda_Click);
            // 
            // btnAbre
            // 
            this.btnAbre.Location = new Point(29, 57);
            this.btnAbre.Name = "btnAbre";
            this.btnAbre.Size = new Size(96, 24);
            this.btnAbre.TabIndex = 9;
            this.btnAbre.Text = "Abre PinPad";
            this.btnAbre.Click += new EventHandler(this.btnAbre_Click);
            // 
            // btnFecha
            // 
            this.btnFecha.Location = new Point(141, 57);
            this.btnFecha.Name = "btnFecha";
            this.btnFecha.Size = new Size(96, 24);
            this.btnFecha.TabIndex = 10;
            this.btnFecha.Text = "Fecha PinPad";
            this.btnFecha.Click += new EventHandler(this.btnFecha_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(29, 89);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(208, 20);
            this.textBox1.TabIndex = 11;
            this.textBox1.Text = "Mensagem PinPad";
            // 
            // btnConfirmacaoPinPad
            // 
            this.btnConfirmacaoPinPad.Location = new Point(29, 121);
            this.btnConfirmacaoPinPad.Name = "btnConfirmacaoPinPad";
            this.btnConfirmacaoPinPad.Size = new Size(96, 24);
            this.btnConfirmacaoPinPad.TabIndex = 12;
            this.btnConfirmacaoPinPad.Text = "Sim/Nao PinPad";
            this.btnConfirmacaoPinPad.Click += new EventHandler(this.btnConfirmacaoPinPad_Click);
            // 
            // btnLeCartao
            // 
            this.btnLeCartao.Location = new Point(141, 121);
            this.btnLeCartao.Name = "btnLeCartao";
            this.btnLeCartao.Size = new Size(96, 24);
            this.btnLeCartao.TabIndex = 13;
            this.btnLeCartao.Text = "Le cartao";
            this.btnLeCartao.Click += new EventHandler(this.btnLeCartao_Click);
            // 
            // btnInformacoesPinPad
            // 
            this.btnInformacoesPinPad.Location = new Point(29, 151);
            this.btnInformacoesPinPad.Name = "btnInformacoesPinPad";
            this.btnInformacoesPinPad.Size = new Size(96, 41);
            this.btnInformacoesPinPad.TabIndex = 12;
            this.btnInformacoesPinPad.Text = "Informações PinPad";
            this.btnInformacoesPinPad.Click += new EventHandler(this.btnInformacoesPinPad_Click);
            // 
            // btnTestarPinPad
            // 
            this.btnTestarPinPad.Location = new Point(141, 151);
            this.btnTestarPinPad.Name = "btnTestarPinPad";
            this.btnTestarPinPad.Size = new Size(96, 24);
            this.btnTestarPinPad.TabIndex = 12;
            this.btnTestarPinPad.Text = "Testar PinPad";
            this.btnTestarPinPad.Click += new EventHandler(this.btnTestarPinPad_Click);
            // 
            // btnQtdTransacoesPendentes
            // 
            this.btnQtdTransacoesPendentes.Location = new Point(29, 198);
            this.btnQtdTransacoesPendentes.Name = "btnQtdTransacoesPendentes";
            this.btnQtdTransacoesPendentes.Size = new Size(96, 24);
            this.btnQtdTransacoesPendentes.TabIndex = 12;
            this.btnQtdTransacoesPendentes.Text = "Qtd. pendentes";
            this.btnQtdTransacoesPendentes.Click += new EventHandler(this.btnQtdTransacoesPendentes_Click);
            // 
            // FrmSiTefTeste
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(264, 274);
            this.Controls.Add(this.btnConfigura);
            this.Controls.Add(this.btnVenda);
            this.Controls.Add(this.btnAbre);
            this.Controls.Add(this.btnFecha);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnQtdTransacoesPendentes);
            this.Controls.Add(this.btnTestarPinPad);
            this.Controls.Add(this.btnInformacoesPinPad);
            this.Controls.Add(this.btnConfirmacaoPinPad);
            this.Controls.Add(this.btnLeCartao);
            this.Name = "FrmSiTefTeste";
            this.Text = "FrmSiTefTeste";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
