/*
 * Fills bdsRelatorios from the report repository only when CarregarGrid is called, and on confirm
 * hands the current row, not the button, to the base handler.
 */
using FenvoVex.Mensagem;
using QuaroTo.BancoDados;
using System;

namespace QuaroTo.RelatorioPersonalizado.RelatorioPersonalizadoBusca
{
    /// <summary>
    /// Lista os relatórios gravados; ao confirmar, o relatório escolhido é o sender de
    /// btnConfirmarClick_User.
    /// </summary>
    public partial class FrmRelatorioPersonalizadoBusca : FenvoVex.FrmModeloSimple
    {
        public FrmRelatorioPersonalizadoBusca()
            : base(Eoperacao.Ok)
        {
            InitializeComponent();
        }

        public void CarregarGrid()
        {
            // The constructor does not call this, so the grid stays empty until a caller does.
            bdsRelatorios.DataSource = ClsRelatorioPersonalizadoRepositorio.GetInstancia().Get();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // With no current row, the message is shown and the base handler is never reached.
            if (bdsRelatorios.Current == null)
            {
                FrmMensagem.ShowMsg("Nenhum relatório selecionado.", "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Informacao);
                return;
            }

            base.btnInAlt_Click(bdsRelatorios.Current, e);
        }
    }
}
