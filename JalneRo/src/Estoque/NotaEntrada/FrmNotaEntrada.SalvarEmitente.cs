/*
 * Saves an incoming invoice and handles the emitter, city and item-grid events of its form. All of
 * this works on the note held by bdsNotaEntrada.Current and on its items in bdsItens. Saving first
 * runs a chain of confirmations, then writes the note, refreshes the bindings and item colours,
 * and runs follow-up steps: linking a purchase, offering product updates and fiscal
 * classification. It then hands the saved copy to the base form. The grid and supplier handlers
 * keep the bound note, the select-all checkbox and the item colours in step, usually by calling
 * ResetBindingsNotaEntrada and then AtualizarCoresItens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.GerarOuAbrirButton;
using JalneRo.Tributone.Services;
using Npgsql;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : FrmModeloFull
    {
        #region Eventos

        /// <summary>
        /// Order matters here: checks and confirmations, then the write, then binding refresh and
        /// button state, then post-save steps. A "No" in any of the first three dialogs returns
        /// before anything is written, and base.btnSalvar_Click is not reached.
        /// </summary>
        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            // The state and a clone of the old note are captured before saving. The insert-only
            // branches then test the state the click started in. The fiscal classification test
            // also needs the note as it was, because _notaFiscalOld is replaced by a new clone
            // after the write.
            Estados estado = EstadoAtual;
            ClsNotaEntradaFull nfold = _notaFiscalOld?.Clone();
            try
            {
                // verifica se ainda existe entrada automática vinculada
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdEntradaAutomatica() != 0 && !ClsEntrada.Exists(((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdEntradaAutomatica()))
                {
                    ((ClsNotaEntradaFull)bdsNotaEntrada.Current).SetIdEntradaAutomatica(0);
                    // habilita ou desabilita botão para gerar/abrir Entrada
                    if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId() > 0 && ClsEntrada.Exists(0, ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId()))
                        uscButtonEntrada.GerarOuAbrir = false; // abrir
                    else
                        uscButtonEntrada.GerarOuAbrir = true; // gerar
                }

                // mensagem para caso os produtos recebidos automaticamente estejam marcados em azul na janela
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens.Exists(it => it.GetStatusProdutoFornecedor() == ClsNotaEntradaItem.StatusProdRelacao.azul)
                &&
                    MessageBox.Show("Os produtos em azul foram relacionados sem considerar todos os dados. Ao salvar, o sistema irá vincular os códigos recebidos no XML com os respectivos produtos relacionados.\nDeseja continuar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No
                    )
                {
                    return;
                }

                // consulta entre os itens, diferenças entre valor informado e o valor dos itens.
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).TemDiferencaEntreTotais() && MessageBox.Show("Totais da nota fiscal em vermelho estão diferentes da soma dos itens.\nDeseja continuar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }

                // An unfinished note can still be saved once the user confirms. Finalizada also
                // decides later whether fiscal classification runs.
                if (!((ClsNotaEntradaFull) bdsNotaEntrada.Current).Finalizada &&
                    MessageBox.Show("A nota fiscal ainda não está finalizada.\nDeseja continuar?", "Atenção",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.No)
                    return;

                // An insert writes the current note directly. Otherwise the old copy is updated
                // with the current data, so _notaFiscalOld must be set whenever the form is not
                // inserting.
                if (estado == Estados.Inserir)
                    ((ClsNotaEntradaFull) bdsNotaEntrada.Current).Save();
                else
                    // grava dados no banco
                    _notaFiscalOld.Update((ClsNotaEntradaFull) bdsNotaEntrada.Current);

                // atualiza os dados de inclusão e alteração do bindingsource com os da nota fiscal
                ResetBindingsNotaEntrada();

                // habilita ou desabilita botão para gerar/abrir Entrada
                if (ClsConfigNotaEntrada.GetInstancia().GerarEntradaAutomaticamente)
                {
                    // This runs after the write, so a newly inserted note already has the id used
                    // to look up an entry linked to it.
                    if (ClsEntrada.Exists(0, ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId()))
                        uscButtonEntrada.GerarOuAbrir = false; // abrir
                    else
                        uscButtonEntrada.GerarOuAbrir = true; // gerar
                }

                // marca os itens que estão com diferença de produtoFornecedor em relação ao produto da nota
                AtualizarCoresItens();

                // repassa como parâmetro do btnSalvar_Click do formulário pai,
                // qual seria o objeto a ser salvo.
                // atualiza _notaFiscalOld
                _notaFiscalOld = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Clone();

                // Everything in this block happens after the note is already stored. Any failure
                // is rethrown with a message saying the save succeeded. The finally block still
                // passes the saved copy to the base form.
                try
                {
                    // apenas para inserção
                    if (estado == Estados.Inserir)
                    {
                        // sempre verifica por relacionar compra com nota, mesmo se veio de outro XML
                        if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetIdEntradaAutomatica() == 0)
                        {
                            // listar compras que não tenham compras do mesmo fornecedor, para perguntar se deseja atrelar uma compra a esta NF
                            // não filtrar por cfop
                            List<ClsCompra> compras = ClsCompra.Get(0, ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente, false, default(DateTime), default(DateTime), false, 0, 0, false, true, null);
                            // Purchases are only offered when the note has no automatic entry. The
                            // search form opens only if at least one purchase of the same supplier
                            // has no invoice and the user answers Yes.
                            if (compras.Count > 0)
                            {
                                if (MessageBox.Show("Existe(m) compra(s) do mesmo fornecedor sem Nota Fiscal.\nDeseja relacionar uma compra com esta NF?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The search form receives the filtered list. Its confirm
                                    // event is handled by
                                    // frmRelacionarCompra_btnConfirmarClick_User, and the modal
                                    // dialog blocks until the user closes it.
                                    FrmCompraBusca frmRelacionarCompra = new FrmCompraBusca(compras);
                                    frmRelacionarCompra.btnConfirmarClick_User += frmRelacionarCompra_btnConfirmarClick_User;
                                    frmRelacionarCompra.Owner = this;
                                    frmRelacionarCompra.ShowDialog();
                                }
                            }
                        }
                    }

                    // existe produtos com o NCM ou EXTIPI divergente da tabela de NCM ou EXTIPI
                    if ((((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComNCMDiferente()) ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComTributacaoDiferente() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComCodBarrasDiferente() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComLoteValidadeDiferente() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComCESTDiferente() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComRecebidoConsignacaoDiferente() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).DadosEmitenteIguais() == false ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComValoresAnpDiferentes() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComCEANDiferente() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComCEANTribDiferente() ||
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ExisteProdutosComFCPDiferente()
                        )
                    {
                        // abre mensagem para atualizar cadastro de produtos
                        FrmNotaEntradaAtualizarProdutos frmAtualizarProdutos = new FrmNotaEntradaAtualizarProdutos((ClsNotaEntradaFull)bdsNotaEntrada.Current);
                        // Any one divergence opens the product update dialog once, with this form
                        // as owner. The conditions short-circuit, so later checks are skipped
                        // after the first one that holds.
                        frmAtualizarProdutos.ShowDialog(this);
                    }

                    //
                    //  3. mensagem de itens que estão diferentes do cadastro
                    //
                    if (ClsConfigNotaEntrada.GetInstancia().VerificarDiferencasCadastroAoSalvar && ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ItensComDiferencaCadastro.Count > 0)
                        if (FrmMensagem.ShowMsg("Alguns itens da nota de entrada estão diferentes do cadastro de produto.\nDeseja visualizar estas diferenças agora?",
                                "Atenção",
                                EnumMensagemButtons.YesNo,
                                EnumMensagemIcon.Question,
                                EnumMensagemDefaultButton.Button1) == EnumMensagemResult.Yes)
                            tsbDiferencaCadastro_Click(sender, e);

                    // TRIBUTONE

                    // Se estiver finalizada, Incluir casos: se inserir, ou se estiver sendo alterada uma NF de não finalizado para finalizada.
                    // Não considerar se está alterando e já estava finalizada antes.
                    if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Finalizada && _tributoneService.PodeUsarClassificacaoFiscal())
                    {
                        // The classification button is shown for every finalized note the service
                        // allows, even when classification itself is skipped below.
                        tsbClassificacaoFiscal.Visible = true;

                        // Classification runs when there was no old note or its id differs (for
                        // example, a fresh insert where nfold is null). It also runs when the same
                        // note was not finalized before, for example an edit that changes
                        // Finalizada from false to true. Re-saving a note that was already
                        // finalized skips it. !nfold.Finalizada is only evaluated when nfold is
                        // non-null with the same id.
                        if (nfold?.GetId() != ((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetId() || !nfold.Finalizada)
                        {
                            ClsConfigTributone configTributone = ClsConfigTributone.Get(null);

                            // A missing configuration row is treated like an enabled one, so
                            // classification runs unless a row exists with Habilitado false.
                            if (configTributone == null || configTributone.Habilitado)
                                RealizarClassificacaoFiscal();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The inner exception is kept. This wrapped exception is a plain Exception, so
                    // it reaches the general catch below even when the cause was a database error.
                    throw new Exception("Nota fiscal salva com sucesso.\nOcorreu o seguinte erro após salvar a nota fiscal: " + ex.Message, ex);
                }
                finally
                {
                    // This runs on success and on a post-save failure. It does not run on the
                    // early returns or when Save or Update itself throws, because those happen
                    // outside this inner try.
                    base.btnSalvar_Click(_notaFiscalOld, e);
                }
            }
            catch (NpgsqlException npex)
            {
                // The codes are PostgreSQL SQLSTATE values, and the messages match them: 23505
                // unique violation, 23503 foreign key violation, 23514 check violation. Other
                // codes show the server message. The detail pane gets Detail, or BaseMessage for
                // the check case, or an empty string when blank.
                switch (npex.Code)
                {
                    case "23505":
                        FrmMensagem.ShowMsg("Existe dado já cadastrado.",
                            "Atenção",
                            EnumMensagemButtons.Ok,
                            EnumMensagemIcon.Asterisk, pDetalhes: !string.IsNullOrWhiteSpace(npex.Detail) ? npex.Detail : "");
                        break;
                    case "23503":
                        FrmMensagem.ShowMsg("Existe dado sendo utilizado.",
                            "Atenção",
                            EnumMensagemButtons.Ok,
                            EnumMensagemIcon.Asterisk, pDetalhes: !string.IsNullOrWhiteSpace(npex.Detail) ? npex.Detail : "");
                        break;
                    case "23514":
                        FrmMensagem.ShowMsg("Há uma restrição no banco de dados para o valor informado.",
                            "Atenção",
                            EnumMensagemButtons.Ok,
                            EnumMensagemIcon.Asterisk, pDetalhes: !string.IsNullOrWhiteSpace(npex.BaseMessage) ? npex.BaseMessage : "");
                        break;
                    default:
                        FrmMensagem.ShowMsg(npex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Asterisk, pDetalhes: !string.IsNullOrWhiteSpace(npex.Detail) ? npex.Detail : "");
                        break;
                }
            }
            catch (Exception ex)
            {
                // This catches failures of Save or Update that are not Npgsql errors, as well as
                // the wrapped post-save errors.
                FrmMensagem.ShowMsg(ex,
                    "Atenção",
                    EnumMensagemButtons.Ok,
                    EnumMensagemIcon.Asterisk);
            }
        }

        /// <summary>
        /// sender is the note chosen in the search form. The full note is loaded again by its id
        /// before the form switches to browse state.
        /// </summary>
        private void frmNotaEntradaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            CarregarNotaEntrada(ClsNotaEntradaFull.Get(((ClsNotaEntrada)sender).GetId()));
            EstadoBuscar();
        }

        /// <summary>
        /// Refreshes the totals and colours while keeping the user's place in the item grid.
        /// </summary>
        private void FrmNotaEntrada_TotaisAtualizados()
        {
            int columnAtual = -1;
            int rowAtual = -1;
            // The position is recorded before the refresh. The -1 values mean there was no current
            // cell.
            if (dtgProdutos.CurrentCell != null)
            {
                columnAtual = dtgProdutos.CurrentCell.ColumnIndex;
                rowAtual = dtgProdutos.CurrentCell.RowIndex;
            }

            ResetBindingsNotaEntrada();

            AtualizarCoresItens();

            // The cell is restored only if its row still exists. For example, a saved row index 5
            // is skipped when only 5 rows remain (indices 0–4).
            if (columnAtual != -1 && rowAtual != -1 && rowAtual < dtgProdutos.Rows.Count)
                dtgProdutos.CurrentCell = dtgProdutos[columnAtual, rowAtual];
        }

        private void btnBuscarEmitente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A note with imported XML keeps its emitter. The throw sends the message through
                // the catch below instead of opening the search.
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetXmlNFe() != null)
                    throw new Exception("Nota importada não pode ser modificada.");
                // The chosen supplier comes back through frmFornecedorBusca_btnInAltClick_user.
                frmFornecedorBusca.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message,
                    "Atenção",
                    EnumMensagemButtons.Ok,
                    EnumMensagemIcon.Asterisk);
                Cursor.Current = Cursors.Default;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The supplier passed as sender is reloaded as a full record and becomes the emitter.
        /// Bindings and item colours are refreshed afterwards, because item relations depend on the
        /// supplier.
        /// </summary>
        private void frmFornecedorBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente = ClsFornecedorFull.Get((ClsFornecedor)sender, null);
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
        }

        private void btnVisualizarEmitente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Nothing opens when the note has no emitter. The form receives the emitter object
            // itself.
            if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente != null)
            {
                FrmFornecedor FrmFornecedor = new FrmFornecedor(((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente, true);
                FrmFornecedor.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                FrmFornecedor.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registers the note's emitter as a supplier. If the emitter's city is unregistered (id
        /// 0), the user can first register it, or drop it.
        /// </summary>
        private void btnCadastrarFornecedor_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente != null)
                {
                    // The original city is kept so it can be put back if the supplier ends up not
                    // registered.
                    ClsCidade prevCidade = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade;

                    // verifica cadastro da cidade
                    if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade != null && ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade.GetId() == 0)
                    {
                        // Yes opens the city form and clears the city until that form confirms,
                        // which sets it again. No registers the supplier without a city. Cancel
                        // stops the flow before any supplier form opens.
                        switch (MessageBox.Show("Cidade do fornecedor não cadastrada.\nDeseja cadastrá-la agora?", "Cadastrar cidade?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            case DialogResult.Yes:
                                {
                                    FrmCidade frmCidade = new FrmCidade(((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade, false);
                                    frmCidade.btnConfirmarClick_User += frmNovaCidadeFornecedor_btnConfirmarClick_User;
                                    ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade = null;
                                    frmCidade.ShowDialog();
                                    break;
                                }
                            case DialogResult.No:
                                ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade = null;
                                break;
                            case DialogResult.Cancel:
                                Cursor.Current = Cursors.Default;
                                return;
                        }
                    }

                    // The company setting chooses between the local supplier form and
                    // CadastraNovoFornecedorOutraLoja.
                    if (ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja)
                    {
                        FrmFornecedor frmFornecedores = new FrmFornecedor(((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente, false);
                        frmFornecedores.btnConfirmarClick_User += frmNovoFornecedor_btnConfirmarClick_User;
                        frmFornecedores.ShowDialog();
                    }
                    else
                    {
                        CadastraNovoFornecedorOutraLoja();
                    }

                    // restaura a cidade informada
                    if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.GetId() == 0)
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade = prevCidade;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Atenção",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// sender is the city just saved, and it replaces the emitter's cleared city.
        /// </summary>
        private void frmNovaCidadeFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade = (ClsCidade)sender;

            // Atualizar os dados da cidade da transportadora cadastrada sem cidade, com os dados da mesma cidade recém cadastrada
            if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora != null)
            {
                // The carrier's city is replaced only when it is also unregistered and matches the
                // new city on both description and state abbreviation. A same-named city in
                // another state stays untouched.
                ClsTransportadora transportadoraNota = (ClsTransportadora)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora;

                // se a cidade não estiver cadastrada
                if (transportadoraNota.Cidade != null && transportadoraNota.Cidade.GetId() == 0)
                {
                    // e a descrição e sigla da cidade da transportadora for igual a cidade da janela da nova cidade recém cadastrada
                    if (((ClsCidade)sender).Descricao == transportadoraNota.Cidade.Descricao
                        && ((ClsCidade)sender).SiglaEstado == transportadoraNota.Cidade.SiglaEstado)
                    {
                        // atualizar todos dados da cidade da transportadora da nota com os dados da cidade recém cadastrada
                        transportadoraNota.Cidade = (ClsCidade)sender;
                    }
                }
            }
        }

        /// <summary>
        /// sender is the supplier just saved. It becomes the emitter, and the emitter panel
        /// switches from the register button to the search and view buttons.
        /// </summary>
        private void frmNovoFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente = (ClsFornecedorFull)sender;
            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
            gbxEmitente.ForeColor = Color.Black;
            btnCadastrarEmitente.Visible = false;
            btnBuscarEmitente.Visible = true;
            btnVisualizarEmitente.Visible = true;
        }

        private void chkSelectAllProdutos_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only while the checkbox has focus. Check-state changes made elsewhere, for
            // example by AtualizaSelectAllCheckState, then do not rewrite every item's selection.
            if (chkSelectAllProdutos.Focused) // = usuário que seleção dos itens
            {
                // The indeterminate state leaves the items as they are. Checked or unchecked is
                // copied to every item. The cast assumes the binding source's list is a
                // List<ClsNotaEntradaItem>.
                if (chkSelectAllProdutos.CheckState != CheckState.Indeterminate && bdsItens.List.Count > 0)
                    ((List<ClsNotaEntradaItem>)bdsItens.List).ForEach(it => it.Selecionado = chkSelectAllProdutos.Checked);
                TrataGrupoNovoProduto();
                bdsItens.ResetBindings(false);
            }
        }

        /// <summary>
        /// Selects exactly the items without a registered product and deselects the others. Then
        /// the select-all state is synced, but only when there are items.
        /// </summary>
        private void tsmSelecionarSomenteNaoRelacionados_Click(object sender, EventArgs e)
        {
            ((List<ClsNotaEntradaItem>)bdsItens.List).ForEach(it => it.Selecionado = !it.IsProdutoCadastrado);
            if (bdsItens.List.Count > 0)
                AtualizaSelectAllCheckState();
            TrataGrupoNovoProduto();
            bdsItens.ResetBindings(false);
        }

        /// <summary>
        /// Every committed item cell change refreshes the note and the colours. Both
        /// linked-document buttons are disabled after any such edit.
        /// </summary>
        private void dtgProdutos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bdsNotaEntrada.Current != null)
            {
                ResetBindingsNotaEntrada();

                AtualizarCoresItens();

                // For an editable checkbox cell, the select-all state and the new-product group
                // follow the new value. EndEdit commits the edit.
                if (dtgProdutos.CurrentCell != null && !dtgProdutos.CurrentCell.ReadOnly && dtgProdutos.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
                {
                    if (bdsItens.List.Count > 0)
                        AtualizaSelectAllCheckState();
                    TrataGrupoNovoProduto();
                    dtgProdutos.EndEdit();
                }

                uscButtonCompra.Enabled_User = false;
                uscButtonEntrada.Enabled_User = false;
            }
        }

        private void dtgProdutos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on an editable checkbox cell flips its value here. The cast assumes the cell
            // holds a bool.
            if (dtgProdutos.CurrentCell != null && !dtgProdutos.CurrentCell.ReadOnly && dtgProdutos.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                if (e.RowIndex >= 0) // verifica se clicou em CheckBox e não no cabeçalho da coluna
                    dtgProdutos.CurrentCell.Value = !(bool)dtgProdutos.CurrentCell.Value;
            }
        }

        /// <summary>
        /// A double click also flips the value, with the same header guard.
        /// </summary>
        private void dtgProdutos_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtgProdutos.CurrentCell != null && !dtgProdutos.CurrentCell.ReadOnly && dtgProdutos.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                if (e.RowIndex >= 0) // verifica se clicou em CheckBox e não no cabeçalho da coluna
                    dtgProdutos.CurrentCell.Value = !(bool)dtgProdutos.CurrentCell.Value;
            }
        }

        /// <summary>
        /// The colours are reapplied after each rebind, because a rebind recreates the rows the
        /// colours were set on.
        /// </summary>
        private void dtgProdutos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (bdsNotaEntrada.Current != null)
                AtualizarCoresItens();
        }

        /// <summary>
        /// New items can only be added to notes without imported XML. The product search handles
        /// the rest.
        /// </summary>
        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).GetXmlNFe() == null)
                frmProdutoBusca.ShowDialog();
            else
                FrmMensagem.ShowMsg("Nota importada não pode ser modificada.",
                    "Atenção",
                    EnumMensagemButtons.Ok,
                    EnumMensagemIcon.Asterisk);
            Cursor = Cursors.Default;
        }

        #endregion
    }
}
