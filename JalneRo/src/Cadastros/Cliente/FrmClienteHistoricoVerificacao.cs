/*
 * Shows a read-only grid of a customer's past checks: user, date/time, restriction and note.
 */
using LinkConsultaCadastro;
using FenvoVex;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmClienteHistoricoVerificacao : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmClienteHistoricoVerificacao(ClsClienteFull pCliente)
            : base(Eoperacao.Novo, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // The grid reads these checks through bdsVerificacao, and the confirm button is then
            // disabled.
            bdsVerificacao.DataSource = pCliente.Verificacoes;

            EstadoNormal();

            //somente leitura
            GetBtnInAlt().Enabled = false;
        }
    }
}
