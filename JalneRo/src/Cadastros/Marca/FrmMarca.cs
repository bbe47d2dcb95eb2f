/*
 * Edit form for a single marca, bound through bdsMarca to a ClsMarca object. New binds a fresh
 * ClsMarca, which reserves the next code. Alterar stores a clone of the current item in _marcaOld,
 * and Salvar either inserts the current item or calls Update on that clone, so an update depends
 * on Alterar having run first. Errors are shown in message boxes and return before the base
 * handler runs.
 */
using Npgsql;
using JalneRo.Padroes;
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Marca
{
    public partial class FrmMarca : FrmModeloFull
    {
        /// <summary>
        /// Snapshot taken before editing; its id selects the row that Update overwrites.
        /// </summary>
        private ClsMarca _marcaOld;
        FrmMarcaBusca frmMarcaBusca;
        public FrmMarca() : base(Administrativo.Usuario.EnumModulo.cadastro_produto_marca)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens directly on a given brand in browse state.
        /// </summary>
        public FrmMarca(ClsMarca pMarca) : base(Administrativo.Usuario.EnumModulo.cadastro_produto_marca)
        {
            InitializeComponent();
            bdsMarca.DataSource = pMarca;
            EstadoBuscar();
        }

        /// <summary>
        /// The new object is bound before the base handler runs.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            bdsMarca.DataSource = new ClsMarca();
            base.btnNovo_Click(sender, e);
        }
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            _marcaOld = ((ClsMarca)bdsMarca.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsMarca)bdsMarca.Current).Delete();
            }
            catch (Npgsql.NpgsqlException erro)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is the PostgreSQL SQLSTATE for a foreign key violation, meaning the brand
                // is still referenced elsewhere.
                if (erro.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception erro)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            base.btnExcluir_Click_Yes();
        }
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            if (EstadoAtual == Estados.Inserindo)
            {
                try { ((ClsMarca)bdsMarca.Current).Save(null); }
                catch (Npgsql.NpgsqlException erro)
                {
                    // The cursor is reset before the message box. 23505, the unique violation
                    // SQLSTATE, gets its own message.
                    Cursor.Current = Cursors.Default;
                    //MESSAGEM COM ERRO DUPLICADO
                    if (erro.Code == "23505")
                        MessageBox.Show(
                           "Existe dado já cadastrado.",
                           "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                catch (Exception erro)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                try
                {
                    // Called on the snapshot with a null connection, so the row is matched by the
                    // snapshot's id_marca and overwritten with the bound item's values.
                    _marcaOld.Update((ClsMarca)bdsMarca.Current, null);
                    MessageBox.Show(
                        "Marca atualizada com sucesso.\nPara que as alterações tenham efeito é necessário reiniciar o sistema.",
                        "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception erro)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // After either path the snapshot is refreshed, so a later update starts from the saved
            // values; it is then passed as sender to the base handler.
            _marcaOld = ((ClsMarca)bdsMarca.Current).Clone();
            base.btnSalvar_Click(_marcaOld, e);
        }

        private void frmMarcaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen item as sender; a null sender is ignored.
            if (sender != null)
            {
                bdsMarca.DataSource = sender;
                EstadoBuscar();
            }
        }
    }
}
