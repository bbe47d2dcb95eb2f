/*
 * Runs the actions on the MDF-e in bdsMDFe.Current: cancelling, checking its status at SEFAZ,
 * transmitting, closing, printing, renumbering and exporting its XML, and editing its loading
 * places, unloading places, route states and referenced documents. Each click handler sets a wait
 * cursor, calls a worker and shows any exception through FrmMensagem. Workers that use the
 * database open a new Npgsql connection, write the error to the record's LogMDFe before
 * rethrowing, and close the connection in finally. After a change, ResetBindings(false) refreshes
 * the bound controls. The search form's last selected entry is then replaced with a Clone() of the
 * record.
 */
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarriLor.MDFe.LocalCarregamento;
using GarriLor.MDFe.LocalDescarregamento;
using GarriLor.MDFe.LocalDescarregamento.DocumentoFiscalReferenciado;
using GarriLor.MDFe.Percurso;
using GarriLor.MDFe.XML.retConsSitMDFe;
using GarriLor.NFe;
using GarriLor.Padroes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GarriLor.MDFe
{
    public partial class FrmMDFe : Padroes.FrmModeloFull
    {
        /// <summary>
        /// Runs only when the record's PodeCancelar allows it, and otherwise throws. Outside
        /// production the user must confirm with OK. The cancellation itself runs inside the reason
        /// dialog's confirm callback, so nothing is cancelled unless the user confirms a valid
        /// reason.
        /// </summary>
        private void CancelarMDFe()
        {
            if (((ClsMDFeFull)bdsMDFe.Current).PodeCancelar)
            {
                // A null Ambiente turns into the enum's default value, so the homologation prompt
                // appears unless that default is PRODUCAO.
                if (((ClsMDFeFull)bdsMDFe.Current).Ambiente.GetValueOrDefault() == EnumAmbiente.PRODUCAO ||
                    MessageBox.Show("MDF-e está sendo cancelada em ambiente de Homologação.", "Ambiente de Homologação", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    FrmMotivoCancelamento frm = new FrmMotivoCancelamento();
                    frm.btnConfirmarClick_User += (s1, e1) =>
                    {
                        // The reason must be a string of 15 to 255 characters after trimming. If
                        // s1 is not a string, the first test is already true and the cast on the
                        // right is never reached. Example: "  curto  " trims to 5 characters and
                        // is rejected; a 300-character reason is rejected by the second test.
                        if (!(s1 is string && ((string)s1).Trim().Length >= 15) || ((string)s1).Trim().Length > 255)
                            throw new Exception("Motivo do cancelamento inválido.\nO motivo do cancelamento deve ter entre 15 e 255 caracteres.");

                        // A new connection is made for each confirmation and closed in the finally
                        // block, whether the cancel succeeds or fails.
                        NpgsqlConnection DBConnection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection();
                        try
                        {
                            DBConnection.Open();
                            ((ClsMDFeFull)bdsMDFe.Current).Cancelar(DBConnection, (string)s1);
                            // The record is refreshed first, so the Clone() handed to the search
                            // form carries the cancelled state, and then the form goes back to
                            // search mode.
                            bdsMDFe.ResetBindings(false);
                            frmMDFeBusca.SubstituiUltimoSelecionado(((ClsMDFeFull)bdsMDFe.Current).Clone());
                            this.EstadoBuscar();

                            FrmMensagem.ShowMsg("MDF-e cancelada com sucesso.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                        }
                        catch (Exception e)
                        {
                            ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + e.Message);
                            ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.SalvarLog();
                            // The log is saved before rethrowing, so the error detail is kept even
                            // though the exception goes on to whoever raised the confirm event.
                            throw;
                        }
                        finally
                        {
                            if (DBConnection.State != ConnectionState.Closed)
                                DBConnection.Close();
                        }
                    };
                    // Modal. Unlike the MessageBox prompt above, it has no owner window.
                    frm.ShowDialog();
                }
            }
            else
                throw new Exception("MDF-e não pode ser Cancelada.");
        }
        /// <summary>
        /// Asks SEFAZ for the current record's status and passes a callback that compares the local
        /// Situacao with the status returned. The same open connection is used by AtualizarSituacao
        /// inside the callback, so the callback must run while ConsutarSituacao is executing. The
        /// connection is closed only after that.
        /// </summary>
        private void ConsultarSituacaoMDFe()
        {
            NpgsqlConnection connection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection();
            try
            {
                connection.Open();
                ((ClsMDFeFull)bdsMDFe.Current).ConsutarSituacao(connection, (MDFe, situacaoSefaz, retConsSitMDFe) =>
                {
                    // Records in contingency are never offered an update. Only the cStat and
                    // xMotivo returned are shown.
                    if (MDFe.Situacao != EnumSituacaoMDFe.EmContingencia)
                    {
                        // The update is offered only when the statuses differ and the form is in
                        // the Pesquisar state. In any other state, a mismatch just shows the
                        // return code and message.
                        if (MDFe.Situacao != situacaoSefaz && base.EstadoAtual == Estados.Pesquisar)
                        {
                            // EmDigitacao here means SEFAZ has no record of the document, so a
                            // dedicated prompt explains this before offering to revert the local
                            // status.
                            if (situacaoSefaz == EnumSituacaoMDFe.EmDigitacao)
                            {
                                if (FrmMensagem.ShowMsg("A MDF-e não consta na base de dados da SEFAZ.\nDeseja atualizar a situação da MDF-e no sistema para \"Em Digitação\"?", "Consulta situação", EnumMensagemButtons.YesNo, EnumMensagemIcon.Information) == EnumMensagemResult.Yes)
                                    MDFe.AtualizarSituacao(connection, situacaoSefaz, retConsSitMDFe);
                            }
                            else
                            {
                                // Shows both statuses side by side: the system's SituacaoDisplay
                                // and the SEFAZ description from ClsEnums.ObterDescricao.
                                if (FrmMensagem.ShowMsg($"A situação da MDF-e no sistema está diferente da SEFAZ.\nSistema: {MDFe.SituacaoDisplay} - SEFAZ: {ClsEnums.ObterDescricao(situacaoSefaz)}\nDeseja atualizar a situação da MDF-e no sistema?", "Consulta situação", EnumMensagemButtons.YesNo, EnumMensagemIcon.Information) == EnumMensagemResult.Yes)
                                {
                                    MDFe.AtualizarSituacao(connection, situacaoSefaz, retConsSitMDFe);
                                }
                            }
                        }
                        else
                            FrmMensagem.ShowMsg($"{retConsSitMDFe.cStat} - {retConsSitMDFe.xMotivo}", "Consulta situação", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                    }
                    else
                        FrmMensagem.ShowMsg($"{retConsSitMDFe.cStat} - {retConsSitMDFe.xMotivo}", "Consulta situação", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                });
                // Runs whether or not the user accepted an update, so the bound view and the
                // search form's copy are resynced after every successful consultation.
                bdsMDFe.ResetBindings(false);
                frmMDFeBusca.SubstituiUltimoSelecionado(((ClsMDFeFull)bdsMDFe.Current).Clone());
                EstadoBuscar();
            }
            catch (Exception e)
            {
                ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + e.Message);
                ((ClsMDFeFull)bdsMDFe.Current)?.LogMDFe.SalvarLog();
                throw;
            }
            finally
            {
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
        }
        /// <summary>
        /// Returns the full path the user picked for the exported XML. Cancelling throws "Caminho
        /// não definido.", so callers never receive the initial null.
        /// </summary>
        private string GetFileNameFullExportarXml(string pNomeArquivo)
        {
            string tPath = null;

            SaveFileDialog frm = new SaveFileDialog();
            // With RestoreDirectory false, the dialog may leave the process's current directory at
            // the folder the user browsed to.
            frm.RestoreDirectory = false;
            frm.DefaultExt = "xml";
            frm.Filter = "Documento XML|*.xml";
            // The name passed in is offered as the default file name, and the dialog starts on the
            // Desktop.
            frm.FileName = pNomeArquivo;
            frm.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            if (frm.ShowDialog(this) == DialogResult.OK)
                tPath = frm.FileName;
            else
                throw new Exception("Caminho não definido.");
            return tPath;
        }
        /// <summary>
        /// Writes the processed MDF-e XML from GetXMLProcMDFe to pFileName. StreamWriter uses UTF-8
        /// and overwrites any existing file. A null XML throws before any file is created.
        /// </summary>
        private void ExportarMDFe(String pFileName)
        {
            String tXML = ((ClsMDFeFull)bdsMDFe.Current).GetXMLProcMDFe();

            if (tXML != null)
            {
                System.IO.StreamWriter tSW = new System.IO.StreamWriter(pFileName);
                tSW.Write(tXML);
                tSW.Close();
            }
            else
                throw new Exception("XML da MDF-e não foi carregado.");
        }
        /// <summary>
        /// Guards the base edit mode. It is entered only if PodeAlterar is true, and a blocked edit
        /// is reported as a message rather than thrown further.
        /// </summary>
        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!((ClsMDFeFull)bdsMDFe.Current).PodeAlterar)
                    throw new Exception("A MDF-e não pode ser alterada.");

                base.btnAlterar_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        private void btnConsultarSituacao_Click(object sender, EventArgs e)
        {
            try
            {
                // The certificate is checked first, so a certificate error is shown and the
                // consultation never starts.
                ClsNFeFramework.GetInstancia().ValidarCertificado();
                // Sets the form's own Cursor, not Cursor.Current as the toolbar handlers do. The
                // finally block resets the same property.
                this.Cursor = Cursors.WaitCursor;
                this.ConsultarSituacaoMDFe();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void tsbTransmitir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same homologation confirmation as cancelling: production transmits at once, and
                // any other environment needs OK.
                if (((ClsMDFeFull)bdsMDFe.Current).Ambiente.GetValueOrDefault() == EnumAmbiente.PRODUCAO || MessageBox.Show("MDF-e está sendo transmitida em ambiente de Homologação.", "Ambiente de Homologação", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    this.TransmitirMDFe();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void tsbEncerrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // EncerrarMDFe has no environment prompt here. Any exception it throws is shown by
                // the catch below.
                this.EncerrarMDFe();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void tsbCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.CancelarMDFe();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void tsbImprimirDamdfe_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Does nothing when there is no current record or PodeImprimirDAMDFE is false. The
                // viewer is modeless, with this form as owner, so it stays above the form without
                // blocking it.
                if (((ClsMDFeFull)bdsMDFe.Current) != null && ((ClsMDFeFull)bdsMDFe.Current).PodeImprimirDAMDFE)
                {
                    Damdfe.FrmDamdfe frm = new Damdfe.FrmDamdfe((ClsMDFeFull)bdsMDFe.Current);
                    frm.Owner = this;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnAlterarNumeroMDFe_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Renumbering needs a number already assigned. The dialog starts from the current
                // NumeroMDFe.
                if (((ClsMDFeFull)bdsMDFe.Current).NumeroMDFe <= 0)
                    throw new Exception("O número da MDF-e ainda não foi definido.");

                FrmAlterarNumero frm = new FrmAlterarNumero(((ClsMDFeFull)bdsMDFe.Current).NumeroMDFe);
                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    // The dialog sends the new number as a boxed int. Zero or negative values are
                    // rejected, and a non-int payload would fail the cast.
                    if (!((int)s1 > 0))
                        throw new Exception("Número inválido.");

                    ((ClsMDFeFull)bdsMDFe.Current).NumeroMDFe = (int)s1;
                    // Only the in-memory record changes here. No database call is made in this
                    // handler.
                    bdsMDFe.ResetBindings(false);
                };
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Adds a city as a loading place. A UF is required only once loading places already exist.
        /// With none, the UF may be blank, and the first city chosen sets it.
        /// </summary>
        private void dtgLocaisCarregamento_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                if (((ClsMDFeFull)bdsMDFe.Current).TemLocaisCarregamento && String.IsNullOrWhiteSpace(cmbUFCarregamento.UF))
                    throw new Exception("UF de carregamento inválida.");

                FenvoVex.FrmModeloBusca frm = ClsNFeFramework.GetInstancia().FrmCidadeBusca(cmbUFCarregamento.UF, true);
                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    // When the UF combo is blank, the chosen city's state is written into its
                    // Text. The check that follows relies on UF reflecting that text. Example:
                    // blank combo, city in "SP", so the combo becomes "SP" and the check passes.
                    if (String.IsNullOrWhiteSpace(cmbUFCarregamento.UF))
                        cmbUFCarregamento.Text = ((ICidade)s1).SiglaEstado;

                    if (!((ICidade)s1).SiglaEstado.Equals(cmbUFCarregamento.UF))
                        throw new Exception($"A cidade '{((ICidade)s1).DescricaoCidade}' não pertence à UF '{cmbUFCarregamento.UF}'.");

                    // Duplicates are found by comparing the city's GetId() with those already
                    // listed, not by name.
                    if (((ClsMDFeFull)bdsMDFe.Current).LocaisCarregamento.Any(it => it.Cidade.GetId() == ((ICidade)s1).GetId()))
                        throw new Exception($"Cidade já informada.");

                    // Id 0 marks a new place. Adding through the binding source updates the grid,
                    // and resetting bdsMDFe refreshes values derived from the list, such as
                    // TemLocaisCarregamento.
                    bdsLocaisCarregamento.Add(new ClsMDFeLocalCarregamento(0, (ICidade)s1, (ClsMDFeFull)bdsMDFe.Current));
                    bdsMDFe.ResetBindings(false);
                };
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// Refreshes the MDF-e bindings after a grid row removal so values derived from the place
        /// lists show the new count.
        /// </summary>
        private void dtgLocaisCarregamento_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            this.bdsMDFe.ResetBindings(false);
        }
        /// <summary>
        /// Same flow as loading places, applied to the unloading UF and list. Each new unloading
        /// place starts with an empty list of referenced documents.
        /// </summary>
        private void dtgLocaisDescarregamento_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                if (((ClsMDFeFull)bdsMDFe.Current).TemLocaisDescarregamento && string.IsNullOrWhiteSpace(cmbUFDescarregamento.UF))
                    throw new Exception("UF de descarregamento inválida.");

                FenvoVex.FrmModeloBusca frm = ClsNFeFramework.GetInstancia().FrmCidadeBusca(cmbUFDescarregamento.UF, true);
                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    if (String.IsNullOrWhiteSpace(cmbUFDescarregamento.UF))
                        cmbUFDescarregamento.Text = ((ICidade)s1).SiglaEstado;

                    if (!((ICidade)s1).SiglaEstado.Equals(cmbUFDescarregamento.UF))
                        throw new Exception($"A cidade '{((ICidade)s1).DescricaoCidade}' não pertence à UF '{cmbUFDescarregamento.UF}'.");

                    if (((ClsMDFeFull)bdsMDFe.Current).LocaisDescarregamento.Any(it => it.Cidade.GetId() == ((ICidade)s1).GetId()))
                        throw new Exception($"Cidade já informada.");

                    bdsLocaisDescarregamento.Add(new ClsMDFeLocalDescarregamento(0, (ICidade)s1, new List<ClsMDFeDocumentoFiscalReferenciado>(), (ClsMDFeFull)bdsMDFe.Current));
                    bdsMDFe.ResetBindings(false);
                };
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// Resyncs MDF-e bindings after an unloading row is removed, for the same reason as the
        /// loading grid.
        /// </summary>
        private void dtgLocaisDescarregamento_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            this.bdsMDFe.ResetBindings(false);
        }
        private void dtgPercursos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // The UF is required, and each UF may appear only once in the route. The duplicate
                // test compares UfPercurso with the combo's UF, while the new item is built from
                // the combo's Text.
                if (string.IsNullOrWhiteSpace(cmbUFPercurso.UF))
                    throw new Exception("UF do percurso inválida.");

                if (((ClsMDFeFull)bdsMDFe.Current).Percursos.Any(it => it.UfPercurso == cmbUFPercurso.UF))
                    throw new Exception($"UF já informada.");

                bdsPercursos.Add(new ClsMDFePercurso(0, cmbUFPercurso.Text, (ClsMDFeFull)bdsMDFe.Current));
                bdsMDFe.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// Adds an NF-e access key to the unloading place selected in bdsLocaisDescarregamento. No
        /// ResetBindings is called afterwards.
        /// </summary>
        private void dtgDocumentosFiscaisReferenciados_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                if (bdsLocaisDescarregamento.Current == null)
                    throw new Exception("Nenhum local de carregamento selecionado.");

                LocalDescarregamento.DocumentoFiscalReferenciado.FrmMDFeDocumentoFiscalReferenciado frm = new LocalDescarregamento.DocumentoFiscalReferenciado.FrmMDFeDocumentoFiscalReferenciado();
                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    // The duplicate check covers the documents of every unloading place, not just
                    // the selected one, so a key can be referenced only once per MDF-e.
                    if (((ClsMDFeFull)bdsMDFe.Current).LocaisDescarregamento.SelectMany(it => it.DocumentosReferenciados).Any(it => it.ChaveAcesso.Equals(s1)))
                        throw new Exception("Documento fiscal já referenciado");

                    bdsDocumentosReferenciados.Add(new ClsMDFeDocumentoFiscalReferenciado(0, EnumTipoDocumentoFiscalReferenciadoMDFe.NFe, (string)s1, (ClsMDFeLocalDescarregamento)bdsLocaisDescarregamento.Current));
                };
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// Bulk import from the NF-e search form: multi-select, limited to authorized notes. Each
        /// chosen note is attached to an unloading place matching its recipient's city, and a new
        /// place is created when none matches.
        /// </summary>
        private void btnInserirVariosDocsRef_Click(object sender, EventArgs e)
        {
            try
            {
                // Captured before the dialog opens. The callback therefore works on this record
                // even if the current item changes while the dialog is open.
                ClsMDFeFull tMDFe = bdsMDFe.Current as ClsMDFeFull;
                FrmNFeBusca FrmNFe = new FrmNFeBusca
                {
                    MultiSelect_User = true,
                    FiltroVerSomenteAutorizada = true
                };

                FrmNFe.btnConfirmarClick_User += (s1, e1) =>
                {
                    var NFesSelecionadas = ((System.Collections.IEnumerable)s1).OfType<ClsNFe>();
                    // The Where is lazy and is evaluated again for each note during the loop,
                    // after earlier notes were added. So a note whose key was just attached in
                    // this same loop is skipped.
                    var NotasInformadas = NFesSelecionadas.Where(nota => !tMDFe.LocaisDescarregamento.SelectMany(it => it.DocumentosReferenciados).Any(it => it.ChaveAcesso.Equals(nota.ChaveAcesso)));

                    foreach (var nota in NotasInformadas)
                    {
                        ICidade cidadeDestino = nota.GetDestinatario().GetCidade();

                        // The unloading UF is taken from the first note's recipient only when it
                        // is still blank. Later notes do not change it.
                        if (((string)tMDFe.UfDescarregamento).IsNullOrWhiteSpace())
                            tMDFe.UfDescarregamento = cidadeDestino.SiglaEstado;

                        ClsMDFeLocalDescarregamento localDescarregamento = tMDFe.LocaisDescarregamento.FirstOrDefault(it => it.Cidade.GetId() == cidadeDestino.GetId());

                        if (localDescarregamento == null)
                        {
                            localDescarregamento = new ClsMDFeLocalDescarregamento(0, cidadeDestino, new List<ClsMDFeDocumentoFiscalReferenciado>(), tMDFe);
                            // Added straight to the record's list, not through
                            // bdsLocaisDescarregamento. The grids pick up the change through the
                            // ResetBindings call after the loop.
                            tMDFe.LocaisDescarregamento.Add(localDescarregamento);
                        }

                        // Every imported document is typed as NFe and tied to the place chosen or
                        // created above.
                        localDescarregamento.DocumentosReferenciados.Add(new ClsMDFeDocumentoFiscalReferenciado(0, EnumTipoDocumentoFiscalReferenciadoMDFe.NFe, nota.ChaveAcesso, localDescarregamento));
                    }
                    bdsMDFe.ResetBindings(false);
                };
                FrmNFe.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
    }
}
