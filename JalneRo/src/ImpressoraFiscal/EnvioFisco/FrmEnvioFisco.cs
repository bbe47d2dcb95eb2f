/*
 * Runs a form that lists stock and Z-reduction documents for the FISCO and carries out actions on
 * them. One ClsEnvioFisco instance, set on bdsEnvioFisco in the constructor, feeds both grids
 * through the child binding sources bound to its DocsEstoque and DocsReducaoZ lists. Handlers take
 * the selected document from bdsDocsEstoque.Current or bdsDocsReducaoZ.Current and run the action,
 * often inside ClsAndamentoThread.Executar with a status text. They then call ResetBinding, which
 * redraws the grids and the homologation panel and recounts pending documents in the tab captions.
 * The first load happens when the form is shown, by clicking the filter button in code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using ImpressoraFiscalFramework.ECF;
using JalneRo.Administrativo.Usuario;
using JalneRo.ImpressoraFiscal.EnvioFisco.EnvioFiscoDocRzPendentes;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using System.Drawing;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.ImpressoraFiscal.EnvioFisco
{
    public partial class FrmEnvioFisco : FrmModeloSimple
    {
        /// <summary>
        /// Opens in Consulta mode for the comercial_envio_fisco module; the base form receives both
        /// values.
        /// </summary>
        public FrmEnvioFisco()
            : base(Eoperacao.Consulta, EnumModulo.comercial_envio_fisco)
        {
            // In homologation mode or with NFC-e enabled, at least one ECF must be registered, or
            // construction fails before any control is built. The check runs on the shared
            // connection from ClsBDPostgreSQL.GetInstancia().
            if ((ClsConfig.ModoHom || ClsConfig.HabilitarNFCe) && !ClsECF.Get(ClsBDPostgreSQL.GetInstancia().Conexao).Any())
                throw new Exception(
                    $"Módulo '{EnumModulo.comercial_envio_fisco.GetDescription()} - 3012' diponível somente com ECF configurada.");

            // Must run before the column lookups below, because those columns only exist once the
            // designer code has added them.
            InitializeComponent();

            // A null NullValue makes rows without an error image show an empty cell instead of the
            // image column's default placeholder picture.
            dtgDocsEstoque.Columns["ImagemErroEstoque"].DefaultCellStyle.NullValue = null;
            // The grid's own cell tooltips are off so they do not clash with the ttpMensagem
            // tooltip shown by the mouse-enter handler.
            dtgDocsEstoque.ShowCellToolTips = false;

            dtgDocsReducaoZ.Columns["ImagemErroRZ"].DefaultCellStyle.NullValue = null;
            dtgDocsReducaoZ.ShowCellToolTips = false;

            EstadoInativo();
            // The designer binds only the ClsEnvioFisco type. The instance set here is what the
            // DocsEstoque and DocsReducaoZ child sources and the Homologacao visibility binding
            // read from.
            bdsEnvioFisco.DataSource = new ClsEnvioFisco();
        }

        /// <summary>
        /// Call after any change to the ClsEnvioFisco data, so every bound control and the tab
        /// captions match it.
        /// </summary>
        private void ResetBinding()
        {
            // false keeps the bound schema; only the values are re-read, and the change reaches
            // both child sources.
            bdsEnvioFisco.ResetBindings(false);
            AtualizaDescricaoAbas();
        }

        /// <summary>
        /// Casts bdsEnvioFisco.Current, so it needs the instance set in the constructor; with null
        /// it would throw.
        /// </summary>
        private void AtualizaDescricaoAbas()
        {
            int pendentesEstoque = ((ClsEnvioFisco)bdsEnvioFisco.Current).DocsEstoque.Count(it => it.IsPendente);
            int pendentesRZ = ((ClsEnvioFisco)bdsEnvioFisco.Current).DocsReducaoZ.Count(it => it.IsPendente);

            // A count of zero leaves the plain title. With 3 pending stock documents the tab reads
            // "Estoque (3)".
            vstpEnvioFiscoEstoque.Text = "Estoque" + (pendentesEstoque > 0 ? " (" + pendentesEstoque.ToString() + ")" : "");
            vstpEnvioFiscoReducaoZ.Text = "Redução Z" + (pendentesRZ > 0 ? " (" + pendentesRZ.ToString() + ")" : "");
        }

        /// <summary>
        /// Handles pending stock documents inside a ClsAndamentoThread job. A warning built from
        /// GetMsgAvisoPendencias is shown only when TratarDocsPendentes returns true.
        /// </summary>
        public void TratarDocsEstoquePendentesComAndamentoThread()
        {
            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    // The status text is passed to the progress display before any work starts.
                    pStatusChanged("Tratando movimentação de estoque pendentes de transmissão ao FISCO");

                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        if (((ClsEnvioFisco)bdsEnvioFisco.Current).TratarDocsPendentes<ClsEnvioFiscoDocEstoque>())
                        {
                            FrmMensagem.ShowMsg(((ClsEnvioFisco)bdsEnvioFisco.Current).GetMsgAvisoPendencias<ClsEnvioFiscoDocEstoque>(), "Envio Fisco");
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure while handling pendencies still shows the pendency summary,
                        // with the exception message added as detail and a warning icon.
                        FrmMensagem.ShowMsg(((ClsEnvioFisco)bdsEnvioFisco.Current).GetMsgAvisoPendencias<ClsEnvioFiscoDocEstoque>(), "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning, default(EnumMensagemDefaultButton), false, null, null, ex.Message);
                    }
                }
                catch (Exception err)
                {
                    // Errors from outside the inner try, such as in the status callback, go to the
                    // job's error callback.
                    pErroOcorrido(err);
                }
                finally
                {
                    // Runs on success and on failure, so the job is always reported as finished.
                    pMetodoConcluido();
                }
            });

            // Runs after Executar returns; it refreshes only the stock grid, and
            // btnTratarEstoque_Click later refreshes the rest through ResetBinding.
            bdsDocsEstoque.ResetBindings(false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Loads the data the first time with the period control's values and the "only
            // pending" box, which the designer leaves checked.
            btnFiltrar.PerformClick();
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the synchronous Filtrar call, and the finally block
                // restores it.
                Cursor.Current = Cursors.WaitCursor;

                ((ClsEnvioFisco)bdsEnvioFisco.Current).Filtrar(uscPeriodo.Periodo_User, chkSomentePendentes.Checked);
                ResetBinding();

                // Moves the selection in each grid to its last row after the reload.
                bdsDocsEstoque.MoveLast();
                bdsDocsReducaoZ.MoveLast();
            }
            catch (Exception ex)
            {
                // Filter errors appear as a warning, and the grids keep their previous contents.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnConsultarPendencias_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early when no ClsEnvioFisco is bound, and the finally block still
                // refreshes the bindings.
                var envioFiscoAtual = (ClsEnvioFisco)bdsEnvioFisco.Current;
                if (envioFiscoAtual == null)
                    return;

                envioFiscoAtual.Apply(envioFisco =>
                 {
                     // Filled by the callback given to ConsultarPendenciasContribuinte and read
                     // after Executar returns. Only a non-blank message opens the details window.
                     string msg = null;
                     ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                     {
                         try
                         {
                             pStatusChanged("Consultando pendências do contribuinte");

                             Cursor.Current = Cursors.WaitCursor;

                             // The query uses a network connection created for this call, not the
                             // shared instance connection.
                             ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                                 envioFisco.ConsultarPendenciasContribuinte(conn, msgRetorno =>
                                     {
                                         msg = msgRetorno;
                                     }));
                         }
                         catch (Exception err)
                         {
                             pErroOcorrido(err);
                         }
                         finally
                         {
                             pMetodoConcluido();
                         }
                     });

                     // Null or whitespace text shows nothing, so a query that returns no message
                     // gives no dialog.
                     if (msg.NotIsNullOrWhiteSpace()) new FrmMensagemDetalhes(msg, "Consuta Pendências").ShowDialog();
                 });
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, errors appear with an information icon and the
                // message repeated as detail.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Information, default(EnumMensagemDefaultButton), false, null, null, ex.Message);
            }
            finally
            {
                ResetBinding();
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnGerarRZ_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection dialog raises btnConfirmarClick_User with the chosen items as the
                // sender; the handler must be attached before ShowDialog.
                var frmDocRzPendentes = new FrmEnvioFiscoNovoDocReducaoZ();
                frmDocRzPendentes.btnConfirmarClick_User += (s1, e1) =>
                {
                    (s1 as System.Collections.Generic.List<IFrmModeloBuscaItem>)?.ForEach(it =>
                        ((ClsEnvioFisco)bdsEnvioFisco.Current).GerarESalvarNovoDocReducaoZ(
                            (ClsECFReducaoZ)(object)it, ClsBDPostgreSQL.GetInstancia().Conexao));

                    // Refreshes once after all chosen Z-reduction documents are generated, not
                    // after each one.
                    ResetBinding();
                };

                frmDocRzPendentes.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Both grids share the static CellPainting, which colours rows by pending state.
        /// </summary>
        private void dtgRZ_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            CellPainting(sender, e);
        }

        private void dtgRZ_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only a data row in the error-image column shows a tooltip, since header cells have
            // RowIndex -1.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == dtgDocsReducaoZ.Columns["ImagemErroRZ"].Index))
            {
                var docEstoque = (ClsEnvioFiscoDocReducaoZ)bdsDocsReducaoZ[e.RowIndex];
                // The error text is shown only for documents past the Novo situation that have a
                // non-blank last transmission error.
                if (docEstoque.Situacao != EnumSituacaoEnvioFiscoDoc.Novo && !string.IsNullOrWhiteSpace(docEstoque.ErroUltimaTentativaTransmissao))
                {
                    DataGridViewCell cell = dtgDocsReducaoZ.CurrentCell;
                    Rectangle rect = dtgDocsReducaoZ.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    // The tooltip goes under the cell: Y is its top plus 1.6 times the current
                    // cell's height, so a 22-pixel cell puts it 35 pixels lower after truncation.
                    // 20000 is the display time in milliseconds.
                    ttpMensagem.Show(docEstoque.ErroUltimaTentativaTransmissao, dtgDocsReducaoZ, rect.X, (int)(rect.Y + (cell.Size.Height * 1.6)), 20000);
                }
            }
        }

        /// <summary>
        /// Hides the tooltip only when leaving the error-image column of a data row, the same cells
        /// that can show it.
        /// </summary>
        private void dtgRZ_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex == dtgDocsReducaoZ.Columns["ImagemErroRZ"].Index))
            {
                ttpMensagem.Hide(dtgDocsReducaoZ);
            }
        }

        private void btnTratarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors inside the threaded job go to its error callback, so this catch only sees
                // failures from outside it.
                TratarDocsEstoquePendentesComAndamentoThread();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning);
            }
            finally
            {
                // Refreshes the tab captions so the pending count matches the result of the
                // handling.
                ResetBinding();
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnGerarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                var frmDocEstoquePendentes = new FrmEnvioFiscoNovoDocEstoque();
                // The confirm event's sender holds the chosen year as text. int.Parse turns it
                // into the third argument, and the 31 and 12 are passed as they stand.
                frmDocEstoquePendentes.btnConfirmarClick_User += (s1, e1) =>
                {
                    try
                    {
                        // Each generation opens its own network connection, and the using block
                        // closes it even if saving fails.
                        using (var conn = ClsBDPostgreSQL.GetNewConnectionEmRede())
                        {
                            conn.Open();
                            ((ClsEnvioFisco)bdsEnvioFisco.Current).GerarESalvarNovoDocEstoque(31, 12, int.Parse(s1.ToString()), conn);
                        }

                        ResetBinding();
                    }
                    catch (NpgsqlException ex1)
                    {
                        Cursor.Current = Cursors.Default;
                        // 23505 is PostgreSQL's unique-violation code. It is reported as a record
                        // already made for that year, and any other database error shows its own
                        // message.
                        if (ex1.Code == "23505")
                            MessageBox.Show("Já foi gerado um registro para o ano informado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(ex1.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                };

                frmDocEstoquePendentes.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same shared painting as the Z-reduction grid, so pending stock rows get the same
        /// colours.
        /// </summary>
        private void dtgEstoque_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            CellPainting(sender, e);
        }

        private void dtgEstoque_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mirrors dtgRZ_CellMouseEnter for the stock grid and its ImagemErroEstoque column.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == dtgDocsEstoque.Columns["ImagemErroEstoque"].Index))
            {
                var docEstoque = (ClsEnvioFiscoDocEstoque)bdsDocsEstoque[e.RowIndex];
                if (docEstoque.Situacao != EnumSituacaoEnvioFiscoDoc.Novo && !string.IsNullOrWhiteSpace(docEstoque.ErroUltimaTentativaTransmissao))
                {
                    DataGridViewCell cell = dtgDocsEstoque.CurrentCell;
                    Rectangle rect = dtgDocsEstoque.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    // Same placement rule as the Z-reduction tooltip: current cell height times
                    // 1.6 below the cell top, shown for 20 seconds.
                    ttpMensagem.Show(docEstoque.ErroUltimaTentativaTransmissao, dtgDocsEstoque, rect.X, (int)(rect.Y + (cell.Size.Height * 1.6)), 20000);
                }
            }
        }

        private void dtgEstoque_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex == dtgDocsEstoque.Columns["ImagemErroEstoque"].Index))
            {
                ttpMensagem.Hide(dtgDocsEstoque);
            }
        }

        /// <summary>
        /// Cancelling needs three steps in order: PodeCancelar must allow it, the user must
        /// confirm, and a reason must be typed. Only then does the job run.
        /// </summary>
        private void tsmCancelarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                if (bdsDocsEstoque.Current != null)
                {
                    // A situation that forbids cancelling throws, and the catch below shows the
                    // text with the document's situation.
                    if (!(bdsDocsEstoque.Current as ClsEnvioFiscoDoc).PodeCancelar)
                        throw new Exception($"Documento de Estoque na situação '{((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).SituacaoDisplay}' não pode ser cancelado.");

                    if (FrmMensagem.ShowMsgSimNao("Deseja cancelar o documento de Estoque?", "Cancelar", null, false))
                    {
                        // The 15 goes to FrmJustificativa as given. The reason arrives as the
                        // sender of btnInAltClick_user and is cast to string.
                        new FrmJustificativa("Cancelamento", "Motivo do cancelamento", 15).Apply(it =>
                        {
                            it.btnInAltClick_user += (motivo, e1) =>
                            {
                                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                                {
                                    try
                                    {
                                        pStatusChanged("Cancelando documento de Estoque");

                                        // Reads bdsDocsEstoque.Current again inside the job, so it
                                        // acts on whichever stock row is selected when the job
                                        // runs.
                                        ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                                            ((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).Cancelar(conn, (string)motivo));
                                    }
                                    catch (Exception err)
                                    {
                                        pErroOcorrido(err);
                                    }
                                    finally
                                    {
                                        pMetodoConcluido();
                                    }
                                });

                                bdsDocsEstoque.ResetBindings(false);
                            };

                        }).ShowDialog();
                    }
                }
            }

            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Information, default(EnumMensagemDefaultButton), false, null, null, ex.Message);
            }
            finally
            {
                // Runs after the dialogs close, whatever the answers, so the counts in the tab
                // captions stay in step.
                ResetBinding();
            }
        }

        /// <summary>
        /// Asks for the status of the selected stock document. Having no selection does nothing.
        /// </summary>
        private void tsmConsultarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                if (bdsDocsEstoque.Current != null)
                {
                    ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                    {
                        try
                        {
                            pStatusChanged("Consultando situação");

                            Cursor.Current = Cursors.WaitCursor;

                            ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                            { // Consultar
                                // Only a document with a transmission receipt can be queried.
                                // Without one, the exception goes to the job's error callback
                                // instead of calling Consultar.
                                if (((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).CodigoReciboTransmissao != null)
                                    ((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).Consultar(conn);
                                else
                                    throw new Exception("Documento de Estoque ainda não foi transmitido.");
                            });

                        }
                        catch (Exception err)
                        {
                            pErroOcorrido(err);
                        }
                        finally
                        {
                            pMetodoConcluido();
                        }
                    });

                    bdsDocsEstoque.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Information, default(EnumMensagemDefaultButton), false, null, null, ex.Message);
            }
            finally
            {
                ResetBinding();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Follows the same gate, confirmation, reason and job order as cancelling, checking
        /// PodeReprocessar instead.
        /// </summary>
        private void tsmReprocessarEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                if (bdsDocsEstoque.Current != null)
                {
                    if (!(bdsDocsEstoque.Current as ClsEnvioFiscoDoc).PodeReprocessar)
                        throw new Exception($"Documento de Estoque na situação '{((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).SituacaoDisplay}' não pode ser reprocessado.");

                    if (FrmMensagem.ShowMsgSimNao("Deseja reprocessar o documento de Estoque?", "Cancelar", null, false))
                    {
                        new FrmJustificativa("Reprocessar", "Motivo do reprocessamento", 15).Apply(it =>
                        {
                            it.btnInAltClick_user += (motivo, e1) =>
                            {
                                ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                                {
                                    try
                                    {
                                        pStatusChanged("Reprocessando documento de Estoque");

                                        // The reason from FrmJustificativa goes to Reprocessar
                                        // together with a fresh network connection.
                                        ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).Reprocessar(conn, (string)motivo));
                                    }
                                    catch (Exception err)
                                    {
                                        pErroOcorrido(err);
                                    }
                                    finally
                                    {
                                        pMetodoConcluido();
                                    }
                                });

                                bdsDocsEstoque.ResetBindings(false);
                            };

                        }).ShowDialog();
                    }
                }
            }

            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Information, default(EnumMensagemDefaultButton), false, null, null, ex.Message);
            }
            finally
            {
                ResetBinding();
            }
        }

        /// <summary>
        /// Transmission needs only PodeTransmitir and a yes/no confirmation, without a reason
        /// dialog.
        /// </summary>
        private void tsmTransmitirEstoque_Click(object sender, EventArgs e)
        {
            try
            {
                if (bdsDocsEstoque.Current != null)
                {
                    if (!(bdsDocsEstoque.Current as ClsEnvioFiscoDoc).PodeTransmitir)
                        throw new Exception($"Documento de Estoque na situação '{((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).SituacaoDisplay}' não pode ser transmitido.");

                    if (FrmMensagem.ShowMsgSimNao("Deseja transmitir o documento de Estoque?", "Cancelar", null, false))
                    {
                        ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                        {
                            try
                            {
                                pStatusChanged("Transmitindo documento de Estoque");

                                Cursor.Current = Cursors.WaitCursor;

                                // Transmitir runs in the job on its own connection. The stock grid
                                // is refreshed after Executar returns, and the finally block
                                // refreshes everything else.
                                ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                                    ((ClsEnvioFiscoDoc)bdsDocsEstoque.Current).Transmitir(conn));
                            }
                            catch (Exception err)
                            {
                                pErroOcorrido(err);
                            }
                            finally
                            {
                                pMetodoConcluido();
                            }
                        });

                        bdsDocsEstoque.ResetBindings(false);
                    }
                }
            }

            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", default(EnumMensagemButtons), EnumMensagemIcon.Information, default(EnumMensagemDefaultButton), false, null, null, ex.Message);
            }
            finally
            {
                ResetBinding();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the selected stock document's XmlTransmissao to the configured folder and opens
        /// that folder in Explorer.
        /// </summary>
        private void tsmExportarXml_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsDocsEstoque.Current != null)
                {
                    string _xPath = ClsConfig.LocalArquivosXMLFiscoEstoque;

                    ClsEnvioFiscoDocEstoque doc = (ClsEnvioFiscoDocEstoque)bdsDocsEstoque.Current;

                    // Files are named by the year of DataMovimento only, so saving another
                    // document from the same year writes to the same file name.
                    string _ano = doc.DataMovimento.ToString("yyyy");

                    ClsStatica.SalvarStringEmArquivo(doc.XmlTransmissao, _xPath, "Estoque de Mercadorias " + _ano + ".xml");

                    FrmMensagem.ShowMsg("XML exportado com sucesso em: " + _xPath, "Exportar XML FISCO - ESTOQUE");

                    // Opening Explorer on the folder is the last step, so it happens only after
                    // the save and the message have succeeded.
                    System.Diagnostics.Process.Start("explorer.exe", _xPath);
                }
                else
                {
                    // Having no selection goes through the same message path as any other export
                    // error.
                    throw new Exception("Nenhum arquivo selecionado.");
                }

            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }

            // Outside any finally block, but still reached after an error because the catch
            // handles every exception.
            Cursor.Current = Cursors.Default;
        }

        private void tsmExportarXmlRZ_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsDocsReducaoZ.Current != null)
                {
                    string xPath = ClsConfig.LocalArquivosXMLFiscoRZ;
                    var doc = (ClsEnvioFiscoDocReducaoZ)bdsDocsReducaoZ.Current;
                    // The Z-reduction file name uses day, month and four-digit year, so each day's
                    // document gets its own file.
                    string data = doc.DataMovimento.ToString("ddMMyyyy");

                    ClsStatica.SalvarStringEmArquivo(doc.XmlTransmissao, xPath, "Redução Z " + data + ".xml");

                    FrmMensagem.ShowMsg("XML exportado com sucesso em: " + xPath, "Exportar XML FISCO - REDUÇÃO Z");

                    System.Diagnostics.Process.Start("explorer.exe", xPath);
                }
                else
                {
                    throw new Exception("Nenhum arquivo selecionado.");
                }

            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Static so both grids can share it. It takes the grid from the sender and the document
        /// from the row's DataBoundItem.
        /// </summary>
        private static void CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Headers are hidden in the designer; a header cell would have RowIndex -1, which
            // Rows[] does not accept.
            DataGridViewRow row = ((DataGridViewChange)sender).Rows[e.RowIndex];
            ClsEnvioFiscoDoc envioFiscoDoc = (ClsEnvioFiscoDoc)row.DataBoundItem;

            // Sets the row style on each paint, so a change in IsPendente shows the next time the
            // row is drawn.
            if (envioFiscoDoc.IsPendente)
            {
                row.DefaultCellStyle.ForeColor = FenvoVex.ClsConfig.ColorBlackListItemDefault;
                row.DefaultCellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorBlackListItemDefault;
            }
            else
            {
                row.DefaultCellStyle.ForeColor = FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
                row.DefaultCellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
            }
        }

        /// <summary>
        /// Rebuilds the XML of the selected Z-reduction document and records the new situation on
        /// one connection.
        /// </summary>
        private void tsmGerarXmlRZ_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsDocsReducaoZ.Current != null)
                {
                    var doc = (ClsEnvioFiscoDocReducaoZ)bdsDocsReducaoZ.Current;

                    using (NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnectionEmRede())
                    {
                        conn.Open();
                        // GerarXml runs first, so if it throws the situation stays as it was and
                        // nothing is saved.
                        doc.GerarXml(conn);

                        // The situation is set in memory and then saved through AtualizaSituacao
                        // on the same open connection.
                        doc.Situacao = EnumSituacaoEnvioFiscoDoc.XmlGerado;
                        doc.AtualizaSituacao(conn);

                        FrmMensagem.ShowMsg("XML gerado com sucesso", "Xml Redução Z");
                    }
                }
                else
                {
                    // Having no selection goes to the same error message as a failed generation.
                    throw new Exception("Nenhum arquivo selecionado.");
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
    }
}
