/*
 * Marks a transfer as receipt-confirmed in two databases: a store connection and the origin
 * connection. TransmitirAsync starts a worker thread that opens a new network connection as the
 * origin. ConfirmarRecebimento then checks the status, opens a connection to the store in Loja
 * unless one is supplied, updates a clone there, and after that updates the wrapped transfer at
 * the origin. Messages go to the callback kept in _onStatusChanged, which CancelarTransmissao also
 * uses after aborting the thread and closing the store connection.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Estoque.Transferencia.Saida;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Estoque.Transferencia.Recebimento
{
    public class ClsTransferenciaRecebimento : ITransferencia
    {
        private ClsTransferenciaSaida _transferencia;
        public Thread tTransferencia;
        private EventStatusTransferenciaTransmissaoChanged _onStatusChanged;
        private ClsDadosEmpresaLoja _loja;

        public ClsTransferenciaSaida Transferencia { get => _transferencia; set => _transferencia = value; }
        public ClsDadosEmpresaLoja Loja { get => _loja; set => _loja = value; }

        /// <summary>
        /// Returns the items only when the wrapped transfer's runtime type is exactly
        /// ClsTransferenciaSaidaFull, because GetType is compared directly. Any other type, a
        /// subclass included, yields null.
        /// </summary>
        public List<ClsTransferenciaSaidaItem> Itens { get => (this.Transferencia.GetType() == typeof(ClsTransferenciaSaidaFull))? (((ClsTransferenciaSaidaFull)_transferencia).Itens):null; }
        public long Codigo { get => _transferencia.Codigo; }
        public DateTime DataHoraSaida { get => _transferencia.DataHoraSaida; }
        public DateTime DataHoraTransmissao { get => _transferencia.DataHoraTransmissao; }
        public DateTime DataHoraConfirmacaoRecebimento { get => _transferencia.DataHoraConfirmacaoRecebimento; }
        public EnumTransferenciaSaidaStatus Status { get => _transferencia.Status; }
        public String Obs { get => _transferencia.Obs; }
        public string DescricaoLoja { get => (this._transferencia.Loja != null)?this._transferencia.Loja.Descricao:""; }
        public String Cnpj { get => _transferencia.Cnpj; }
        /// <summary>
        /// True when the wrapped transfer has no Loja.
        /// </summary>
        public Boolean TemCnpj { get => this._transferencia.Loja == null; }
        public DateTime DataHoraRecebimentoDestinatario { get => _transferencia.DataHoraRecebimentoDestinatario; }
        public string CnpjOrigem { get => this._transferencia.CnpjOrigem; }

        private NpgsqlConnection _conexao = null;

        public ClsTransferenciaRecebimento(ClsTransferenciaSaida pTransferencia)
        {
            this._transferencia = pTransferencia;
        }

        public void Impressao()
        {
            if(this.Transferencia.GetType() == typeof(ClsTransferenciaSaidaFull))
                ((ClsTransferenciaSaidaFull)this.Transferencia).Impressao();
        }

        public Thread GetThread()
        {
            return this.tTransferencia;
        }

        /// <summary>
        /// The callback is passed as the thread's start argument and cast back in the private
        /// ConfirmarRecebimento. tTransferencia stays null until this runs, so GetThread can return
        /// null.
        /// </summary>
        public void TransmitirAsync(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {
            ParameterizedThreadStart start = new ParameterizedThreadStart(this.ConfirmarRecebimento);
            this.tTransferencia = new Thread(start);
            this.tTransferencia.Start(pOnStatusChanged);            
        }

        /// <summary>
        /// Worker entry point. It opens its own connection as the origin side, passes null as the
        /// destination so the store connection is opened from Loja, and asks the updates to control
        /// their transactions. The finally block closes the origin connection whatever the outcome.
        /// </summary>
        private void ConfirmarRecebimento(Object pParameter)
        {
            NpgsqlConnection newConn = ClsBDPostgreSQL.GetNewConnectionEmRede();
            try
            {
                newConn.Open();
                this.ConfirmarRecebimento((EventStatusTransferenciaTransmissaoChanged)pParameter, newConn, null, true);
            }

            finally
            {
                if (newConn.State != System.Data.ConnectionState.Closed)
                    newConn.Close();
            }
        }        

        public void ConfirmarRecebimento(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged, NpgsqlConnection pConnectionOrigem, NpgsqlConnection pConnectionDestino, bool pControlarTransacao)
        {
            this._onStatusChanged = pOnStatusChanged;

            // A transfer already confirmed, or one still in Transmitida status, ends at once with
            // a final error message, and no connection is opened.
            if (this._transferencia.Status == EnumTransferenciaSaidaStatus.RecebimentoConfirmado)
            {
                this._onStatusChanged("Recebimento já confirmado.", true, true);
                return;
            }
            else if (this._transferencia.Status == EnumTransferenciaSaidaStatus.Transmitida)
            {
                this._onStatusChanged("A saída da transferência não pode ser confirmada.", true, true);
                return;
            }

            try
            {
                this._onStatusChanged("Realizando conexão com loja.", false, false);

                // A supplied destination connection is used as it is and is never closed here.
                // Otherwise one is opened from _loja, which must be set; a null Loja raises an
                // exception that the catch below reports as a connection error.
                if (pConnectionDestino == null)
                {
                    _conexao = this._loja.GetNewConnection();
                    this._conexao.Open();
                }
                else
                {
                    _conexao = pConnectionDestino;
                }

                this._onStatusChanged("Conexão com loja estabelecida.", false, false);
            }
            catch (Exception)
            {
                this._onStatusChanged("Houve um erro ao tentar conectar na loja.", true, true);

                // Only a connection opened by this method is closed, and connections in the Closed
                // or Broken state are left alone.
                if (pConnectionDestino == null)
                {
                    if(this._conexao != null)
                        if(this._conexao.State != System.Data.ConnectionState.Closed)
                            if(this._conexao.State != System.Data.ConnectionState.Broken)
                                this._conexao.Close();
                }

                // Clearing the callback keeps a later CancelarTransmissao from reporting on this
                // run.
                this._onStatusChanged = null;

                return;
            }

            try
            {
                this._onStatusChanged("Enviando confirmação de recebimento.", false, false);

                // The store side is updated first, on a clone, with false as the first argument.
                // The local transfer's status is changed, its own id stored in
                // IdTransferenciaSaidaOrigem and its update run only after that call returns, so a
                // failure at the store leaves the origin untouched. A transfer that is not a
                // ClsTransferenciaSaidaFull fails the cast here and ends in the general catch.
                ClsTransferenciaSaidaFull transferenciaAtualiza = ((ClsTransferenciaSaidaFull)this.Transferencia).Clone();
                transferenciaAtualiza.Status = EnumTransferenciaSaidaStatus.RecebimentoConfirmado;
                transferenciaAtualiza.UpdateConfirmacaoRecebimento(false, transferenciaAtualiza, this._conexao, pControlarTransacao);

                ((ClsTransferenciaSaidaFull)this.Transferencia).Status = EnumTransferenciaSaidaStatus.RecebimentoConfirmado;
                ((ClsTransferenciaSaidaFull)this.Transferencia).IdTransferenciaSaidaOrigem = ((ClsTransferenciaSaidaFull)this.Transferencia).GetId();
                ((ClsTransferenciaSaidaFull)this.Transferencia).UpdateConfirmacaoRecebimento(true, ((ClsTransferenciaSaidaFull)this.Transferencia), pConnectionOrigem, pControlarTransacao);

                this._onStatusChanged("Confirmação de recebimento enviada.", true, false);
            }
            catch(ExcTransferenciaNaoEncontrada)
            {
                // ExcTransferenciaNaoEncontrada gets a message asking the user to check the target
                // store, any other exception gets a generic message, and both handlers clear the
                // callback.
                this._onStatusChanged("Houve um erro ao tentar efetuar transferência para loja.\nMensagem: Transferência não encontrada. Confira se a confirmação está sendo enviada para a loja correta.", true, true);
                this._onStatusChanged = null;
            }
            catch
            {
                this._onStatusChanged("Houve um erro ao tentar efetuar transferência para loja.", true, true);
                this._onStatusChanged = null;
            }
            finally
            {
                // As in the connection step, only a store connection opened here is closed.
                if (pConnectionDestino == null)
                {
                    if (this._conexao != null)
                        if (this._conexao.State != System.Data.ConnectionState.Closed)
                            if (this._conexao.State != System.Data.ConnectionState.Broken)
                                this._conexao.Close();
                }
            }
        }

        public void CancelarTransmissao()
        {
            // Aborts the worker first, then closes the store connection if it is still open. It
            // then sends one final cancel message and clears the callback, so nothing more is
            // reported through it.
            this.tTransferencia.Abort();
            
            if (this._conexao != null)
                if (this._conexao.State != System.Data.ConnectionState.Closed)
                    if (this._conexao.State != System.Data.ConnectionState.Broken)
                        this._conexao.Close();

            if (this._onStatusChanged != null)
                this._onStatusChanged("Transmissão cancelada.", true, true);

            this._onStatusChanged = null;
        }
    }
}
