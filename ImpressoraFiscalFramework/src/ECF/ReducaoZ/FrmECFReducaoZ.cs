/*
 * Edits a manually entered Z reduction of an ECF through bdsReducaoZ, whose current item is the
 * ClsECFReducaoZ passed in. The constructor checks its arguments, then fills the record's partial
 * totals with one zero entry per ICMS and ISS rate plus a fixed set of codes, and its payment
 * means with one zero entry per payment form of the ECF. In alter mode it first keeps a clone of
 * the loaded record and writes the saved values back over the matching zero entries. Saving opens
 * the connection, validates, drops zero-valued entries and inserts or updates, closing the
 * connection whatever the outcome.
 */
using ImpressoraFiscalFramework.Exceptions;
using Npgsql;
using FenvoVex.Componentes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    public partial class FrmECFReducaoZ : FrmModeloSimple
    {
        #region [ -== VARIÁVEIS ==- ]

        /// <summary>
        /// Held closed between saves; btnInAlt_Click opens it for one save and closes it in its
        /// finally block.
        /// </summary>
        private NpgsqlConnection _connection;
        /// <summary>
        /// Stays null in insert mode; in alter mode it holds the record as loaded, and its Update
        /// receives the edited record.
        /// </summary>
        private ClsECFReducaoZ _reducaoZOLD = null;

        #endregion

        #region [ -== CONSTRUTORES ==- ]

        /// <summary>
        /// pInserirOuAlterar true selects insert and false selects alter for the base form;
        /// pPodeAlterarDataMovimento enables or locks the date picker.
        /// </summary>
        public FrmECFReducaoZ(NpgsqlConnection pConnection, ClsECFReducaoZ pReducaoZ, bool pInserirOuAlterar, bool pPodeAlterarDataMovimento)
            : base((pInserirOuAlterar) ? Eoperacao.Inserir : Eoperacao.Alterar)
        {
            // Must come first because the checks and bindings below use dtpDataMovimento and
            // bdsReducaoZ, which it creates.
            InitializeComponent();

            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            if (pReducaoZ == null)
                throw new ExcImpressoraFiscalFramework("Redução Z não informada.");

            // Refuses reductions not flagged Manual in both insert and alter mode.
            if (!pReducaoZ.Manual)
                throw new ExcImpressoraFiscalFramework("A Redução Z selecionada não pode ser alterada porque foi feita automaticamente.");

            dtpDataMovimento.Enabled = pPodeAlterarDataMovimento;

            _connection = pConnection;

            // ICMS rates are added before ISS rates, so the partial total rows keep that order,
            // followed by the fixed codes.
            List<ClsECFRegistro> aliquotas = new List<ClsECFRegistro>();
            aliquotas.AddRange(pReducaoZ.GetECF().AliquotasICMS);
            aliquotas.AddRange(pReducaoZ.GetECF().AliquotasISS);

            // Makes pReducaoZ bdsReducaoZ.Current, which every later cast to ClsECFReducaoZ reads.
            bdsReducaoZ.DataSource = pReducaoZ;

            if (!pInserirOuAlterar)
            {
                // The clone is taken before the current object's lists are cleared, and its
                // TotaisParciais and MeiosPagamento are read below to restore the saved values.
                _reducaoZOLD = pReducaoZ.Clone();

                ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Clear();

                // Rebuilds the full zero-valued list so that codes with no saved value still
                // appear in the grid.
                AdicionaTotalizadoresParciais(aliquotas);

                // Each saved total replaces the generated entry with the same Codigo; if a saved
                // code is not among the generated ones, FindIndex gives -1 and the list indexer
                // throws.
                foreach (ClsECFReducaoZTotPar totParcOLD in _reducaoZOLD.TotaisParciais)
                {
                    ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais[((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.FindIndex(it => it.Codigo == totParcOLD.Codigo)] = totParcOLD.Clone(((ClsECFReducaoZ)bdsReducaoZ.Current));
                }

                ((ClsECFReducaoZ)bdsReducaoZ.Current).MeiosPagamento.Clear();

                //Inclui todos os meios de pagamento que estão configurados na ECF.
                foreach (ClsECFFormaPagamento fp in pReducaoZ.GetECF().FormasPagamento)
                {
                    ((ClsECFReducaoZ)bdsReducaoZ.Current).MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, ((ClsECFReducaoZ)bdsReducaoZ.Current), fp, 0));
                }

                //Itera sobre todos os meios de pagamento que já salvo em banco para a redução Z que está sendo carregada novamente para alteração
                foreach (ClsECFReducaoZMeioPagamento meioPagamento in _reducaoZOLD.MeiosPagamento)
                {
                    //Procura na lista já existente do usuário, pois essa lista contém todos os meios de pagamento da ECF, incluindo os que não estão salvos em banco com o valor sendo 0 ainda.
                    //A intenção aqui é alimentar todos os meios de pagamento no grid para que possa ser visualizado pelo usuário, mesmo que ele ainda não tenha salvo em banco.
                    ((ClsECFReducaoZ)bdsReducaoZ.Current).MeiosPagamento[((ClsECFReducaoZ)bdsReducaoZ.Current).MeiosPagamento.FindIndex(it => it.FormaPagamento.GetId() == meioPagamento.FormaPagamento.GetId())] = meioPagamento.Clone(((ClsECFReducaoZ)bdsReducaoZ.Current));
                }
            }
            else
            {
                // Insert mode has no saved values, so every entry stays at zero.
                AdicionaTotalizadoresParciais(aliquotas);

                //Inclui todos os meios de pagamento que estão configurados na ECF.
                foreach (ClsECFFormaPagamento fp in pReducaoZ.GetECF().FormasPagamento)
                {
                    ((ClsECFReducaoZ)bdsReducaoZ.Current).MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(0, ((ClsECFReducaoZ)bdsReducaoZ.Current), fp, 0));
                }
            }

            // Makes the text boxes and both grids re-read the record and the lists filled after it
            // was bound; false keeps the column schema.
            bdsReducaoZ.ResetBindings(false);
        }

        /// <summary>
        /// Starts a new reduction for pECF in insert mode with the date editable.
        /// </summary>
        public FrmECFReducaoZ(NpgsqlConnection pConnection, ClsECF pECF)
            : this(pConnection, new ClsECFReducaoZ(pECF, true), true, true)
        { 
        }

        #endregion

        #region [ -== MÉTODOS ==- ]

        /// <summary>
        /// Example: with two ICMS rates and one ISS rate the list gets 3 rate entries followed by
        /// the 16 fixed codes, 19 rows in all.
        /// </summary>
        private void AdicionaTotalizadoresParciais(List<ClsECFRegistro> pAliquotas)
        {
            foreach (ClsECFRegistro regAliquota in pAliquotas)
            {
                ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar(((ClsECFReducaoZ)bdsReducaoZ.Current), regAliquota.Nome, 0));
            }

            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "F1", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "I1", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "N1", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "FS1", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "IS1", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "NS1", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "Can-T", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "DT", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "Can-S", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "DS", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "AT", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "AS", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "AO", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "DO", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "Can-O", 0));
            ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.Add(new ClsECFReducaoZTotPar((ClsECFReducaoZ)bdsReducaoZ.Current, "OPNF", 0));
        }

        #endregion

        #region [ -== CLIQUE DOS BOTÕES ==- ]

        public override void btnInAlt_Click(object sender, EventArgs e)
        {

            try
            {
                // Opened before Validar so that the finally block closes it even when validation
                // throws.
                _connection.Open();

                ((ClsECFReducaoZ)bdsReducaoZ.Current).Validar();

                ((ClsECFReducaoZ)bdsReducaoZ.Current).TotaisParciais.RemoveAll(it => it.ValorAcumulado == 0);
                ((ClsECFReducaoZ)bdsReducaoZ.Current).MeiosPagamento.RemoveAll(it => it.Valor == 0);

                // The zero-valued entries were removed just above, so only non-zero totals and
                // payment means are saved; this reset shows the shortened lists, which stay short
                // even if the save below fails.
                bdsReducaoZ.ResetBindings(false);

                // _operacao comes from the base form, set by the constructor from
                // pInserirOuAlterar.
                if (_operacao == Eoperacao.Inserir)
                {
                    ((ClsECFReducaoZ)bdsReducaoZ.Current).Save(_connection);
                }
                else if (_operacao == Eoperacao.Alterar)
                {
                    // The snapshot taken at load is the receiver and the edited record the
                    // argument.
                    _reducaoZOLD.Update(((ClsECFReducaoZ)bdsReducaoZ.Current), _connection);
                }

                // Reached only when validation and saving succeed; the bound record is passed as
                // sender.
                base.btnInAlt_Click(bdsReducaoZ.Current, e);
            }
            catch (Exception ex)
            {
                // Any failure, including a validation error, is shown as a message instead of
                // being rethrown.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Closes only when the connection is not already closed, whichever path led here.
                if (_connection != null && _connection.State != System.Data.ConnectionState.Closed)
                    _connection.Close();
            }
        }

        #endregion



        /// <summary>
        /// Cancels every user row removal in the partial totals grid, so all generated rate and
        /// fixed codes stay in the list.
        /// </summary>
        private void dgvTotaisParciais_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }

    }
}
