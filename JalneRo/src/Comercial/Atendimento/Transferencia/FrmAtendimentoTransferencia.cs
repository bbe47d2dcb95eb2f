/*
 * A window over a ClsAtendimentoTransferencia whose items are bound to the grid for editing.
 * Confirming parses the destination number, runs Transferir, hands the object to the caller's
 * callback, then closes. Any exception along the way is shown, and the window stays open.
 */
using System;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.Atendimento.Transferencia
{
    /// <summary>
    /// Moves the chosen items (and quantities) of a service to another tab or table.
    /// </summary>
    public partial class FrmAtendimentoTransferencia : JalneRo.Padroes.FrmModeloSimple
    {
        private readonly ClsAtendimentoTransferencia _transferencia;
        private readonly Action<ClsAtendimentoTransferencia> _onTransferido;

        public FrmAtendimentoTransferencia(ClsAtendimentoTransferencia pTransferencia, Action<ClsAtendimentoTransferencia> pOnTransferido)
            : base(Eoperacao.Ok, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            _transferencia = pTransferencia;
            _onTransferido = pOnTransferido;
            Text = $"Transferir itens - {pTransferencia.ComandaMesaDisplayAtendimentoOrigem} {pTransferencia.NumeroComandaMesaDisplayAtendimentoOrigem}";
            lblDestino.Text = pTransferencia.ComandaMesaDisplayAtendimentoOrigem + " de destino:";
            bdsItens.DataSource = pTransferencia.Itens;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so that a value typed but not yet left
                // reaches the bound item before Transferir runs.
                dtgItens.EndEdit();
                // The destination is parsed before Transferir, so a failed conversion ends the
                // operation before any item moves.
                _transferencia.NumeroMesaComandaDestino = FenvoVex.ClsStatica.Converter.ToInt64(txtDestino.Text, lblDestino.Text);
                _transferencia.Transferir();
                _onTransferido?.Invoke(_transferencia);
                base.btnInAlt_Click(sender, e);
                Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
