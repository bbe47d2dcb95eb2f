/*
 * Represents one installment of a negotiation and writes it to the negociacao_parcela table, while
 * the subclasses fix the payment form and how a due-date change reacts. NewParcela picks the
 * subclass from a FormaPagamentoVenda value, and GetStandAlone uses it to rebuild installments
 * from rows read over a caller's connection. Save and Update call Validar on the installment being
 * written, then write through the shared ClsBDPostgreSQL instance inside its transaction; Save
 * given a connection runs its command there and leaves transaction control to the caller. For
 * pre-sale owners, boleto installments also create or refresh their ClsBoletoInk before the
 * commit, and GetBoleto caches that boleto.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using QualaRio.Boleto;

using FenvoVex;

using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Boleto;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Padroes;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Negociacao.Parcela
{
    public abstract class ClsNegociacaoParcela : IDataTreatment, IImpressoNegociacaoParcela, IBoletoOrigem
    {
        #region Variaveis

        /// <summary>
        /// Row key; GetDefault passes 0, and Save replaces it with the key returned by the INSERT.
        /// </summary>
        private long _id;
        /// <summary>
        /// Negotiation this installment belongs to; NumeroParcela scans its Parcelas and Save
        /// stores its GetId as id_negociacao.
        /// </summary>
        private ClsNegociacaoFull _owner;
        /// <summary>
        /// Shared with the subclasses, whose DataVencimento setters write it; Save and Update read
        /// this field directly.
        /// </summary>
        protected DateTime _dataVencimento;        
        /// <summary>
        /// Kept unrounded: Valor rounds on read, but Save and Update bind this raw field.
        /// </summary>
        private decimal _valor;
        public ClsConfigCondicaoPagamentoFormaPagamento _condicaoPagamentoFormaPagamento;
        #endregion

        #region IDataTreatment Members

        public abstract DateTime DataVencimento { get; set; }

        #endregion

        #region Negociacao Parcela Members

        public string DataVencimentoDisplay
        {
            get { return DataVencimento.ToString("dd/MM/yyyy"); }
        }

        public decimal Valor
        {
            // Banker's rounding to two places: 10.125 becomes 10.12 and 10.135 becomes 10.14.
            get { return decimal.Round(_valor, 2, MidpointRounding.ToEven); }
            set
            {
                _valor = value;
            }
        }

        /// <summary>
        /// Recomputed on every read as 1 plus the count of other installments in the owner with an
        /// earlier due date, so equal dates share a number: due days 10, 20 and 20 of one month
        /// give 1, 2 and 2. Requires a non-null owner.
        /// </summary>
        public int NumeroParcela
        {
            get
            {
                int _item = 1;

                foreach (ClsNegociacaoParcela item in _owner.Parcelas)
                {
                    // Reference comparison, so only this instance itself is skipped.
                    if (item != this && item.DataVencimento < DataVencimento)
                        _item++;
                }

                return _item;
            }
        }
        
        public abstract FormaPagamentoVenda FormaPagamento { get; }

        public abstract string FormaPagamentoTela { get; }
        public bool IsNotaPromissoria
        {
            get
            {
                return FormaPagamento == FormaPagamentoVenda.Nota_Promissoria;
            }
        }

        public ClsConfigCondicaoPagamentoFormaPagamento CondicaoPagamentoFormaPagamento
        {
            get
            {
                return _condicaoPagamentoFormaPagamento;
            }
            set
            {
                _condicaoPagamentoFormaPagamento = value;
            }
        }

        public bool TemCondicaoPagamentoFormaPagamento
        {
            get
            {
                return CondicaoPagamentoFormaPagamento != null;
            }
        }
        #endregion

        #region Construtores

        /// <summary>
        /// Stores the arguments without checking them; Validar does the checks when saving.
        /// </summary>
        protected ClsNegociacaoParcela(long pId, ClsNegociacaoFull pOwner,
                                        DateTime pDataVencimento, decimal pValor, ClsConfigCondicaoPagamentoFormaPagamento pCondicaoPagamentoFormaPagamento)
        {
            _id = pId;
            _owner = pOwner;
            _dataVencimento = pDataVencimento;
            _valor = pValor;
            _condicaoPagamentoFormaPagamento = pCondicaoPagamentoFormaPagamento;
        }

        public abstract ClsNegociacaoParcela Clone(ClsNegociacaoFull pOwner);

        #endregion

        #region Funcoes

        public long GetId()
        {
            return _id;
        }

        public ClsNegociacaoFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Cache for GetBoleto; Save clears or replaces it, and Update reloads or clears it for
        /// pre-sale owners.
        /// </summary>
        private ClsBoletoInk _boleto = null;
        /// <summary>
        /// For boleto installments, loads the boleto through ClsBoletoInk.Get on the first call
        /// that finds the cache empty and reuses it afterwards; if Get gives null, the next call
        /// tries again.
        /// </summary>
        public ClsBoletoInk GetBoleto()
        {
            if (FormaPagamento == FormaPagamentoVenda.Boleto &&
                _boleto == null)
                _boleto = ClsBoletoInk.Get(this);

            return _boleto;
        }

        /// <summary>
        /// Checks the rounded Valor, so 0.004 rounds to 0.00 and is rejected. The due year must lie
        /// from one year before to thirty years after the current year, inclusive: in year Y, Y-1
        /// and Y+30 pass, while Y-2 and Y+31 throw.
        /// </summary>
        public void Validar()
        {
            if (Valor <= 0)
                throw new Exception("O valor das parcelas deve ser maior que zero.");

            int AnoAtual = DateTime.Today.Year;
            int AnoMinimoData = AnoAtual - 1;
            int AnoMaximoData = AnoAtual + 30;
            if (DataVencimento.Year < AnoMinimoData || DataVencimento.Year > AnoMaximoData)
                throw new Exception(string.Format("A data de vencimento da parcela é inválida ({0:dd/MM/yyyy}). Informe um ano entre {1} e {2}.", DataVencimento, AnoMinimoData, AnoMaximoData));
        }

        /// <summary>
        /// Deletes by _id right away through the shared instance, without opening a transaction or
        /// touching any boleto.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmmDel = new NpgsqlCommand(
                    @"DELETE FROM negociacao_parcela WHERE id_negociacao_parcela=@id_negociacao_parcela;");
            cmmDel.Parameters.Add("@id_negociacao_parcela", NpgsqlDbType.Integer).Value = _id;
            
            ClsBDPostgreSQL BD = ClsBDPostgreSQL.GetInstancia();
            BD.ExecutaQuery(cmmDel);
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// Always inserts a new row and overwrites _id with the generated key. With no connection,
        /// the shared instance's BeginWork, RollBack and CommitWork bracket the insert and the
        /// boleto creation; with a connection, the caller owns the transaction.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            // Runs before any transaction is opened, so an invalid installment throws without
            // BeginWork.
            Validar();

            StringBuilder sqlSave = new StringBuilder();
            sqlSave.Append("INSERT INTO negociacao_parcela(id_negociacao, data_vencimento, forma_pagamento, valor) ");
            sqlSave.Append("VALUES (@id_negociacao, @data_vencimento, @forma_pagamento, @valor) ");
            sqlSave.Append("RETURNING id_negociacao_parcela;");

            NpgsqlCommand cmmSave = new NpgsqlCommand(sqlSave.ToString());
            cmmSave.Parameters.Add("@id_negociacao", NpgsqlDbType.Integer).Value = _owner.GetId();
            cmmSave.Parameters.Add("@data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = _dataVencimento;
            cmmSave.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = FormaPagamento.ToString();
            cmmSave.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valor;

            if (pConnection == null)
                JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().BeginWork();

            try
            {
                if (pConnection == null)
                    _id = (long)JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmmSave);
                else
                {
                    cmmSave.Connection = pConnection;
                    _id = (long)cmmSave.ExecuteScalar();
                }

                // Limpar Boleto que pode já ter sido GET
                _boleto = null;

                // Pré-Venda cria o Boleto
                if (_owner.Tipo == TipoCaixa.PreVenda)
                {
                    // The boleto is written only when no connection was given or the given one
                    // targets the configured ClsConfig.BDDatabase.
                    if (FormaPagamento == FormaPagamentoVenda.Boleto)
                        if (pConnection == null || pConnection.Database == ClsConfig.BDDatabase)
                        {
                            // Built after _id holds the new key, with this installment passed as
                            // its origin.
                            _boleto = new ClsBoletoInk(this, pConnection);
                            _boleto.Save(pConnection);
                        }                                    
                }
            }
            catch
            { 
                // Rolls back only a transaction this call began; the exception is rethrown either
                // way.
                if (pConnection == null)
                    JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }

            // Reached only when no exception occurred.
            if (pConnection == null)
                JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().CommitWork();
        }

        /// <summary>
        /// Writes pParcela's owner, date, payment form and raw value over the row keyed by this
        /// instance's _id, always inside a transaction of the shared instance. Only pParcela is
        /// validated.
        /// </summary>
        public void Update(ClsNegociacaoParcela pParcela)
        {
            pParcela.Validar();

            StringBuilder sqlUpdate = new StringBuilder();
            sqlUpdate.Append("UPDATE negociacao_parcela ");
            sqlUpdate.Append("SET ");
            sqlUpdate.Append("id_negociacao=@id_negociacao, ");
            sqlUpdate.Append("data_vencimento=@data_vencimento, ");
            sqlUpdate.Append("forma_pagamento=@forma_pagamento, ");
            sqlUpdate.Append("valor=@valor ");
            sqlUpdate.Append("WHERE id_negociacao_parcela=@id_negociacao_parcela;");

            NpgsqlCommand cmmUpdate = new NpgsqlCommand(sqlUpdate.ToString());
            cmmUpdate.Parameters.Add("@id_negociacao", NpgsqlDbType.Integer).Value = pParcela._owner.GetId();
            cmmUpdate.Parameters.Add("@data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = pParcela._dataVencimento;
            cmmUpdate.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pParcela.FormaPagamento.ToString();            
            cmmUpdate.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pParcela._valor;
            cmmUpdate.Parameters.Add("@id_negociacao_parcela", NpgsqlDbType.Integer).Value = _id;

            ClsBDPostgreSQL BD = ClsBDPostgreSQL.GetInstancia();

            BD.BeginWork();
            try
            {
                BD.ExecutaQuery(cmmUpdate);

                // Pré-Venda Atualiza o Boleto
                if (pParcela._owner.Tipo == TipoCaixa.PreVenda)
                {
                    if (pParcela.FormaPagamento == FormaPagamentoVenda.Boleto)
                    {
                        // Loads the boleto stored for this row, shares it with pParcela, refills
                        // it from pParcela's data and persists it, all before the commit.
                        _boleto = ClsBoletoInk.Get(this);
                        pParcela._boleto = _boleto;
                        pParcela._boleto.CarregarDadosParcela(pParcela);
                        _boleto.Update(pParcela._boleto);
                    }
                    else // Remover Boleto
                    {
                        _boleto = null;
                    }
                }
            }
            catch
            {
                BD.RollBack();
                throw;
            }

            BD.CommitWork();
        }

        #endregion

        #region Funcoes Estaticas

        /// <summary>
        /// Promissory-note installment with id 0 and no payment condition.
        /// </summary>
        public static ClsNegociacaoParcela GetDefault(ClsNegociacaoFull pOwner, DateTime pDataVencimento, decimal pValor)
        {
            return new ClsNegociacaoParcelaNp(0, pOwner, pDataVencimento, pValor, null);
        }

        /// <summary>
        /// Comparison by due date suited to List.Sort; equal dates return 0.
        /// </summary>
        public static int Compare(ClsNegociacaoParcela pParcela1, ClsNegociacaoParcela pParcela2)
        {
            return DateTime.Compare(pParcela1.DataVencimento, pParcela2.DataVencimento);
        }

        /// <summary>
        /// Matches by GetId only, so among several unsaved installments with id 0 the first is
        /// returned; both arguments must be installments or the casts throw.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate(IDataTreatment it) { return ((ClsNegociacaoParcela)it).GetId() == ((ClsNegociacaoParcela)pObject).GetId(); });
        }

        /// <summary>
        /// Maps each known payment form to its subclass, always with no payment condition; any
        /// other value throws.
        /// </summary>
        public static ClsNegociacaoParcela NewParcela(long pId, DateTime pDataVencimento, decimal pValor, FormaPagamentoVenda pFormaPagamento, ClsNegociacaoFull pOwner)
        {
            switch (pFormaPagamento)
            {
                case FormaPagamentoVenda.Boleto:
                    return new ClsNegociacaoParcelaBoleto(pId, pOwner, pDataVencimento, pValor, null);

                case FormaPagamentoVenda.Nota_Promissoria:
                    return new ClsNegociacaoParcelaNp(pId, pOwner, pDataVencimento, pValor, null);

                case FormaPagamentoVenda.Outros:
                    return new ClsNegociacaoParcelaOutros(pId, pOwner, pDataVencimento, pValor, null);

                default:
                    throw new Exception("Forma de pagamento não identificada.");
            }
        }

        /// <summary>
        /// Reads every installment of the given negotiation over the supplied connection, with no
        /// transaction of its own; without an ORDER BY, rows come in whatever order the query
        /// returns.
        /// </summary>
        public static List<ClsNegociacaoParcela> GetStandAlone(ClsNegociacaoFull pNegociacaoStandAlone, NpgsqlConnection pConnectionStandAlone)
        {
            List<ClsNegociacaoParcela> _lista = new List<ClsNegociacaoParcela>();

            if (pNegociacaoStandAlone == null)
                throw new Exception("Negociação não informada.");

            if (pConnectionStandAlone == null)
                throw new Exception("Conexão com o banco de dados Stand Alone não informada.");

            NpgsqlCommand cmmSelect = new NpgsqlCommand(
                @"SELECT id_negociacao_parcela, data_vencimento, forma_pagamento, valor 
                    FROM negociacao_parcela
                    WHERE id_negociacao = @id_negociacao;");

            cmmSelect.Parameters.Add("@id_negociacao", NpgsqlDbType.Integer).Value = pNegociacaoStandAlone.GetId();
            cmmSelect.Connection = pConnectionStandAlone;

            NpgsqlDataReader rd = cmmSelect.ExecuteReader();

            while (rd.Read())
            {
                // Forma Pagamento
                object FormaPagamento = FenvoVex.ClsStatica.ClsEnums.Find(typeof(FormaPagamentoVenda), rd.GetString(rd.GetOrdinal("forma_pagamento")), false);
                // Stored text that ClsEnums.Find does not match becomes Outros instead of reaching
                // the throwing default branch of NewParcela.
                if (FormaPagamento == null)
                    FormaPagamento = FormaPagamentoVenda.Outros;
                
                _lista.Add(ClsNegociacaoParcela.NewParcela(rd.GetInt64(rd.GetOrdinal("id_negociacao_parcela")),
                                                           rd.GetDateTime(rd.GetOrdinal("data_vencimento")),
                                                           rd.GetDecimal(rd.GetOrdinal("valor")),
                                                           (FormaPagamentoVenda)FormaPagamento,
                                                           pNegociacaoStandAlone));
            }
            // Npgsql allows one open reader per connection, so closing it lets the caller's
            // connection run its next command.
            rd.Close();

            return _lista;
        }

        #endregion

        #region Boleto Members

        ClsClienteFull IBoletoOrigem.Cliente
        {
            get
            {
                // The boleto's client is the owner's fully loaded registered client.
                return GetOwner().GetClienteCadastradoCompleto();
            }
        }

        ColunaAdicionalBoleto IBoletoOrigem.Coluna
        {
            get
            {
                // Identifies this origin to the boleto code by the id_negociacao_parcela column.
                return ColunaAdicionalBoleto.id_negociacao_parcela;
            }
        }

        #endregion

        #region IDataTreatment Membersss

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // The cast throws InvalidCastException if pNovoObjeto is not an installment.
            Update((ClsNegociacaoParcela)pNovoObjeto);
        }
        #endregion
    }
}
