/*
 * Edits one profession record, its name and notes, through bdsProfissao and plugs record-specific
 * actions into the new, alter, delete and save handlers of FrmModeloFull. Altering takes a clone
 * of the current record into _profissaoOld. Saving inserts the bound record when the form is in
 * the new state; otherwise it calls Update on that clone with the edited record, then takes a
 * fresh clone. On a database error a message is shown and the base handler is not called.
 */
using System;
using JalneRo.Administrativo;
using JalneRo.Cadastros.Profissao;
using JalneRo.Padroes;
using Npgsql;
using System.Windows.Forms;
using Usuario = JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.Profissao
{
    public partial class FrmProfissao : FrmModeloFull
    {
        /// <summary>
        /// Copy of the record from before editing; it is set only in btnAlterar_Click and after a
        /// successful save.
        /// </summary>
        private ClsProfissao _profissaoOld;

        public FrmProfissao() : base(Usuario.EnumModulo.cadastro_cliente_profissao)
        {
            InitializeComponent();
        }

        public FrmProfissao(ClsProfissao pProfissao) : base(Usuario.EnumModulo.cadastro_cliente_profissao)
        {
            InitializeComponent();
            // Binds a record passed in directly and shows it in search state, the same as picking
            // one in the search form.
            bdsProfissao.DataSource = pProfissao;
            EstadoBuscar();
        }

        private void frmProfissaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen record as sender.
            bdsProfissao.DataSource = sender;
            EstadoBuscar();
        }

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A new record with id 0 and empty name and notes is bound before the base handler
            // runs.
            bdsProfissao.DataSource = new ClsProfissao(0, "", "");
            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // The copy is needed because the bindings write each edit straight into Current as the
            // property changes.
            _profissaoOld = (((ClsProfissao)bdsProfissao.Current).Clone());
            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsProfissao)bdsProfissao.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is PostgreSQL's foreign-key violation, meaning other rows still refer to
                // this record.
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning skips base.btnExcluir_Click_Yes, so the base handler runs only after a
                // successful Delete.
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            if (EstadoAtual == Estados.Novo)
            {
                try
                {
                    ((ClsProfissao)bdsProfissao.Current).Save();
                }
                catch (NpgsqlException ex)
                {
                    Cursor.Current = Cursors.Default;
                    // 23505 is PostgreSQL's unique-constraint violation.
                    if (ex.Code == "23505")
                        MessageBox.Show("Existe dado já cadastrado.", "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(ex.Message, "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                try
                {
                    // Update is called on the pre-edit clone, with the edited record as its
                    // argument.
                    _profissaoOld.Update(((ClsProfissao)bdsProfissao.Current));
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // A fresh clone makes the snapshot match what was just saved, and the base handler
            // receives this clone as sender.
            _profissaoOld = (((ClsProfissao)bdsProfissao.Current).Clone());
            base.btnSalvar_Click(_profissaoOld, e);
        }
    }
}
