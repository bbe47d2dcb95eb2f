/*
 * Dialog that adds one subgroup to a given group. The constructor binds the group and locks the
 * group field when the group already has a description. On confirm, blank fields or a duplicate
 * subgroup name raise an exception, which is shown as a warning. Otherwise the subgroup is
 * appended to the group's list, and the group is passed on to the base confirm handling.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using FenvoVex.Componentes;
using System;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntradaNovoGrupoSubGrupo : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmNotaEntradaNovoGrupoSubGrupo(ClsGrupoFull pGrupo) : base(Eoperacao.inserir, EnumModulo.estoque_nota_fiscal_grupo_subgrupo)
        {
            InitializeComponent();
            bdsGrupo.DataSource = pGrupo;

            // The group box is editable only when the passed group has no description.
            this.txtGrupo.Enabled = string.IsNullOrWhiteSpace(pGrupo.Descricao);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(this.txtGrupo.Text))
                    throw new Exception("Grupo inválido");
                if (string.IsNullOrWhiteSpace(this.txtSubgrupo.Text))
                    throw new Exception("Subgrupo inválido");

                if (bdsGrupo.Current != null)
                {
                    ClsSubGrupo subgrupo = new ClsSubGrupo(0,
                        this.txtSubgrupo.Text.Trim(),
                        0,
                        (ClsGrupo)bdsGrupo.Current,
                        false,
                        "");
                    // Both sides are trimmed and upper-cased, so " Bebidas" matches "BEBIDAS".
                    // Throwing here leaves the list unchanged.
                    if (((ClsGrupoFull)bdsGrupo.Current)._subGrupos.Exists(it => it.Descricao.Trim().ToUpper() == subgrupo.Descricao.Trim().ToUpper()))
                        throw new Exception("Subgrupo já cadastrado");

                    ((ClsGrupoFull)bdsGrupo.Current)._subGrupos.Add(subgrupo);
                    
                }

                // Runs even when there is no current group, and then passes null as the sender.
                base.btnInAlt_Click(bdsGrupo.Current, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
