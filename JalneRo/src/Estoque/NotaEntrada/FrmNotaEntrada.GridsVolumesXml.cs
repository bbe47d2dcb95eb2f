/*
 * Handlers for the incoming-invoice form that edit the child lists of the note selected in
 * bdsNotaEntrada (volumes, duplicatas, taxpayer observations and referenced processes), import,
 * export and log its NF-e XML, run the Tributone fiscal classification and switch grid column
 * visibility. Each add handler opens a non-modal editor window. That window's confirm event copies
 * the edited object's values into the current ClsNotaEntradaFull, and the form then refreshes
 * through ResetBindingsNotaEntrada and AtualizarCoresItens. Each remove handler cancels the grid's
 * own deletion and removes the item through the model after the user confirms.
 */
using System;
using System.Windows.Forms;

using FenvoVex.Componentes;

using JalneRo.Cadastros.Transportadora;
using JalneRo.Padroes;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Tributone;
using JalneRo.Tributone.Services;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.NotaFiscal.Cobranca;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : FrmModeloFull
    {
        /// <summary>
        /// The sender is the carrier just registered in the new-carrier window, and it becomes the
        /// carrier of the current note. The caption turns black again and the free-text name and
        /// register button are hidden. The search control is shown in their place, so the group
        /// shows the registered carrier instead of the unregistered-name state.
        /// </summary>
        private void frmNovaTransportadora_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora = (ClsTransportadora)sender;
            // The bindings are refreshed first, so the grids and fields show the new carrier
            // before the item colors are recomputed.
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();

            gbxTransportadora.ForeColor = System.Drawing.Color.Black;
            txtNomeTransportadora.Visible = false;
            btnCadastrarTransportadora.Visible = false;
            uscBuscaTransportadora.Visible = true;
        }

        private void dtgVolumes_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The editor opens non-modally with this form as owner. The wait cursor only covers
            // opening the window, and the volume is added later, in the confirm handler wired
            // below.
            var frmInserirVolume = new GarriLor.NotaFiscal.Transporte.FrmNotaFiscalTransporteVolume(0)
            {
                Owner = this
            };
            frmInserirVolume.btnConfirmarClick_User += new EventHandler(frmInserirVolume_btnConfirmarClick_User);
            frmInserirVolume.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The sender is the volume edited in the child window. Its id, quantity, species, brand,
        /// numbering and weights are copied into a new entry-note volume whose parent is the
        /// transport of whichever note is current when the user confirms, not when the window
        /// opened.
        /// </summary>
        private void frmInserirVolume_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetTransporte().AddVolume(new Transporte.ClsNotaEntradaTransporteVolume(((GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume)sender).GetId(),
                                                                                                                                                            ((GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume)sender).Qtd,
                                                                                                                                                            ((GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume)sender).Especie,
                                                                                                                                                            ((GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume)sender).Marca,
                                                                                                                                                            ((GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume)sender).Numeracao,
                                                                                                                                                            ((GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume)sender).PesoLiq,
                                                                                                                                                            ((GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume)sender).PesoBruto,
                                                                                                                                                            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetTransporte()));
            // Without this reset the volumes grid would not show the volume just added to the
            // model.
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
        }

        private void dtgVolumes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid is never allowed to delete the row itself. Removal goes only through the
            // note's transport model, and the grid then follows through the binding reset.
            e.Cancel = true;
            if ((bdsVolumes.Current != null))
            {
                // The default button is Cancel, so pressing Enter does nothing. Only Yes removes
                // the volume, and No and Cancel both leave it in place.
                if (MessageBox.Show("Remover Volume?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transporte.RemoverVolume((ClsNotaFiscalTransporteVolume)((Transporte.ClsNotaEntradaTransporteVolume)bdsVolumes.Current));

                        ResetBindingsNotaEntrada();
                        AtualizarCoresItens();
                    }
                    catch (Exception ex)
                    {
                        // If RemoverVolume throws, only its message is shown, and the form is not
                        // refreshed because the reset lines are skipped.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void dtgDuplicatas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Unlike the volume editor, this editor receives the note's current Cobranca object
            // when it is built.
            var frmInserirCobranca = new GarriLor.NotaFiscal.Cobranca.FrmNotaFiscalCobrancaDuplicata(((ClsNotaEntradaFull)bdsNotaEntrada.Current).Cobranca)
            {
                Owner = this
            };
            frmInserirCobranca.btnConfirmarClick_User += new EventHandler(frmInserirCobranca_btnConfirmarClick_User);
            frmInserirCobranca.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the number, due date and value of the edited duplicata are passed to AddDuplicata.
        /// The object edited in the child window is not itself stored in the note.
        /// </summary>
        private void frmInserirCobranca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetCobranca().AddDuplicata(((GarriLor.NotaFiscal.Cobranca.ClsNotaFiscalCobrancaDuplicata)sender).NroDuplicata, ((GarriLor.NotaFiscal.Cobranca.ClsNotaFiscalCobrancaDuplicata)sender).DtVenc, ((GarriLor.NotaFiscal.Cobranca.ClsNotaFiscalCobrancaDuplicata)sender).valor);
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
        }

        private void dtgDuplicatas_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // As with volumes, the grid's own deletion is cancelled and the duplicata is removed
            // only through the note's Cobranca.
            e.Cancel = true;
            if ((bdsDuplicatas.Current != null))
            {
                if (MessageBox.Show("Remover Duplicata?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Cobranca.RemoverDuplicata((ClsNotaFiscalCobrancaDuplicata)((Cobranca.ClsNotaEntradaCobrancaDuplicata)bdsDuplicatas.Current));

                        ResetBindingsNotaEntrada();
                        AtualizarCoresItens();
                    }
                    catch (Exception ex)
                    {
                        // A failed removal only shows the exception message, and the reset below
                        // the call does not run.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void dtgObsContribuinte_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The observation editor is built with no arguments, so it starts empty.
            var frmInserirObsContribuinte = new GarriLor.NotaFiscal.ObsContribuinte.FrmNotaFiscalObsContribuinte
            {
                Owner = this
            };
            frmInserirObsContribuinte.btnConfirmarClick_User += new EventHandler(frmInserirObsContribuinte_btnConfirmarClick_User);
            frmInserirObsContribuinte.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the field name and text of the sender are passed, and the note builds the
        /// observation itself through AddNewObsContribuinte.
        /// </summary>
        private void frmInserirObsContribuinte_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).AddNewObsContribuinte(((GarriLor.NotaFiscal.ObsContribuinte.ClsNotaFiscalObsContribuinte)sender).Campo, ((GarriLor.NotaFiscal.ObsContribuinte.ClsNotaFiscalObsContribuinte)sender).Obs);
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
        }

        private void dtgObsContribuinte_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid deletion is cancelled so the note's observation list stays the only source
            // of removals.
            e.Cancel = true;
            if ((bdsObsContribuinte.Current != null))
            {
                if (MessageBox.Show("Remover Observação?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    ((ClsNotaEntradaFull)bdsNotaEntrada.Current).RemoverObsContribuinte(((ObsContribuinte.ClsNotaEntradaObsContribuinte)bdsObsContribuinte.Current));
                    // Only the observation binding source is reset here, not the whole note as in
                    // the other remove handlers.
                    bdsObsContribuinte.ResetBindings(false);
                    AtualizarCoresItens();
                }
            }
        }

        private void dtgProcessosReferenciados_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var frmInserirProcessoReferenciado = new GarriLor.NotaFiscal.ProcessoReferenciado.FrmNotaFiscalProcessoReferenciado()
            {
                Owner = this
            };
            frmInserirProcessoReferenciado.btnConfirmarClick_User += new EventHandler(frmInserirProcessoReferenciado_btnConfirmarClick_User);
            frmInserirProcessoReferenciado.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The new referenced process copies the id, process and origin from the edited object. Its
        /// parent is the current note itself, not a sub-object as with volumes.
        /// </summary>
        private void frmInserirProcessoReferenciado_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).AddProcessoReferenciado(new ProcessoReferenciado.ClsNotaEntradaProcessoReferenciado(((GarriLor.NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado)sender).GetId(),
                                                                                                                                                      ((GarriLor.NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado)sender).Processo,
                                                                                                                                                      ((GarriLor.NotaFiscal.ProcessoReferenciado.ClsNotaFiscalProcessoReferenciado)sender).Origem,
                                                                                                                                                      (ClsNotaEntradaFull)bdsNotaEntrada.Current));
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
        }

        private void dtgProcessosReferenciados_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid never deletes the row itself, and the only removal is through
            // RemoverProcessoReferenciado.
            e.Cancel = true;
            if ((bdsProcessosReferenciados.Current != null))
            {
                if (MessageBox.Show("Remover Processo Referenciado?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    ((ClsNotaEntradaFull)bdsNotaEntrada.Current).RemoverProcessoReferenciado(((ProcessoReferenciado.ClsNotaEntradaProcessoReferenciado)bdsProcessosReferenciados.Current));
                    ResetBindingsNotaEntrada();
                    AtualizarCoresItens();
                }
            }
        }

        /// <summary>
        /// Classification is allowed only on a finalized note. Otherwise this method throws, and
        /// the caller must catch the exception and show it.
        /// </summary>
        private void RealizarClassificacaoFiscal()
        {
            if (!((ClsNotaEntradaFull)bdsNotaEntrada.Current).Finalizada)
                throw new Exception("É necessário finalizar a nota para realizar a classificação fiscal.");

            // The lambda below captures contract and sets it only when the service call returns.
            // It stays null on cancellation or error.
            Tributone.Api.DataContracts.ClsTributoneClassificacaoFiscalResponseContract contract = null;
            ClsAndamentoThread andamentoThread = ClsAndamentoThread.GetInstancia();
            // The work runs through the shared ClsAndamentoThread instance, whose
            // CancellationToken is passed to the service so the user can cancel.
            andamentoThread.ExecutarComCancelamento(async (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    pStatusChanged.Invoke("Classificando os produtos desta nota.\r\nIsso pode levar alguns instantes.");
                    // The note is read from bdsNotaEntrada inside the lambda, so it is whichever
                    // note is current when the body runs.
                    contract = _tributoneService.ProcessarClassificacaoFiscalNotaEntrada((ClsNotaEntradaFull)bdsNotaEntrada.Current, andamentoThread.CancellationToken);
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    // A cancellation is swallowed silently, while any other error is passed to the
                    // progress handler to report.
                    pErroOcorrido.Invoke(ex);
                }
                finally
                {
                    // pMetodoConcluido runs on success, cancellation and error alike, so the
                    // progress handling always receives its completion signal.
                    pMetodoConcluido.Invoke();
                }
            });

            // contract is read right after ExecutarComCancelamento returns, and the result window
            // opens only if a response was stored by then.
            if (contract != null)
            {
                // The toolbar button is hidden once a classification result arrives, and the
                // result is then shown modally.
                tsbClassificacaoFiscal.Visible = false;
                new FrmTributoneResultadoClassificacaoFiscal(contract).ShowDialog();
            }
        }

        private void tsbImportarXML_Click(object sender, EventArgs e)
        {
            // Every exit path below resets the cursor to Default before returning.
            Cursor.Current = Cursors.WaitCursor;

            if (bdsNotaEntrada.Current != null)
            {
                // A note created from an XML already carries it, so import is refused outright.
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).IsImportadaXml)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Nota fiscal feita com base no XML", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (!String.IsNullOrWhiteSpace(((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetXmlNFe()))
                {
                    if (MessageBox.Show("XML da nota já importado.\nDeseja importar novamente?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information) != DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }

                // If the file dialog is cancelled, nothing changes and execution falls through to
                // the cursor reset.
                if (ofdBuscarXML.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The whole file is read as text. The only check is that it is not blank,
                        // and its XML structure is not validated here.
                        System.IO.StreamReader xmlNF = new System.IO.StreamReader(ofdBuscarXML.FileName);
                        String textoXML = xmlNF.ReadToEnd();
                        // An empty or whitespace-only file throws here. The catch shows the error,
                        // and the note's stored XML is left untouched.
                        if (String.IsNullOrWhiteSpace(textoXML))
                            throw new Exception("XML inválido");

                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).SetXmlNFe(textoXML);
                        xmlNF.Close();
                        // Export is enabled once the note holds XML.
                        tsbExportarXml.Enabled = true;

                        MessageBox.Show("XML importado com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception err)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsbExportarXml_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (bdsNotaEntrada.Current != null)
            {
                // Export goes ahead when the stored XML is not null. A blank string therefore
                // passes this check, unlike the whitespace check used on import.
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetXmlNFe() != null)
                {
                    try
                    {
                        SaveFileDialog caminhoXML = new SaveFileDialog();
                        caminhoXML.DefaultExt = "xml";
                        caminhoXML.Filter = "Documento XML|*.xml";
                        // When the access key is filled, the suggested file name is the key
                        // followed by "-nfe.xml". For a key K the dialog proposes "K-nfe.xml". A
                        // blank key leaves the name empty.
                        if (!String.IsNullOrWhiteSpace(((ClsNotaEntradaFull)bdsNotaEntrada.Current).ChaveAcesso))
                            caminhoXML.FileName = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ChaveAcesso + "-nfe.xml";

                        // ExportarXML is called only after the user confirms a path. Its
                        // exceptions and the dialog's are shown by the catch below.
                        if (caminhoXML.ShowDialog(this) == DialogResult.OK)
                        {
                            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExportarXML(caminhoXML.FileName);
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("O arquivo XML desta nota fiscal não foi importado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            Cursor = Cursors.Default;
        }

        private void tsmLogImportacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsNotaEntrada.Current != null)
            {
                // The log window opens only when LogImportacao holds non-blank text. Otherwise a
                // message says there is no import information.
                if (!String.IsNullOrWhiteSpace(((ClsNotaEntradaFull)bdsNotaEntrada.Current).LogImportacao))
                {
                    // The log text is passed in with the flag set to true, and the window is shown
                    // modally over this form.
                    var frm = new FrmNotaEntradaLogImportacao(((ClsNotaEntradaFull)bdsNotaEntrada.Current).LogImportacao, true);
                    frm.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Não existem informações sobre a importação desta nota fiscal.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsmColunaCodCadastrado_Click(object sender, EventArgs e)
        {
            // Column visibility follows the Checked state the menu item holds when this runs.
            CodigoProduto.Visible = tsmColunaCodCadastrado.Checked;
            // A manual column choice no longer matches any preset, so all three preset items are
            // unchecked.
            tsmColunaSomenteCadastro.Checked = false;
            tsmColunaSomenteFornecedor.Checked = false;
            tsmColunaTodas.Checked = false;
        }

        private void tsmColunaCodFornec_Click(object sender, EventArgs e)
        {
            // The same rule applies to the supplier code column: it shows the item's check and
            // clears all preset checks.
            codigoDataGridViewTextBoxColumn.Visible = tsmColunaCodFornec.Checked;
            tsmColunaSomenteCadastro.Checked = false;
            tsmColunaSomenteFornecedor.Checked = false;
            tsmColunaTodas.Checked = false;
        }

        private void tsmColunaDescricaoCad_Click(object sender, EventArgs e)
        {
            // The registered-description column follows its menu check, and the presets are
            // cleared.
            DescricaoProduto.Visible = tsmColunaDescricaoCad.Checked;
            tsmColunaSomenteCadastro.Checked = false;
            tsmColunaSomenteFornecedor.Checked = false;
            tsmColunaTodas.Checked = false;
        }

        private void tsmColunaDescricaoFornec_Click(object sender, EventArgs e)
        {
            // The supplier-description column follows its menu check, and the presets are cleared.
            descricaoDataGridViewTextBoxColumn.Visible = tsmColunaDescricaoFornec.Checked;
            tsmColunaSomenteCadastro.Checked = false;
            tsmColunaSomenteFornecedor.Checked = false;
            tsmColunaTodas.Checked = false;
        }

        /// <summary>
        /// The preset first sets the four column checks, then calls the four single-column handlers
        /// so visibility follows those checks.
        /// </summary>
        private void tsmColunaSomenteCadastro_Click(object sender, EventArgs e)
        {
            tsmColunaCodCadastrado.Checked = true;
            tsmColunaDescricaoCad.Checked = true;
            tsmColunaCodFornec.Checked = false;
            tsmColunaDescricaoFornec.Checked = false;
            // Each of these handlers unchecks every preset, so the preset's own check must be set
            // again after them. If these lines came after the check below, the preset would end
            // unchecked.
            tsmColunaCodCadastrado_Click(sender, e);
            tsmColunaCodFornec_Click(sender, e);
            tsmColunaDescricaoCad_Click(sender, e);
            tsmColunaDescricaoFornec_Click(sender, e);
            // This re-checks this preset after the single-column handlers cleared it, and unchecks
            // the other two presets.
            tsmColunaSomenteCadastro.Checked = true;
            tsmColunaSomenteFornecedor.Checked = false;
            tsmColunaTodas.Checked = false;
        }

        /// <summary>
        /// This preset checks only the two supplier columns, so the registered code and description
        /// end hidden.
        /// </summary>
        private void tsmColunaSomenteFornecedor_Click(object sender, EventArgs e)
        {
            tsmColunaCodCadastrado.Checked = false;
            tsmColunaDescricaoCad.Checked = false;
            tsmColunaCodFornec.Checked = true;
            tsmColunaDescricaoFornec.Checked = true;
            // The handlers apply the new checks to the columns and clear every preset, so the
            // preset is checked again below.
            tsmColunaCodCadastrado_Click(sender, e);
            tsmColunaCodFornec_Click(sender, e);
            tsmColunaDescricaoCad_Click(sender, e);
            tsmColunaDescricaoFornec_Click(sender, e);
            tsmColunaSomenteFornecedor.Checked = true;
            tsmColunaSomenteCadastro.Checked = false;
            tsmColunaTodas.Checked = false;
        }

        /// <summary>
        /// This preset checks all four code and description columns, so they all become visible.
        /// </summary>
        private void tsmColunaTodas_Click(object sender, EventArgs e)
        {
            tsmColunaCodCadastrado.Checked = true;
            tsmColunaDescricaoCad.Checked = true;
            tsmColunaCodFornec.Checked = true;
            tsmColunaDescricaoFornec.Checked = true;
            // The handlers again clear every preset, so this one is re-checked at the end.
            tsmColunaCodCadastrado_Click(sender, e);
            tsmColunaCodFornec_Click(sender, e);
            tsmColunaDescricaoCad_Click(sender, e);
            tsmColunaDescricaoFornec_Click(sender, e);
            tsmColunaTodas.Checked = true;
            tsmColunaSomenteCadastro.Checked = false;
            tsmColunaSomenteFornecedor.Checked = false;
        }

        /// <summary>
        /// The value columns below are toggled on their own, and their menu items are not affected
        /// by the presets.
        /// </summary>
        private void tsmColunaValorST_Click(object sender, EventArgs e)
        {
            ValorSTICMS.Visible = tsmColunaValorST.Checked;
        }

        private void tsmColunaValorFrete_Click(object sender, EventArgs e)
        {
            ValorFrete.Visible = tsmColunaValorFrete.Checked;
        }

        private void tsmColunaValorSeguro_Click(object sender, EventArgs e)
        {
            ValorSeguro.Visible = tsmColunaValorSeguro.Checked;
        }

        private void tsmColunaValorOutrasDespesas_Click(object sender, EventArgs e)
        {
            ValorOutrasDespesas.Visible = tsmColunaValorOutrasDespesas.Checked;
        }

        private void tsmColunaPrecoVenda_Click(object sender, EventArgs e)
        {
            PrecoVendaProduto.Visible = tsmColunaPrecoVenda.Checked;
        }

        private void tsmColunaCodBarrasACadastrar_Click(object sender, EventArgs e)
        {
            CodBarrasACadastrar.Visible = tsmColunaCodBarrasACadastrar.Checked;
        }
    }
}
