/*
 * Small dialog that asks for a description. The constructor sets the title and the starting text.
 * Confirmar checks the text and raises AlterarDescricao with the trimmed value without closing the
 * window, and LimparDescricao empties the box and refocuses it for another entry.
 */
using System;
using System.Windows.Forms;
using JalneRo.Padroes;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    /// <summary>
    /// Pede uma descrição (de variação ou de item). Confirmar entrega o texto a AlterarDescricao e
    /// deixa ao chamador fechar a janela ou limpá-la para a próxima entrada.
    /// </summary>
    public partial class FrmAlterarDescricao : FrmDefault
    {
        #region Eventos
        public event EventAlterarDescricao AlterarDescricao;
        #endregion

        #region Construtores
        public FrmAlterarDescricao(string pTitulo, string pDescricao = "") : base(false, true)
        {
            InitializeComponent();
            Text = pTitulo;
            txtDescricao.Text = pDescricao;
        }
        #endregion

        #region Métodos
        public void LimparDescricao()
        {
            txtDescricao.Clear();
            txtDescricao.Focus();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only text throws into the catch below, so the event is not
                // raised and the user sees the message.
                if (string.IsNullOrWhiteSpace(txtDescricao.Text))
                    throw new Exception("Descrição não informada.");

                // With no subscriber nothing happens. An exception thrown by a subscriber is also
                // caught below and shown.
                AlterarDescricao?.Invoke(txtDescricao.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
