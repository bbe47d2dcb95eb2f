/*
 * Dialog that asks for an initial and a final number and hands them to the base form's confirm
 * handler as a KeyValuePair of ints, with the initial number as key and the final as value. The
 * final box follows the initial one while the two match. An optional note about QR codes can be
 * shown.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static FenvoVex.Mensagem.FrmMensagem;

namespace JalneRo.Administrativo.Atendimento
{
    public partial class FrmConfigTipoAtendimentoFaixaNumeracao : JalneRo.Padroes.FrmModeloSimple
    {
        private string _lastNumeracaoInicial;

        #region Construtores

        public FrmConfigTipoAtendimentoFaixaNumeracao(
            string pTitulo, 
            int pNumeracaoInicial, 
            int pNumeracaoFinal, 
            bool pExibirExplicacaoQRCodes = false)
            : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            if (!string.IsNullOrWhiteSpace(pTitulo))
                this.Text = pTitulo;
            else
                this.Text = ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, true, false);


            dupNumeracaoInicial.Text = pNumeracaoInicial.ToString();
            dupNumeracaoFinal.Text = pNumeracaoFinal.ToString();

            _lastNumeracaoInicial = dupNumeracaoInicial.Text;

            // The window shrinks by the hidden note's height and is then locked to that size.
            if (!pExibirExplicacaoQRCodes)
                this.Height -= lblExplicacaoQRCodeMenuDigital.Size.Height;

            this.MinimumSize = this.MaximumSize =
                new Size(this.Width, this.Height);

            lblExplicacaoQRCodeMenuDigital.Visible = pExibirExplicacaoQRCodes;
        }

        public FrmConfigTipoAtendimentoFaixaNumeracao(string pTitulo) : this(pTitulo, 1, 1) { }

        #endregion

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Conversion errors, and anything thrown by the base handler, are shown as an
                // error message instead of closing the form.
                KeyValuePair<int, int> par = new KeyValuePair<int, int>
                    (
                        Converter.ToInt32(dupNumeracaoInicial.Text, "Numeração inicial"),
                        Converter.ToInt32(dupNumeracaoFinal.Text, "Numeração final")
                    );

                base.btnInAlt_Click(par, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Error);
            }
        }

        /// <summary>
        /// Copies the initial number into the final box only if the final still equals the previous
        /// initial. With both at 1, typing 5 as the initial sets the final to 5; with the final at
        /// 10, it stays 10.
        /// </summary>
        private void dupNumInicial_TextChanged(object sender, EventArgs e)
        {
            if (_lastNumeracaoInicial == dupNumeracaoFinal.Text)
                dupNumeracaoFinal.Text = dupNumeracaoInicial.Text;
            _lastNumeracaoInicial = dupNumeracaoInicial.Text;
        }
    }
}
