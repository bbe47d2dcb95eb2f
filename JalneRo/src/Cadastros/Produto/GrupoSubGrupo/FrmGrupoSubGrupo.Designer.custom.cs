using JalneRo.Administrativo.Usuario;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    #region Partial: FrmGrupoSubGrupo
    public partial class FrmGrupoSubGrupo : Padroes.FrmModeloFull
    {

    }
    #endregion Partial: FrmGrupoSubGrupo
}
