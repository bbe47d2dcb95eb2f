/*
 * Dialog that edits one ClsOpcaoProdutoItem bound to its text boxes. On confirm it checks the
 * description, optionally saves the item, then hands it to the base handler.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    public partial class FrmOpcaoProdutoItemNovo : FrmModeloSimple
    {
        public FrmOpcaoProdutoItemNovo(ClsOpcaoProdutoItem pOpcaoProdutoItem) : this(pOpcaoProdutoItem, false)
        {
        }

        public FrmOpcaoProdutoItemNovo(ClsOpcaoProdutoItem pOpcaoProdutoItem, bool pMostrarChkSalvarOpcao) : base(Eoperacao.Inserir, EnumModulo.indefinido)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            chkSalvarOpcao.Visible = pMostrarChkSalvarOpcao;
            bdsOpcaoProdutoItem.DataSource = pOpcaoProdutoItem;
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // This check also covers the path where no save happens, since Save runs its own
                // validation only when it is called.
                if (((ClsOpcaoProdutoItem) bdsOpcaoProdutoItem.Current).Descricao.IsNullOrWhiteSpace()) throw new Exception("Descrição inválida.");
                
                // With the one-argument constructor the checkbox is hidden and the item is always
                // saved; when shown, leaving it unchecked returns the item without storing it.
                if (!chkSalvarOpcao.Visible || chkSalvarOpcao.Checked)
                    ((ClsOpcaoProdutoItem)bdsOpcaoProdutoItem.Current).Save();

                // The edited item goes to the base handler as sender; if Save throws, this is
                // skipped and the error is shown.
                base.btnInAlt_Click(bdsOpcaoProdutoItem.Current, e);
            }
            catch (Exception exception)
            {
                FrmMensagem.ShowMsg(exception);
            }
        }
    }
}
