/*
 * Edits one complementary-information record held in bdsInformacaoComplementar, whose data
 * bindings write straight into the bound object. A record reaches the form either from the search
 * form's btnInAltClick_user event or from the edit constructor, and btnAlterar_Click then keeps a
 * clone in _informacaoComplementarOld. Saving inserts when the state is Novo and otherwise calls
 * Update on that clone. Deleting and saving catch database errors, show a message and return
 * before the base handler runs, so the base state change happens only on success. The two link
 * labels insert placeholder tokens into the description text.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace GarriLor.InformacaoComplementar
{
    /// <summary>
    /// Formulario Informação Complementar
    /// </summary>
    public partial class FrmInformacaoComplementar : FenvoVex.FrmModeloFull
    {
        #region Parametros

        /// <summary>
        /// Clone taken in btnAlterar_Click and again after each successful save. The non-Novo save
        /// path calls Update on it, so it must be set before that path runs; until then it is null.
        /// </summary>
        private ClsInformacaoComplementar _informacaoComplementarOld;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtInformacaoComplementar;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes. LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsInformacaoComplementar;
        private FrmInformacaoComplementarBusca frmInformacaoComplementarBusca;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LinkLabelDefault lnkAliquotaSN;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LinkLabelDefault lnkValorSN;

        #endregion Parametros

        #region Construtores

        /// <summary>
        /// Construtor manual.
        /// </summary>
        public FrmInformacaoComplementar()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Construtor de edição.
        /// </summary>
        /// <param name="pInformacaoComplementar">Armazena objeto Informacao complementar(Edição)</param>
        public FrmInformacaoComplementar(ClsInformacaoComplementar pInformacaoComplementar)
            : this()
        {
            // Loads the clone as if it had been picked in the search form, then enters edit mode
            // so that _informacaoComplementarOld is set before any save.
            frmInformacaoComplementarBusca_btnInAltClick_user(pInformacaoComplementar.Clone(), null);
            btnAlterar_Click(null, null);
        }

        #endregion Construtores

        #region Botoes

        /// <summary>
        /// Modifica estado para novo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // The data source is replaced before the base handler changes state, so the bound
            // fields show the new empty object.
            bdsInformacaoComplementar.DataSource = new ClsInformacaoComplementar();
            base.btnNovo_Click(sender, e);
        }

        /// <summary>
        /// Evento invocado ao clicar em (InAltClick) na busca.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInformacaoComplementarBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // Here sender is the selected record, not a control; the cast throws if any other
            // object is passed.
            bdsInformacaoComplementar.DataSource = (ClsInformacaoComplementar)sender;
            EstadoBuscar();
        }

        /// <summary>
        /// Button alterar clique.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // The clone is taken before the base handler enables editing, because the
            // OnPropertyChanged binding writes keystrokes into Current at once.
            _informacaoComplementarOld = ((ClsInformacaoComplementar)bdsInformacaoComplementar.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        /// <summary>
        /// Excluir evento apos confirmação.
        /// </summary>
        public override void btnExcluir_Click_Yes()
        {
            try
            {
                ((ClsInformacaoComplementar)bdsInformacaoComplementar.Current).Delete();
            }
            catch (NpgsqlException ex)
            {
                Cursor.Current = Cursors.Default;
                // 23503 is PostgreSQL's foreign_key_violation code: another row still references
                // this record. Returning skips base.btnExcluir_Click_Yes, so the form keeps its
                // current state and data.
                if (ex.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            base.btnExcluir_Click_Yes();
        }

        /// <summary>
        /// Salvar evento 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            // In the Novo state the record is inserted with Save. In every other state it is
            // written through the clone kept by btnAlterar_Click.
            if (EstadoAtual == Estados.Novo)
            {
                try
                {
                    ((ClsInformacaoComplementar)bdsInformacaoComplementar.Current).Save();
                }
                catch (NpgsqlException ex)
                {
                    Cursor.Current = Cursors.Default;
                    // 23505 is PostgreSQL's unique_violation code, meaning a duplicate key or
                    // value.
                    if (ex.Code == "23505")
                        MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                try
                {
                    // Update is called on the stored clone and receives the edited record as its
                    // argument.
                    _informacaoComplementarOld.Update((ClsInformacaoComplementar)bdsInformacaoComplementar.Current);
                }
                catch (NpgsqlException ex)
                {
                    Cursor.Current = Cursors.Default;
                    if (ex.Code == "23505")
                        MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // After success the clone is refreshed, so a later save in the same session starts
            // from the stored values. That clone, not the bound object, is passed to the base as
            // sender.
            _informacaoComplementarOld = ((ClsInformacaoComplementar)bdsInformacaoComplementar.Current).Clone();
            base.btnSalvar_Click(_informacaoComplementarOld, e);
        }

        #endregion Botoes

        private void lnkAliquotaSN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Assigning SelectedText replaces the current selection, or inserts at the caret when
            // nothing is selected. The OnPropertyChanged binding then copies the new text into
            // InformacaoComplementar.
            txtInformacaoComplementar.SelectedText = "{aliquota_sn}";
            Cursor.Current = Cursors.Default;
        }

        private void lnkValorSN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Works the same way as the Alíquota SN link, but inserts the {valor_sn} token.
            txtInformacaoComplementar.SelectedText = "{valor_sn}";
            Cursor.Current = Cursors.Default;
        }
    }
}
