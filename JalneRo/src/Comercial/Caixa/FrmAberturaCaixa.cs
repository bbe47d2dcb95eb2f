/*
 * Form that opens the cash register. On construction it chooses the opening date and time, shows
 * it in the label and relabels the confirm button. On confirm it validates the typed amount, opens
 * the register through ClsCaixaFechamento with that date, the logged-in user and the current
 * register, reports success and closes. Any failure is shown as a message and the form stays open.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Caixa.CaixaTotal;
using FenvoVex;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa {
    public partial class FrmAberturaCaixa : Padroes.FrmModeloSimple {
        /// <summary>
        /// Set to now by default, or to the start of the current cash period when that period
        /// already has movement.
        /// </summary>
        private DateTime DataAbetura {
            get;
            set;
        }

        public FrmAberturaCaixa() : base (FenvoVex.FrmModeloSimple.Eoperacao.Inativo , Administrativo.Usuario.EnumModulo.indefinido) {
            InitializeComponent();
            this.DataAbetura = DateTime.Now;
            // The cast on null selects the ClsCaixaTotal constructor overload that takes a
            // ClsRelCaixaResumo.
            ClsCaixaTotal caixaTotal = new ClsCaixaTotal((ClsRelCaixaResumo) null);
            if (caixaTotal.GetRelCaixaResumo().TemMovimentacao) {
                this.DataAbetura = caixaTotal.DataInicio;
            }
            this.lblDataHoraAbertura.Text = this.DataAbetura.ToString();
            this.GetBtnInAlt().Text = "Abrir caixa";
            // Moving the button 20 pixels left and widening it by 20 keeps its right edge in
            // place.
            GetBtnInAlt().Location = new System.Drawing.Point(GetBtnInAlt().Location.X - 20 , GetBtnInAlt().Location.Y);
            GetBtnInAlt().Width += 20;
        }

        public override void btnInAlt_Click(object sender , EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                if (!ClsStatica.IsDecimal(txtValor.Text))
                    throw new Exception("Valor inválido.");
                // IsDecimal is checked first so Parse only sees accepted text. Zero passes the
                // checks and opens the register without a supplement.
                decimal valor = decimal.Parse(txtValor.Text);
                if (valor < 0)
                    throw new Exception("Valor negativo inválido.");
                ClsCaixaFechamento caixa = new ClsCaixaFechamento(this.DataAbetura , ClsConfig.Usuario , ClsConfigNegociacao.GetInstancia().GetCaixaAtual());
                caixa.AbrirCaixa(valor);
                // The supplement line appears only for a positive amount, formatted as currency in
                // the current culture.
                FenvoVex.Mensagem.FrmMensagem.ShowMsg("Caixa aberto sucesso." + (valor > 0 ? string.Format("\nSuprimento de caixa: {0:C}" , valor) : "") , "Sucesso");
                // The base handler and Close run only after a successful opening; an exception
                // skips both.
                base.btnInAlt_Click(sender , e);
                this.Close();
            } catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
