/*
 * Edits one employee record held in bdsFuncionario, with the base form driving the browse, new,
 * edit and delete states. Before editing, a clone of the current record is kept in
 * _funcionarioOld. On save, an insert calls Save on the bound record, and an edit calls Update on
 * that clone, passing it the edited record. Database errors are reported in a message box, and the
 * base handler is skipped so the form keeps its state. Side handlers pick or clear the city, fill
 * the address from a CEP lookup and print the record's sheet.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using JalneRo.Relatorios.Ficha.PessoaImpresso;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using System;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Funcionario
{
    public partial class FrmFuncionario : FrmModeloFull
    {
        /// <summary>
        /// Snapshot of the record as it was before editing, taken in btnAlterar_Click and again
        /// after each successful save; btnSalvar_Click calls Update on it in every state but
        /// INSERT, so an edit must go through Alterar first.
        /// </summary>
        private ClsFuncionarioFull _funcionarioOld;

        public FrmFuncionario() : base(EnumModulo.cadastro_funcionario)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens with a given record already bound and puts the form straight into browse state
        /// through EstadoBuscar.
        /// </summary>
        public FrmFuncionario(ClsFuncionarioFull pFuncionario) : base(EnumModulo.cadastro_funcionario)
        {
            InitializeComponent();
            bdsFuncionario.DataSource = pFuncionario;
            EstadoBuscar();
        }

        #region Eventos
        /// <summary>
        /// After the base switches to edit state, the date picker's enabled flag is set again from
        /// the record's HasNascimento, so it matches chkDataNasc; this is skipped when nothing is
        /// bound.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            if (bdsFuncionario.Current != null)
                dtpNascimento.Enabled = ((ClsFuncionarioFull)bdsFuncionario.Current).HasNascimento;
        }

        public override void EstadoNovo()
        {
            base.EstadoNovo();
            if (bdsFuncionario.Current != null)
                dtpNascimento.Enabled = ((ClsFuncionarioFull)bdsFuncionario.Current).HasNascimento;
        }

        /// <summary>
        /// A fresh empty record is bound before the base handler runs, so the new state starts on
        /// that object.
        /// </summary>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            bdsFuncionario.DataSource = new ClsFuncionarioFull();

            base.btnNovo_Click(sender, e);
        }

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // The clone is taken before the base enables editing, so it still holds the stored
            // values.
            _funcionarioOld = ((ClsFuncionarioFull)bdsFuncionario.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsFuncionarioFull)bdsFuncionario.Current).Delete();
            }
            catch (NpgsqlException exError)
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // Code is the PostgreSQL SQLSTATE; 23503 is a foreign key violation, meaning other
                // rows still refer to this record.
                if (exError.Code == "23503")
                    System.Windows.Forms.MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                else
                    System.Windows.Forms.MessageBox.Show(exError.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Returning here skips base.btnExcluir_Click_Yes, so the form is left as it was
                // when the delete fails.
                return;
            }
            catch (Exception exError)
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                System.Windows.Forms.MessageBox.Show(exError.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            base.btnExcluir_Click_Yes();
        }

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // New records are inserted with Save; otherwise the old snapshot receives the
                // edited object through Update.
                if (EstadoAtual == Estados.INSERT)
                {
                    ((ClsFuncionarioFull)bdsFuncionario.Current).Save();
                }
                else
                {
                    _funcionarioOld.Update((ClsFuncionarioFull)bdsFuncionario.Current);
                }

            }
            catch (NpgsqlException exError)
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // SQLSTATE 23505 is a unique violation, meaning a duplicate value.
                if (exError.Code == "23505")
                    System.Windows.Forms.MessageBox.Show("Existe dado já cadastrado.", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                else
                    System.Windows.Forms.MessageBox.Show(exError.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception exError)
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                System.Windows.Forms.MessageBox.Show(exError.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // The snapshot is refreshed from what was just saved, and that clone is passed to the
            // base as the sender.
            _funcionarioOld = ((ClsFuncionarioFull)bdsFuncionario.Current).Clone();
            base.btnSalvar_Click(_funcionarioOld, e);
        }

        private void frmFuncionarioBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form sends the chosen ClsFuncionario as sender; Get loads the full record
            // for it.
            bdsFuncionario.DataSource = ClsFuncionarioFull.Get((ClsFuncionario)sender);
            EstadoBuscar();
        }

        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsFuncionarioFull)bdsFuncionario.Current).Cidade = (ClsCidade)sender;
            // ResetBindings(false) re-reads the values so the city text and the UF box show the
            // new city.
            bdsFuncionario.ResetBindings(false);
        }

        private void uscCidade_Limpar_User(object sender, EventArgs e)
        {
            // The bindings are refreshed only when a city was actually cleared.
            if (((ClsFuncionarioFull)bdsFuncionario.Current).Cidade != null)
            {
                ((ClsFuncionarioFull)bdsFuncionario.Current).Cidade = null;
                bdsFuncionario.ResetBindings(false);
            }
        }

        private void uscCidade_Visualizar_User(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The city form opens without blocking, under the same MDI parent, and only when a
            // city is set.
            if (((ClsFuncionarioFull)bdsFuncionario.Current).Cidade != null)
            {
                FrmCidade frmVizualizaCidade = new FrmCidade(((ClsFuncionarioFull)bdsFuncionario.Current).Cidade);
                frmVizualizaCidade.btnConfirmarClick_User += frmVizualizaCidade_btnConfirmarClick_User;
                frmVizualizaCidade.MdiParent = this.MdiParent;
                frmVizualizaCidade.Show();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void frmVizualizaCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        private void chkDataNasc_CheckedChanged(object sender, EventArgs e)
        {
            // The picker is enabled only while the checkbox is checked.
            dtpNascimento.Enabled = chkDataNasc.Checked;
        }
        #endregion

        private void btnFicha_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (bdsFuncionario != null)
            {
                // The current record is cast to IRelPessoaImpresso and its sheet is shown modally;
                // the cursor is reset once the dialog closes.
                FrmRelPessoaImpresso frmImpressopessoa = new FrmRelPessoaImpresso((IRelPessoaImpresso)bdsFuncionario.Current);
                frmImpressopessoa.ShowDialog();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void uscCep_BuscaCepResult(ClsCepContract endereco)
        {
            IEnderecoCEP enderecoPessoa = (ClsFuncionarioFull)bdsFuncionario.Current;

            // The lookup result is written into the current record through its IEnderecoCEP view;
            // ResetBindings(true) then refreshes every bound address control.
            ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref enderecoPessoa);

            bdsFuncionario.ResetBindings(true);
        }
    }
}
