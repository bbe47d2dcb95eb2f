/*
 * Stores, loads and sends stock transfers out of a store, and keeps their rows in PostgreSQL in
 * step. A transfer header and its item list are inserted, updated, confirmed or deleted in
 * transferencia_saida. The caller can pass a connection and can decide who owns the transaction;
 * items follow through their own Save or through ClsStatica.SincronizarLista. Transmitting,
 * confirming and checking status run on a worker thread. That thread opens a connection to the
 * target store in the shared _conexao field, reports progress through a callback, and writes the
 * outcome back to the local row with Update. A fixed-width text file gives an offline path:
 * GerarArquivo writes it and LeituraArquivo reads it back.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using FenvoVex;
using System.Data;
using JalneRo.Cadastros.Cliente;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using System.Linq;
using JalneRo.Cadastros.Produto;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using JalneRo.Estoque.Transferencia.Impressao;
using JalneRo.Comercial.NFe;
using GarriLor.NFe;
using JalneRo.Estoque.Transferencia.Pedido;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Estoque.Transferencia.Saida
{
    /// <summary>
    /// Full transfer object: the base header data plus its items. It acts as an NF-e origin and as
    /// a print source, and it runs the network operations against the destination store.
    /// </summary>
    public class ClsTransferenciaSaidaFull : ClsTransferenciaSaida, ITransferencia, INFeOrigemLink, IImpressaoTransferencia
    {
        /// <summary>
        /// Backing list of items, with each item built with this transfer as its parent (see Clone,
        /// Get and LeituraArquivo).
        /// </summary>
        private List<ClsTransferenciaSaidaItem> _itens;
        public List<ClsTransferenciaSaidaItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        /// <summary>
        /// Set by Update and UpdateConfirmacaoRecebimento on both the target and the source object
        /// just before their item lists are synchronized. This lets item writes made during the
        /// sync run on the connection given to those methods.
        /// </summary>
        public NpgsqlConnection ConnectionSincronizaItens { get; set; }

        /// <summary>
        /// Last worker thread started by TransmitirAsync, ConfirmarTransferenciaAsync or
        /// ConsultarStatusAsync. It stays null until one of them starts a thread.
        /// CancelarTransmissao aborts it.
        /// </summary>
        public Thread tTransferencia;
        /// <summary>
        /// Connection to the other store, opened by the network operations and closed by them or by
        /// CancelarTransmissao. Save declares a local of the same name, so Save never touches this
        /// field.
        /// </summary>
        NpgsqlConnection _conexao = null;

        /// <summary>
        /// Progress callback for the running network operation. From its uses here, the first flag
        /// marks a final message and the second marks an error, for example ("Transferência
        /// enviada.", true, false) on success. Several failure paths set it back to null.
        /// </summary>
        private EventStatusTransferenciaTransmissaoChanged _onStatusChanged;

        public ClsTransferenciaSaidaFull(long pId, DateTime pDataHoraSaida, DateTime pDataHoraTransmissao, DateTime pDataHoraConfirmacaoRecebimento, EnumTransferenciaSaidaStatus pStatus, string pObs, ClsDadosEmpresaLoja pLoja, string pCnpj, List<ClsTransferenciaSaidaItem> pItens, DateTime pDataHoraRecebimentoDestinatario, string pCnpjOrigem, long pIdTransferenciaSaidaOrigem, ClsTransferenciaPedido pPedidoTransferencia, bool? pEnvioConfirmado)
            :base(pId, pDataHoraSaida, pDataHoraTransmissao, pDataHoraConfirmacaoRecebimento, pStatus, pObs, pLoja, pCnpj, pDataHoraRecebimentoDestinatario, pCnpjOrigem, pIdTransferenciaSaidaOrigem, pPedidoTransferencia, pEnvioConfirmado)
        {
            // Keeps the caller's list object itself rather than a copy, so later changes made
            // through either reference are seen by both.
            _itens = pItens;
        }

        /// <summary>
        /// Copy with the same id, header values and callback, whose items are cloned with the copy
        /// as their parent. Transmitir and ConfirmarTransferencia change and save the clone so that
        /// this object's id and origin fields stay as they were.
        /// </summary>
        public ClsTransferenciaSaidaFull Clone()
        {
            ClsTransferenciaSaidaFull pedido = new ClsTransferenciaSaidaFull(_id, DataHoraSaida, DataHoraTransmissao, DataHoraConfirmacaoRecebimento,
                                                                   Status, Obs, Loja, Cnpj, new List<ClsTransferenciaSaidaItem>(), DataHoraRecebimentoDestinatario,
                                                                   CnpjOrigem, IdTransferenciaSaidaOrigem, PedidoTransferencia, EnvioConfirmado);
            pedido.onStatusChanged = this.onStatusChanged;
            foreach (ClsTransferenciaSaidaItem item in this.Itens)
                pedido.Itens.Add(item.Clone(pedido));

            return pedido;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="pSucesso"></param>
        /// <param name="pDestinatario">Saber se o destinatário da transferência é esta loja</param>
        public void Save(out bool pSucesso, bool pDestinatario, NpgsqlConnection pConnection, bool pControlarTransacao = true)
        {
            // Starts false and becomes true only when the insert and item saves complete and, with
            // pControlarTransacao, the commit succeeds.
            pSucesso = false;
            if (this._itens.Count == 0) throw new Exception("Saída sem itens.");

            // A local variable shadows the _conexao field. With no connection passed, the shared
            // ClsBDPostgreSQL connection is used.
            NpgsqlConnection _conexao = null;
            if (pConnection != null)
                _conexao = pConnection;
            else
            {
                ClsBDPostgreSQL _bd = ClsBDPostgreSQL.GetInstancia();
                _conexao = _bd.Conexao;
            }

            // RETURNING hands back the new key, which replaces this._id. When saving a clone, as
            // Transmitir does, the original object keeps its id.
            NpgsqlCommand _command = new NpgsqlCommand(@"INSERT INTO transferencia_saida(
                            data_hora, data_hora_transmissao, data_hora_confirmacao_recebimento, 
                            transferido, obs, id_dados_empresa_loja, cnpj, data_hora_recebimento_destinatario,
                            cnpj_origem, id_transferencia_saida_origem, id_transferencia_pedido_origem, envio_confirmado)

                      VALUES (@data_hora, @data_hora_transmissao, @data_hora_confirmacao_recebimento, 
                              @transferido, @obs, @id_dados_empresa_loja, @cnpj, @data_hora_recebimento_destinatario, 
                              @cnpj_origem, @id_transferencia_saida_origem, @id_transferencia_pedido_origem, @envio_confirmado) 

                      RETURNING id_transferencia_saida;");

            // Every optional column starts as NULL and is filled below according to status and
            // direction. Without this, the parameters named in the SQL would be missing from the
            // command.
            _command.Parameters.Add("@data_hora", NpgsqlDbType.TimestampTZ).Value = DataHoraSaida;
            _command.Parameters.Add("@data_hora_transmissao", NpgsqlDbType.TimestampTZ).Value = DBNull.Value;
            _command.Parameters.Add("@data_hora_confirmacao_recebimento", NpgsqlDbType.TimestampTZ).Value = DBNull.Value;
            _command.Parameters.Add("@transferido", NpgsqlDbType.Boolean).Value = DBNull.Value;
            _command.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = DBNull.Value;
            _command.Parameters.Add("@id_dados_empresa_loja", NpgsqlDbType.Bigint).Value = DBNull.Value;
            _command.Parameters.Add("@cnpj", NpgsqlDbType.Varchar).Value = DBNull.Value;
            _command.Parameters.Add("@data_hora_recebimento_destinatario", NpgsqlDbType.TimestampTZ).Value = DBNull.Value;
            _command.Parameters.Add("@cnpj_origem", NpgsqlDbType.Varchar).Value = DBNull.Value;
            _command.Parameters.Add("@id_transferencia_saida_origem", NpgsqlDbType.Bigint).Value = DBNull.Value;
            _command.Parameters.Add("@id_transferencia_pedido_origem", NpgsqlDbType.Bigint).Value = DBNull.Value;
            _command.Parameters.Add("@envio_confirmado", NpgsqlDbType.Boolean).Value = DBNull.Value;

            // Status mapping: EmDigitacao and PedidoDeOutraLoja leave transmission and transferido
            // NULL. SaidaViaArquivo writes the transmission time with transferido false.
            // RecebimentoConfirmado does the same and also writes the confirmation time. Any other
            // status writes the transmission time with transferido true.
            if (this._status != EnumTransferenciaSaidaStatus.EmDigitacao && this._status != EnumTransferenciaSaidaStatus.PedidoDeOutraLoja)
            {
                _command.Parameters["@data_hora_transmissao"].Value = this._dataHoraTransmissao;

                if (this._status == EnumTransferenciaSaidaStatus.SaidaViaArquivo || this._status == EnumTransferenciaSaidaStatus.RecebimentoConfirmado)
                {
                    _command.Parameters["@transferido"].Value = false;

                    if (this._status == EnumTransferenciaSaidaStatus.RecebimentoConfirmado)
                        _command.Parameters["@data_hora_confirmacao_recebimento"].Value = this._dataHoraConfirmacaoRecebimento;
                }
                else
                    _command.Parameters["@transferido"].Value = true;
            }

            // The nullable flag is boxed so that a null value becomes DBNull rather than an unset
            // parameter.
            _command.Parameters["@envio_confirmado"].Value = (object)EnvioConfirmado ?? DBNull.Value;

            // Blank or whitespace-only notes are stored as NULL.
            if (this._obs != null && this._obs.Trim().Length > 0) _command.Parameters["@obs"].Value = this._obs;

            // Destination side: the row is recorded as received now and links back to the sender
            // through CnpjOrigem and the sender's id, which is this._id before the insert
            // overwrites it. For example, sending id 42 creates a row whose
            // id_transferencia_saida_origem is 42.
            if (pDestinatario)
            {
                _command.Parameters["@data_hora_recebimento_destinatario"].Value = DateTime.Now;
                _command.Parameters["@cnpj_origem"].Value = this.CnpjOrigem;
                _command.Parameters["@id_transferencia_saida_origem"].Value = this._id;
            }
            else
            {
                // Sender side: the destination is stored either as a store id or, without a store,
                // as a CNPJ. A blank CNPJ is rejected before anything is written.
                if (this._loja != null)
                    _command.Parameters["@id_dados_empresa_loja"].Value = this._loja.GetId();
                else
                {
                    if (this.Cnpj == null || this.Cnpj.Trim().Length == 0) throw new Exception("Identificação do destino inválida.");

                    _command.Parameters["@cnpj"].Value = this.Cnpj;
                }

            }

            if (PedidoTransferencia != null)
            {
                _command.Parameters["@id_transferencia_pedido_origem"].Value = PedidoTransferencia.GetId();
            }

            NpgsqlTransaction _transacao = null;

            try
            {
                // When pControlarTransacao is false, the caller owns the transaction and its
                // commit or rollback.
                if(pControlarTransacao)
                {
                    _transacao = _conexao.BeginTransaction();
                }

                _command.Connection = _conexao;

                // The header must be inserted and its id assigned before the items are saved,
                // because each item holds this object as its parent.
                using (NpgsqlDataReader _dr = _command.ExecuteReader())
                {
                    if (_dr.Read())
                        this._id = _dr.GetInt64(_dr.GetOrdinal("id_transferencia_saida"));
                    else
                        throw new Exception("Transferência não foi salvo.");

                    // The reader is closed before the item saves, so the same connection can run
                    // their commands.
                    _dr.Close();

                    // Salva os itens
                    foreach (ClsTransferenciaSaidaItem item in this.Itens)
                        item.Save(pDestinatario, _conexao);
                }

                // Without a local transaction, success is reported as soon as every statement has
                // run.
                if (!pControlarTransacao) pSucesso = true;
            }
            catch (Exception exc)
            {
                // On failure the id goes back to 0, so the object again reads as unsaved.
                this._id = 0;

                if (pControlarTransacao)
                {
                    _transacao.Rollback();
                }

                // 23505 is PostgreSQL's unique-violation code. Here it is reported as a duplicate
                // transfer, for example when the same origin id and CNPJ are sent twice.
                NpgsqlException _exc = exc as NpgsqlException;
                if (_exc != null && _exc.Code == "23505")
                    throw new ExcTransferenciaDuplicada();

                throw exc;
            }
            finally
            {
                // The commit always runs here. After a rollback in the catch, the transaction is
                // already finished, so Commit throws InvalidOperationException, which is
                // swallowed, and pSucesso stays false.
                if (pControlarTransacao)
                {
                    try
                    {
                        _transacao.Commit();
                        pSucesso = true;
                    }
                    catch (System.InvalidOperationException) { }
                    _transacao.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes pTransferencia's values into the row whose key is this._id, then syncs this
        /// object's items toward pTransferencia's items. Transmitir, GerarArquivo and
        /// ConsultarStatus call it as Update(this, ...).
        /// </summary>
        public void Update(ClsTransferenciaSaidaFull pTransferencia, NpgsqlConnection pConnection, bool pControlarTransacao = true)
        {
            // An empty item list is refused before any SQL runs.
            if (pTransferencia.Itens.Count == 0) throw new Exception("Saída sem itens.");

            NpgsqlCommand _command = new NpgsqlCommand(@"  UPDATE transferencia_saida 
                        SET
                            data_hora = @data_hora, 
                            data_hora_transmissao = @data_hora_transmissao, 
                            data_hora_confirmacao_recebimento = @data_hora_confirmacao_recebimento, 
                            transferido = @transferido, 
                            obs = @obs, 
                            id_dados_empresa_loja = @id_dados_empresa_loja, 
                            cnpj = @cnpj,
                            envio_confirmado = @envio_confirmado
                        
                        WHERE id_transferencia_saida = @id_transferencia_saida;");

            // The key comes from this object while every other value comes from pTransferencia.
            _command.Parameters.Add("@id_transferencia_saida", NpgsqlDbType.Bigint).Value = this._id;
            _command.Parameters.Add("@data_hora", NpgsqlDbType.TimestampTZ).Value = pTransferencia.DataHoraSaida;
            _command.Parameters.Add("@data_hora_transmissao", NpgsqlDbType.TimestampTZ).Value = DBNull.Value;
            _command.Parameters.Add("@data_hora_confirmacao_recebimento", NpgsqlDbType.TimestampTZ).Value = DBNull.Value;
            _command.Parameters.Add("@transferido", NpgsqlDbType.Boolean).Value = DBNull.Value;
            _command.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = DBNull.Value;
            _command.Parameters.Add("@id_dados_empresa_loja", NpgsqlDbType.Bigint).Value = DBNull.Value;
            _command.Parameters.Add("@cnpj", NpgsqlDbType.Varchar).Value = DBNull.Value;
            _command.Parameters.Add("@envio_confirmado", NpgsqlDbType.Boolean).Value = DBNull.Value;

            // Same status-to-column mapping as in Save.
            if (pTransferencia.Status != EnumTransferenciaSaidaStatus.EmDigitacao &&
                pTransferencia.Status != EnumTransferenciaSaidaStatus.PedidoDeOutraLoja)
            {
                _command.Parameters["@data_hora_transmissao"].Value = pTransferencia.DataHoraTransmissao;

                if (pTransferencia.Status == EnumTransferenciaSaidaStatus.SaidaViaArquivo || pTransferencia.Status == EnumTransferenciaSaidaStatus.RecebimentoConfirmado)
                {
                    _command.Parameters["@transferido"].Value = false;

                    if (pTransferencia.Status == EnumTransferenciaSaidaStatus.RecebimentoConfirmado)
                        _command.Parameters["@data_hora_confirmacao_recebimento"].Value = pTransferencia.DataHoraConfirmacaoRecebimento;
                }
                else
                    _command.Parameters["@transferido"].Value = true;
            }

            _command.Parameters["@envio_confirmado"].Value = (object)pTransferencia.EnvioConfirmado ?? DBNull.Value;

            if (pTransferencia.Obs != null && pTransferencia.Obs.Trim().Length > 0) _command.Parameters["@obs"].Value = pTransferencia.Obs;

            // Only transfers created in this store (origin id 0) keep a destination store or CNPJ.
            // For received copies, both columns are written as NULL.
            if (pTransferencia.IdTransferenciaSaidaOrigem == 0)
            {
                if (pTransferencia.Loja != null)
                    _command.Parameters["@id_dados_empresa_loja"].Value = pTransferencia.Loja.GetId();
                else
                {
                    if (pTransferencia.Cnpj == null || pTransferencia.Cnpj.Trim().Length == 0) throw new Exception("Identificação do destino inválida.");

                    _command.Parameters["@cnpj"].Value = pTransferencia.Cnpj;
                }
            }

            NpgsqlTransaction _transaction = null;
            try
            {
                // With no connection passed, the shared connection is used with an optional local
                // transaction. With a connection passed, the statement runs directly and this
                // method opens no transaction, even when pControlarTransacao is true.
                if (pConnection == null)
                {
                    if (pControlarTransacao)
                        _transaction = ClsBDPostgreSQL.GetInstancia().Conexao.BeginTransaction();

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_command);
                }
                else
                {
                    _command.Connection = pConnection;
                    _command.ExecuteNonQuery();
                }

                // Pega a conexao para ser usada na sincronizacao dos itens da nota na gravacao
                this.ConnectionSincronizaItens = pConnection;
                pTransferencia.ConnectionSincronizaItens = pConnection;

                // FindItem pairs items by id, so SincronizarLista can tell which items from the
                // new list already exist in the current one.
                ClsStatica.SincronizarLista(Itens, pTransferencia.Itens, FindItem);
            }
            catch (Exception exc)
            {
                if (pControlarTransacao)
                {
                    if (pConnection == null)
                    {
                        _transaction.Rollback();
                    }
                }
                throw exc;
            }
            finally
            {
                if (pControlarTransacao)
                {
                    // The commit and rollback only apply to the local transaction opened on the
                    // shared connection.
                    if (pConnection == null) // Quando uma conexao e passada por parametro a mesma nao pode ser fechada
                    {
                        try
                        {
                            _transaction.Commit();
                        }
                        catch (System.InvalidOperationException) { }
                        _transaction.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Marks a transfer as received (transferido TRUE plus the confirmation time) in the row
        /// whose key is this object's IdTransferenciaSaidaOrigem. On the destination side it also
        /// syncs items, inside an optional transaction.
        /// </summary>
        public void UpdateConfirmacaoRecebimento(bool pDestinatarioTransferencia, ClsTransferenciaSaidaFull pTransferencia, NpgsqlConnection pConnection, bool pControlarTransacao)
        {
            StringBuilder _sql = new StringBuilder(@"UPDATE transferencia_saida 
                    SET
                        data_hora_confirmacao_recebimento = @data_hora_confirmacao_recebimento,
                        transferido = TRUE 
                    WHERE id_transferencia_saida = @id_transferencia_saida");

            // On the sender side, the row changes only when the database's own company CNPJ equals
            // pTransferencia's CnpjOrigem. Run against any other store, it matches no rows and
            // throws ExcTransferenciaNaoEncontrada.
            if (!pDestinatarioTransferencia)
                _sql.Append(" AND (SELECT cnpj FROM dados_empresa) = @cnpj_origem");

            _sql.Append(";");

            NpgsqlCommand _command = new NpgsqlCommand(_sql.ToString());

            _command.Parameters.Add("@id_transferencia_saida", NpgsqlDbType.Bigint).Value = this.IdTransferenciaSaidaOrigem;
            _command.Parameters.Add("@data_hora_confirmacao_recebimento", NpgsqlDbType.TimestampTZ).Value = pTransferencia.DataHoraConfirmacaoRecebimento;
            _command.Parameters.Add("@cnpj_origem", NpgsqlDbType.Varchar).Value = pTransferencia.CnpjOrigem;

            if (pConnection != null)
                _command.Connection = pConnection;
            else
                _command.Connection = ClsBDPostgreSQL.GetInstancia().Conexao;

            // The transaction and item sync apply only on the destination side. The sender-side
            // branch below runs the single UPDATE with no transaction.
            if (pDestinatarioTransferencia)
            {
                NpgsqlTransaction _transacao = null;
                try
                {
                    if (pControlarTransacao)
                    {
                        _transacao = _command.Connection.BeginTransaction();
                    }

                    // No matched row, such as an unknown origin id, is treated as an error so the
                    // whole change is rolled back.
                    if (_command.ExecuteNonQuery() == 0)
                        throw new ExcTransferenciaNaoEncontrada();

                    this.ConnectionSincronizaItens = pConnection;
                    pTransferencia.ConnectionSincronizaItens = pConnection;
                    ClsStatica.SincronizarLista(Itens, pTransferencia.Itens, FindItem);
                }
                catch (Exception exc)
                {
                    if (pControlarTransacao)
                    {
                        _transacao.Rollback();
                    }
                    throw exc;
                }
                finally
                {
                    if (pControlarTransacao)
                    {
                        try
                        {
                            _transacao.Commit();
                        }
                        catch (System.InvalidOperationException) { }
                        _transacao.Dispose();
                    }
                }
            }
            else
            {
                if (_command.ExecuteNonQuery() == 0)
                    throw new ExcTransferenciaNaoEncontrada();
            }
        }

        /// <summary>
        /// Writes this object's DataHoraTransmissao into every row whose origin id equals this
        /// object's IdTransferenciaSaidaOrigem. It is meant for the other store's copy of a
        /// transfer, and it always runs in its own transaction on the given connection.
        /// </summary>
        public void UpdateConfirmacaoTransferencia(NpgsqlConnection pConnection)
        {
            if (pConnection == null) throw new Exception("Conexão não informada.");

            StringBuilder _sql = new StringBuilder(@"UPDATE transferencia_saida 
                    SET
                        data_hora_transmissao = @data_hora_transmissao 
                    WHERE id_transferencia_saida_origem = @id_transferencia_saida_origem;");

            NpgsqlCommand _command = new NpgsqlCommand(_sql.ToString());

            _command.Parameters.Add("@data_hora_transmissao", NpgsqlDbType.TimestampTZ).Value = this.DataHoraTransmissao;
            _command.Parameters.Add("@id_transferencia_saida_origem", NpgsqlDbType.Bigint).Value = this.IdTransferenciaSaidaOrigem;

            _command.Connection = pConnection;

            NpgsqlTransaction _transacao = null;
            try
            {
                _transacao = _command.Connection.BeginTransaction();

                // Zero updated rows means the other store holds no copy. The rollback then runs
                // and the exception reaches the caller.
                if (_command.ExecuteNonQuery() == 0)
                    throw new ExcTransferenciaNaoEncontrada();
            }
            catch (Exception exc)
            {
                _transacao.Rollback();
                throw exc;
            }
            finally
            {
                // As in Save, the commit after a rollback throws InvalidOperationException, which
                // is swallowed.
                try
                {
                    _transacao.Commit();
                }
                catch (System.InvalidOperationException) { }

                _transacao.Dispose();
            }
        }

        /// <summary>
        /// Deletes the header row on the shared connection and then calls each item's hash
        /// controller Update on that same connection. The items in memory stay in Itens.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL _bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand _command = new NpgsqlCommand(@"  DELETE FROM transferencia_saida 
                        WHERE id_transferencia_saida = @id_transferencia_saida;");

            _command.Parameters.Add("@id_transferencia_saida", NpgsqlDbType.Bigint).Value = this._id;

            try
            {
                _bd.ExecutaQuery(_command);

                foreach (var _item in Itens)
                    _item.GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Match function for SincronizarLista: two entries are the same item when their ids are
        /// equal. Unsaved items (id 0) all match the first id-0 entry in pList.
        /// </summary>
        IDataTreatment FindItem(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate (IDataTreatment it)
            {
                return ((ClsTransferenciaSaidaItem)it).GetId() == ((ClsTransferenciaSaidaItem)pObject).GetId();
            });
        }

        /// <summary>
        /// A missing store is reported at once on the caller's thread. Otherwise Transmitir runs on
        /// a new thread stored in tTransferencia, so CancelarTransmissao can abort it.
        /// </summary>
        public void TransmitirAsync(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {
            if (this._loja is null)
            {
                pOnStatusChanged("Loja não informada.", true, false);
            }
            else if (this._loja != null)
            {
                ParameterizedThreadStart _task = new ParameterizedThreadStart(Transmitir);
                this.tTransferencia = new Thread(_task);
                tTransferencia.Start(pOnStatusChanged);
            }
        }

        /// <summary>
        /// Worker entry point. It opens a fresh network connection for the local database and
        /// passes null as the destination connection, so Transmitir opens the store connection and
        /// owns the remote transaction. The local connection is closed even if Transmitir throws.
        /// </summary>
        void Transmitir(object pParameter)
        {
            NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionEmRede();
            try
            {
                connection.Open();

                this.Transmitir((EventStatusTransferenciaTransmissaoChanged)pParameter, connection, null);
            }
            finally
            {
                if (connection.State != ConnectionState.Closed)
                    connection.Close();
            }
        }

        /// <summary>
        /// Sends this transfer to the destination store and records the result locally. _loja must
        /// not be null, because Inativo is read from it. TransmitirAsync checks this, and direct
        /// callers must check it themselves.
        /// </summary>
        public void Transmitir(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged, NpgsqlConnection pConnectionOrigem, NpgsqlConnection pConnectionDestino)
        {
            this._onStatusChanged = pOnStatusChanged;

            // Items with id 0 are refused because the destination row links to saved local data.
            if (Itens.Any(it => it.GetId() == 0))
            {
                this._onStatusChanged("Operação cancelada. A transferência possui itens não salvos.", true, true);
            }
            else if (_loja.Inativo)
            {
                this._onStatusChanged("Não é permitido fazer uma transferência para uma loja inativa.", true, true);
            }
            else
            {
                try
                {
                    this._onStatusChanged("Realizando conexão com loja.", false, false);

                    // Efetua a conexao na loja
                    if (pConnectionDestino == null)
                    {
                        this._conexao = this._loja.GetNewConnection();
                        this._conexao.Open();
                    }
                    else
                    {
                        this._conexao = pConnectionDestino;
                    }

                    this._onStatusChanged("Conexão com loja estabelecida.", false, false);
                }
                catch (ThreadAbortException)
                {
                    return;
                }
                catch (Exception)
                {
                    this._onStatusChanged("Houve um erro ao tentar conectar na loja.", true, true);

                    // Only a connection opened here is closed. A connection passed in belongs to
                    // the caller.
                    if (pConnectionDestino == null)
                    {
                        if (this._conexao != null && this._conexao.State != ConnectionState.Closed && this._conexao.State != ConnectionState.Broken)
                            this._conexao.Close();
                    }

                    this._onStatusChanged = null;

                    return;
                }

                bool _saveSucesso = false;
                try
                {
                    this._onStatusChanged("Enviando transferência.", false, false);

                    // The clone is sent as EmDigitacao, so the destination row gets NULL
                    // transmission and transferido. Saving the clone as destination links it to
                    // this object's id and leaves this object's id unchanged. The transaction is
                    // local only when the store connection was opened here.
                    ClsTransferenciaSaidaFull _transferenciaClone = this.Clone();
                    _transferenciaClone.Status = EnumTransferenciaSaidaStatus.EmDigitacao;

                    _transferenciaClone.Save(out _saveSucesso, true, this._conexao, pConnectionDestino == null);
                }
                catch (ThreadAbortException)
                {
                    return;
                }
                catch (ExcTransferenciaSaidaItemSave _exc)
                {
                    this._onStatusChanged(string.Format("Houve um erro ao tentar efetuar transferência para loja.\nMensagem: Erro ao tentar transmitir o produto \"{0} - {1}\". Confira se este produto está cadastrado na loja de destino.", _exc.Item.CodigoProduto, _exc.Item.DescricaoProduto), true, true);
                }
                catch (Exception exc)
                {
                    this._onStatusChanged("Houve um erro ao tentar efetuar transferência para loja.\nMensagem: " + exc.Message + ".", true, true);
                    ClsErrosLog.RegistrarErro(exc.Message, "ClsTransferenciaSaidaFull.Transmitir");
                }

                // Atualizando status e status da consulta
                finally
                {
                    if (_saveSucesso)
                    {
                        EnumTransferenciaSaidaStatus statusAnterior = this.Status;
                        try
                        {
                            // Atualiza a transferencia no remetente
                            this.Status = EnumTransferenciaSaidaStatus.Transmitida;
                            this.Update(this, pConnectionOrigem);

                            this._onStatusChanged("Transferência enviada.", true, false);
                        }
                        catch (Exception exc)
                        {
                            // A transferencia foi transmitida, msa houve erro ao atualizar o status e status da consulta
                            this.Status = statusAnterior;

                            this._onStatusChanged("Transferência enviada, porém houve um erro ao atualizar transferência local. " + exc.Message, true, true);
                            ClsErrosLog.RegistrarErro(exc.Message, "ClsTransferenciaSaidaFull.Transmitir - Atualizando transferência local");
                        }
                    }
                    else
                    {
                        // Retorna a um estado desconhecido
                        EnumTransferenciaSaidaStatus statusAnterior = this.Status;
                        try
                        {
                            this.Status = EnumTransferenciaSaidaStatus.NaoConsultado;
                            this.Update(this, pConnectionOrigem);

                            this._onStatusChanged("Transferência não confirmada.", true, false);
                        }
                        catch (Exception exc)
                        {
                            this.Status = statusAnterior;

                            this._onStatusChanged("Erro ao atualizar o status da transferência local. " + exc.Message, true, true);
                            ClsErrosLog.RegistrarErro(exc.Message, "ClsTransferenciaSaidaFull.Transmitir - Atualizando status transferência local");
                        }
                    }

                    // Only the connection opened by this method is closed here.
                    if (pConnectionDestino == null)
                    {
                        if (this._conexao != null && this._conexao.State != ConnectionState.Closed && this._conexao.State != ConnectionState.Broken)
                            this._conexao.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same dispatch as TransmitirAsync, but the thread runs ConfirmarTransferencia.
        /// </summary>
        public void ConfirmarTransferenciaAsync(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {
            if (this._loja is null)
            {
                pOnStatusChanged("Loja não informada.", true, false);
            }
            else if (this._loja != null)
            {
                ParameterizedThreadStart _task = new ParameterizedThreadStart(ConfirmarTransferencia);
                this.tTransferencia = new Thread(_task);
                tTransferencia.Start(pOnStatusChanged);
            }
        }

        void ConfirmarTransferencia(object pParameter)
        {
            this.ConfirmarTransferencia((EventStatusTransferenciaTransmissaoChanged)pParameter);
        }

        /// <summary>
        /// Accepts a transfer requested by another store. It stamps the transmission time on the
        /// other store's copy, then marks the local row Transmitida. The status guard throws before
        /// any connection is opened, including on the worker thread.
        /// </summary>
        public void ConfirmarTransferencia(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {
            if (this.Status != EnumTransferenciaSaidaStatus.PedidoDeOutraLoja) throw new Exception("A transferência não é um pedido de outra loja ou já foi confirmada.");

            this._onStatusChanged = pOnStatusChanged;
            try
            {
                this._onStatusChanged("Realizando conexão com loja.", false, false);

                // Efetua a conexao na loja
                this._conexao = this._loja.GetNewConnection();
                this._conexao.Open();

                this._onStatusChanged("Conexão com loja estabelecida.", false, false);
            }
            catch (ThreadAbortException)
            {
                return;
            }
            catch (Exception)
            {
                this._onStatusChanged("Houve um erro ao tentar conectar na loja.", true, true);

                if (this._conexao != null && this._conexao.State != ConnectionState.Closed && this._conexao.State != ConnectionState.Broken)
                    this._conexao.Close();

                this._onStatusChanged = null;

                return;
            }

            try
            {
                this._onStatusChanged("Confirmando transferência.", false, false);

                // A clone carries the origin id and the current time to
                // UpdateConfirmacaoTransferencia, which updates the rows at the other store whose
                // origin id equals this transfer's id. This object's own
                // IdTransferenciaSaidaOrigem and DataHoraTransmissao stay unchanged.
                ClsTransferenciaSaidaFull _transferenciaClone = this.Clone();

                _transferenciaClone.IdTransferenciaSaidaOrigem = GetId();
                _transferenciaClone.DataHoraTransmissao = DateTime.Now;

                _transferenciaClone.UpdateConfirmacaoTransferencia(this._conexao);

                // The local status changes only after the remote update succeeded. Update(this,
                // null) then saves it on the shared connection in its own transaction.
                Status = EnumTransferenciaSaidaStatus.Transmitida;

                Update(this, null);

                this._onStatusChanged("Confirmação enviada.", true, false);
            }
            catch (ThreadAbortException)
            {
                return;
            }
            catch(ExcTransferenciaSaidaItemSave _exc)
            {
                this._onStatusChanged(string.Format("Houve um erro ao tentar efetuar confirmação de transferência para loja.\nMensagem: Erro ao tentar transmitir o produto \"{0} - {1}\". Confira se este produto está cadastrado na loja de destino.", _exc.Item.CodigoProduto, _exc.Item.DescricaoProduto), true, true);
                this._onStatusChanged = null;
            }
            catch (Exception)
            {
                this._onStatusChanged("Houve um erro ao tentar efetuar confirmação de transferência para loja.", true, true);
                this._onStatusChanged = null;
            }
            finally
            {
                // The store connection is always opened by this method, so it is always closed
                // here.
                if (this._conexao != null && this._conexao.State != ConnectionState.Closed && this._conexao.State != ConnectionState.Broken)
                    this._conexao.Close();
            }
        }

        /// <summary>
        /// Aborts the running worker thread, closes the store connection, and sends a final
        /// error-flagged "cancelled" message before clearing the callback. tTransferencia must
        /// already hold a thread started by one of the Async methods.
        /// </summary>
        public void CancelarTransmissao()
        {
            this.tTransferencia.Abort();

            if (_conexao != null && _conexao.State != ConnectionState.Closed && _conexao.State != ConnectionState.Broken)
                _conexao.Close();

            if (_onStatusChanged != null)
                this._onStatusChanged("Transmissão cancelada.", true, true);

            this._onStatusChanged = null;
        }

        public Thread GetThread()
        {
            return this.tTransferencia;
        }

        /// <summary>
        /// Writes the transfer to a text file named with the current time, for example
        /// "transferencia 05032024143015.TXT". If the transfer was still EmDigitacao, it is then
        /// stored as SaidaViaArquivo. On any failure the earlier status is restored before the
        /// exception is rethrown.
        /// </summary>
        public void GerarArquivo(string pSelectedPath)
        {
            if (String.IsNullOrWhiteSpace(Cnpj)) throw new Exception("CNPJ do destinatário não informado.");

            EnumTransferenciaSaidaStatus _status = Status;
            try
            {
                if (Status == EnumTransferenciaSaidaStatus.EmDigitacao)
                    Status = EnumTransferenciaSaidaStatus.SaidaViaArquivo;

                TextWriter writer = null;
                // The pattern "ddMMyyyyHHmmss" always gives 14 digits, which keeps the header
                // fields at the fixed offsets that LeituraArquivo reads.
                string vNome = pSelectedPath + "\\transferencia " + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".TXT";
                File.Create(vNome).Close();
                writer = File.AppendText(vNome);
                writer.Flush();
                // Fixed-width header: the id padded to 19 digits (42 becomes 0000000000000000042),
                // this company's CNPJ, the exit time, the transmission time, and the destination
                // CNPJ without its mask. LeituraArquivo reads these at offsets 0, 19, 33, 47 and
                // 61, which assumes 14-character CNPJs.
                writer.WriteLine(this._id.ToString("0000000000000000000") + ClsDadosEmpresa.GetInstancia().CNPJ + this.DataHoraSaida.ToString("ddMMyyyyHHmmss") + this.DataHoraTransmissao.ToString("ddMMyyyyHHmmss") + ClsStatica.RemoverMascaraCpfCnpj(this.Cnpj));

                // Each item takes two lines: the product's CodigoSinc, then its quantity.
                foreach (ClsTransferenciaSaidaItem _item in this.Itens)
                {
                    writer.WriteLine(_item.GetProduto().CodigoSinc);
                    writer.WriteLine(_item.Qtd.ToString());
                }

                // The empty line ends the item section, and everything after it is the note text.
                writer.WriteLine("");
                writer.Write(this.Obs);

                writer.Close();

                // The id check runs after the file has already been written. When it throws, the
                // catch only restores the status.
                if (_status == EnumTransferenciaSaidaStatus.EmDigitacao)
                {
                    if (this._id == 0) throw new Exception("Transferência ainda não foi salva.");

                    this.Update(this, null);
                }
            }
            catch
            {
                Status = _status;
                throw;
            }
        }

        public void Impressao()
        {
            new FrmImpressaoTransferencia(this).ShowDialog();
        }

        /// <summary>
        /// Same dispatch as TransmitirAsync, but the thread runs ConsultarStatus.
        /// </summary>
        public void ConsultarStatusAsync(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {
            if (this._loja is null)
            {
                pOnStatusChanged("Loja não informada.", true, false);
            }
            else if (this._loja != null)
            {
                ParameterizedThreadStart _task = new ParameterizedThreadStart(ConsultarStatus);
                this.tTransferencia = new Thread(_task);
                tTransferencia.Start(pOnStatusChanged);
            }
        }

        void ConsultarStatus(object pParameter)
        {
            this.ConsultarStatus((EventStatusTransferenciaTransmissaoChanged)pParameter);
        }

        /// <summary>
        /// Asks the destination store whether it holds a copy of this transfer and writes the
        /// answer to the local row.
        /// </summary>
        public void ConsultarStatus(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {
            this._onStatusChanged = pOnStatusChanged;

            try
            {
                this._onStatusChanged("Realizando conexão com loja.", false, false);

                // Efetua a conexao na loja
                this._conexao = this._loja.GetNewConnection();
                this._conexao.Open();

                this._onStatusChanged("Conexão com loja estabelecida.", false, false);
            }
            catch (ThreadAbortException)
            {
                return;
            }
            catch (Exception)
            {
                this._onStatusChanged("Houve um erro ao tentar conectar na loja.", true, true);

                if (this._conexao != null && this._conexao.State != ConnectionState.Closed && this._conexao.State != ConnectionState.Broken)
                    this._conexao.Close();

                this._onStatusChanged = null;

                return;
            }

            // The copy is found by this transfer's id together with CnpjOrigem, matching the link
            // that Save writes on the destination side.
            var _command = new NpgsqlCommand(@"
                    SELECT EXISTS
                    (
                        SELECT 
                            id_transferencia_saida 
                        FROM 
                            transferencia_saida 
                        WHERE 
                            id_transferencia_saida_origem = @id_transferencia_saida_origem
                            AND cnpj_origem = @cnpj_origem
                    );
                ", this._conexao);

            _command.Parameters.AddWithValue("@id_transferencia_saida_origem", GetId());
            _command.Parameters.AddWithValue("@cnpj_origem", CnpjOrigem);

            try
            {
                this._onStatusChanged("Consultando Status", false, false);

                var _sucesso = (bool)_command.ExecuteScalar();
                // A found copy means Transmitida. Otherwise the transfer goes back to EmDigitacao,
                // so it can be sent again.
                this.Status = _sucesso ? EnumTransferenciaSaidaStatus.Transmitida : EnumTransferenciaSaidaStatus.EmDigitacao;

                if (this.Status == EnumTransferenciaSaidaStatus.Transmitida)
                {
                    string _msg = "Status: Encontrada uma transferência com mesmo CÓDIGO e CNPJ de origem para o destino selecionado.";

                    this._onStatusChanged(_msg, false, false);
                    ClsErrosLog.RegistrarErro(_msg, "FrmProdutoBusca.FiltrarDefault");
                }
                else
                    this._onStatusChanged("Status: " + this.StatusDisplay, false, false);

                // The local row is updated on a separate new network connection, so the store
                // connection in _conexao is not used for local writes. Update opens no transaction
                // when a connection is passed.
                using (var _conexao = ClsBDPostgreSQL.GetNewConnectionEmRede())
                {
                    try
                    {
                        _conexao.Open();
                        this.Update(this, _conexao);
                    }
                    finally
                    {
                        if (_conexao.State != ConnectionState.Closed)
                            _conexao.Close();
                    }
                }

                this._onStatusChanged("Consulta finalizada.", true, false);
            }
            catch (Exception exc)
            {
                this._onStatusChanged("Houve um erro ao tentar consultar o Status em outra loja.\nErro: " + exc.Message, true, true);
            }
            finally
            {
                // Reached only after a successful connect, because connection failures return
                // earlier, so _conexao is non-null here.
                if (this._conexao.State != ConnectionState.Closed)
                    this._conexao.Close();
            }
        }

        /// <summary>
        /// Builds the full object from a header and loads its items in item-id order. For each row
        /// it looks up the product by id and rounds the quantity to that product's unit decimals.
        /// With pConnection null, the command has no connection of its own and
        /// ExecutaQueryComLeitura runs it.
        /// </summary>
        public static ClsTransferenciaSaidaFull Get(ClsTransferenciaSaida pTransferenciaSaida, NpgsqlConnection pConnection = null)
        {
            ClsTransferenciaSaidaFull _retorno = new ClsTransferenciaSaidaFull(pTransferenciaSaida.GetId(),
                                                                               pTransferenciaSaida.DataHoraSaida,
                                                                               pTransferenciaSaida.DataHoraTransmissao,
                                                                               pTransferenciaSaida.DataHoraConfirmacaoRecebimento,
                                                                               pTransferenciaSaida.Status,
                                                                               pTransferenciaSaida.Obs,
                                                                               pTransferenciaSaida.Loja,
                                                                               pTransferenciaSaida.Cnpj,
                                                                               new List<ClsTransferenciaSaidaItem>(),
                                                                               pTransferenciaSaida.DataHoraRecebimentoDestinatario,
                                                                               pTransferenciaSaida.CnpjOrigem,
                                                                               pTransferenciaSaida.IdTransferenciaSaidaOrigem,
                                                                               pTransferenciaSaida.PedidoTransferencia,
                                                                               pTransferenciaSaida.EnvioConfirmado);

            NpgsqlCommand _command = new NpgsqlCommand(@"SELECT 
                        id_transferencia_saida_item,
                        id_produto,
                        qtd

                    FROM transferencia_saida_item 
                    WHERE id_transferencia_saida = @id_transferencia_saida 
        
                    ORDER BY id_transferencia_saida_item ASC;");

            _command.Parameters.Add("@id_transferencia_saida", NpgsqlDbType.Bigint).Value = pTransferenciaSaida.GetId();
            _command.Connection = pConnection;

            NpgsqlDataReader _dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(_command);

            while (_dr.Read())
            {
                ClsProduto _produto = ClsProduto.GetById(_dr.GetInt64(_dr.GetOrdinal("id_produto")));

                _retorno.Itens.Add(new ClsTransferenciaSaidaItem(_dr.GetInt64(_dr.GetOrdinal("id_transferencia_saida_item")),
                                                                 _retorno,
                                                                 _produto,
                                                                 new ClsDecimal(_dr.GetDecimal(_dr.GetOrdinal("qtd")), _produto.Unidade.NumeroCasasDecimais)));
            }

            _dr.Close();

            return _retorno;
        }

        /// <summary>
        /// Rebuilds a received transfer from a file written by GerarArquivo. The result has status
        /// SaidaViaArquivo, no store, unsaved items (id 0), and the sender's id as its own id.
        /// </summary>
        public static ClsTransferenciaSaidaFull LeituraArquivo(string pArquivo)
        {
            string _la;
            int _i = 0;
            bool _bProd = false;
            string _codProd = null;

            ClsTransferenciaSaidaFull retorno = new ClsTransferenciaSaidaFull(0, DateTime.Now, DateTime.Now, DateTime.Now, EnumTransferenciaSaidaStatus.SaidaViaArquivo, null, null, null, new List<ClsTransferenciaSaidaItem>(), DateTime.MinValue, null, 0, null, null);

            using (StreamReader _oRead = new StreamReader(pArquivo))
            {
                while ((_la = _oRead.ReadLine()) != null)
                {
                    // The first line is the header. Its destination CNPJ must equal this company's
                    // CNPJ, or the whole file is refused.
                    if (_i == 0) // Cabeçario
                    {
                        ClsCNPJ _destino = new ClsCNPJ(_la.Substring(61, 14));

                        if (!_destino.Equals(ClsDadosEmpresa.GetInstancia().GetCNPJ())) throw new Exception("Arquivo de transferência feita para outro destinatário:\nCNPJ: " + _destino.CNPJFormatado);

                        // The sender's id becomes this object's id, so a later Save as destination
                        // stores it as id_transferencia_saida_origem.
                        retorno.SetId(long.Parse(_la.Substring(0, 19)));
                        retorno.CnpjOrigem = _la.Substring(19, 14);
                        retorno.DataHoraSaida = DateTime.ParseExact(_la.Substring(33, 14), "ddMMyyyyHHmmss", null);
                        retorno.DataHoraTransmissao = DateTime.ParseExact(_la.Substring(47, 14), "ddMMyyyyHHmmss", null);
                    }
                    else
                    {
                        // The first empty line ends the items. The rest of the file is read below
                        // as the note text.
                        if (_la.Length == 0) // Obs
                            break;

                        // Item lines alternate between code and quantity. For example, the lines
                        // "123" then "2.5" add product 123 with quantity 2.5, rounded to the
                        // unit's decimals. A trailing code with no quantity line is dropped.
                        if (!_bProd)
                        {
                            _codProd = _la;
                            _bProd = true;
                        }
                        else
                        {
                            ClsProduto _produto = ClsProduto.GetByCodigoSinc(_codProd);
                            retorno.Itens.Add(new ClsTransferenciaSaidaItem(0, retorno, _produto, new ClsDecimal(decimal.Parse(_la), _produto.Unidade.NumeroCasasDecimais)));
                            _bProd = false;
                        }
                    }

                    _i++;
                }

                // Returns whatever follows the empty separator, or an empty string when the note
                // was null or empty when the file was written.
                retorno.Obs = _oRead.ReadToEnd();
            }

            return retorno;
        }

        #region Implementações INFeOrigem
        /// <summary>
        /// Fixed answers for NF-e generation: the origin is always a transfer and always has a
        /// recipient, and no additional information or tax-total source is added.
        /// </summary>
        public EnumTipoOrigemNFe TipoOrigemNFe { get { return EnumTipoOrigemNFe.Transferencia; } }
        public bool TemDestinatario { get { return true; } }
        public string DescricaoOrigem { get { return ClsStatica.ClsEnums.ObterDescricao(EnumTipoOrigemNFe.Transferencia); } }
        /// <summary>
        /// Links the NF-e to this transfer through the id_transferencia_saida column and the
        /// current id.
        /// </summary>
        public GarriLor.ClsNFeFrameworkColumnDB GetColumnDB()
        {
            return new GarriLor.ClsNFeFrameworkColumnDB("id_transferencia_saida", NpgsqlDbType.Bigint, DescricaoOrigem, GetId(), true);
        }
        public string InformacoesAdicionaisForaDoXML { get { return ""; } }
        public string FonteValorTotalTributos { get { return ""; } }
        public DateTime DataHoraTransferencia { get { return DataHoraSaida; } }
        public string StatusTransferencia { get { return StatusDisplay; } }
        public bool IsPedidoTransferencia { get { return this.PedidoTransferencia != null; } }
        #endregion

        #region Implementações IImpressaoTransferencia

        /// <summary>
        /// A new list of the same item objects, converted to the print item interface.
        /// </summary>
        List<IImpressaoTransferenciaItem> IImpressaoTransferencia.Itens => new List<IImpressaoTransferenciaItem>(Itens);

        /// <summary>
        /// For received transfers (origin id not 0), the origin is the store's description, or
        /// CnpjOrigem when no store is set. For local transfers, the origin is this company's
        /// store.
        /// </summary>
        public string LojaOrigem
        {
            get
            {
                if (IdTransferenciaSaidaOrigem != 0)
                    return this.Loja != null ? Loja.Descricao : CnpjOrigem;
                else
                    return ClsDadosEmpresa.GetInstancia().DescricaoLoja;
            }
        }

        /// <summary>
        /// A received copy may have no transmission time but does have a receipt time, so either
        /// counts as the origin's send time.
        /// </summary>
        public bool TemDataHoraTransmissaoOrigem { get { return TemDataHoraTransmissao || TemDataHoraRecebimentoDestinatario; } }

        /// <summary>
        /// Prefers the transmission time, then the receipt time, and returns DateTime.MinValue when
        /// neither is set.
        /// </summary>
        public DateTime DataHoraTransmissaoOrigem
        {
            get
            {
                if (TemDataHoraTransmissao)
                    return DataHoraTransmissao;

                if (TemDataHoraRecebimentoDestinatario)
                    return DataHoraRecebimentoDestinatario;

                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Mirrors LojaOrigem: local transfers show the destination store or its CNPJ, and received
        /// ones show this company's store.
        /// </summary>
        public string LojaDestino
        {
            get
            {
                if (IdTransferenciaSaidaOrigem == 0)
                    return Loja == null ? Cnpj : Loja.Descricao;
                else
                    return ClsDadosEmpresa.GetInstancia().DescricaoLoja;
            }
        }

        /// <summary>
        /// Exposes the base confirmation flag and time under the print interface's destination
        /// names.
        /// </summary>
        public bool TemDataHoraConfirmacaoRecebimentoDestinatario { get => TemDataHoraConfirmacaoRecebimento; }

        public DateTime DataHoraConfirmacaoRecebimentoDestinatario { get => DataHoraConfirmacaoRecebimento; }

        #endregion
    }
}
