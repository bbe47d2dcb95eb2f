/*
 * Models a payment condition (description, optional down payment, installment count,
 * first-installment timing and its list of payment-method entries) and stores it in the
 * condicao_pagamento table through the shared ClsBDPostgreSQL instance. Derived properties compute
 * the installment amount, the down payment, the payment type and a one-line summary from
 * ValorNegociacao, NumeroParcelas and the payment-method list, so ValorNegociacao has to be set
 * before ValorParcela is read. Save and Update write the header row and the payment-method entries
 * inside one unit of work, rolling back and rethrowing on any failure. GetDefault builds a
 * filtered SELECT, materializes the rows, then filters by payment type, loads each entry's payment
 * methods and sorts in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalneRo.Cadastros.DescontoCondicional;
using Npgsql;
using FenvoVex;
using JalneRo.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento
{
    /// <summary>
    /// Both form-model interfaces are also implemented explicitly at the end of the class, where
    /// their Clone and Update forward to the public methods.
    /// </summary>
    public class ClsConfigCondicaoPagamento : IFrmModeloFullItem, FenvoVex.IFrmModeloBuscaItem
    {
        /// <summary>
        /// Database key; 0 until Save reads it back from the INSERT's RETURNING clause, and the
        /// WHERE key used by Update and Delete.
        /// </summary>
        private long _id;
        /// <summary>
        /// Generated by the database and read back together with _id on Save; the class exposes it
        /// read-only.
        /// </summary>
        private long _codigo;
        private String _descricao;
        private Boolean _inativo;
        private Boolean _possuiEntrada;
        private int _numeroParcelas;
        private int _diasPrimeiraParcela;
        private List<ClsConfigCondicaoPagamentoFormaPagamento> _formasPagamento = new List<ClsConfigCondicaoPagamentoFormaPagamento>();

        /// <summary>
        /// Meaningful only while _entradaManual is true; the ValorEntrada setter fills both fields
        /// together, otherwise the down payment is derived from ValorParcela.
        /// </summary>
        private decimal _valorEntrada;
        private Boolean _entradaManual = false;

        // Variáveis opcionais para primeira parcela com data fixa
        private Boolean _primeiraParcelaDiasFixa = true;
        /// <summary>
        /// Read only when _primeiraParcelaDiasFixa is false, in which case DiasPrimeiraParcela
        /// counts days from today up to this date.
        /// </summary>
        private DateTime _dataPrimeiraParcelaFixa;

        public long Codigo
        {
            get { return _codigo; }
        }
        public String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public String Display
        {
            get { return Descricao; }
        }
        /// <summary>
        /// Never persisted and null by default; ValorParcela calls .Value on it, which throws
        /// InvalidOperationException while it is null.
        /// </summary>
        public Decimal? ValorNegociacao { get; set; }
        /// <summary>
        /// Example: down payment, 3 installments, ValorNegociacao 300, 4 payment-method entries, 30
        /// fixed days gives "1 + 3x de R$75.00 - 1ª p/  30 dia(s)", with the decimal separator
        /// taken from the current culture.
        /// </summary>
        public String Resumo
        {
            get
            {
                String lRetorno = "";
                // Down payment with no installments reads as a cash sale; no down payment and no
                // installments leaves the result empty.
                if (PossuiEntrada && !(NumeroParcelas > 0))
                    lRetorno += "A vista";

                if (NumeroParcelas > 0)
                {
                    if (PossuiEntrada)
                        lRetorno += "1 + ";

                    lRetorno += NumeroParcelas.ToString() + "x";
                    if (ValorNegociacao != null)
                        lRetorno += " de R$" + ValorParcela.ToString("0.00");

                    if (DiasPrimeiraParcela > 0)
                    {
                        String lPrimeiraParcela = DiasPrimeiraParcela.ToString() + " dia(s)";
                        // For a fixed date the date text replaces the day count, but the block
                        // only runs when DiasPrimeiraParcela is positive, meaning the date is
                        // after today.
                        if (!PrimeiraParcelaDiasFixa)
                            lPrimeiraParcela = DataPrimeiraParcelaFixa.ToString("dd.MM.yyyy");

                        lRetorno += string.Format(" - 1ª p/  {0}", lPrimeiraParcela);
                    }

                }

                return lRetorno;
            }
        }
        /// <summary>
        /// With a manual down payment on an installment plan, the remainder is split over
        /// NumeroParcelas: 1000 minus 250 over 3 gives 250.00. Otherwise the whole amount is split
        /// over the payment-method entries: 100 over 3 gives 33.33. Rounding is banker's rounding
        /// to 2 places.
        /// </summary>
        public decimal ValorParcela
        {
            get
            {
                // The else branch never reads ValorEntrada, so ValorEntrada returning ValorParcela
                // cannot recurse back here.
                if (_entradaManual && TipoPagamento == EnumTipoPagamento.APrazo)
                    return Decimal.Round((ValorNegociacao.Value - ValorEntrada) / NumeroParcelas, 2, MidpointRounding.ToEven);
                else
                    return Decimal.Round(ValorNegociacao.Value / FormasPagamento.Count, 2, MidpointRounding.ToEven);
            }
        }
        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }
        public bool PossuiEntrada
        {
            get { return _possuiEntrada; }
            set { _possuiEntrada = value; }
        }
        public int NumeroParcelas
        {
            get { return _numeroParcelas; }
            set { _numeroParcelas = value; }
        }
        public int DiasPrimeiraParcela
        {
            get
            {
                // When false the stored day count is ignored and the value is recomputed from the
                // fixed date on every read, so it changes as days pass.
                if (PrimeiraParcelaDiasFixa)
                    return _diasPrimeiraParcela;
                else
                {
                    // Both dates are truncated to midnight, so TotalDays is a whole number whose
                    // string parses as an int; a date 10 days ahead gives 10, a past date a
                    // negative number.
                    return int.Parse(DataPrimeiraParcelaFixa.Date.Subtract(DateTime.Now.Date).TotalDays.ToString());
                }
            }
            set { _diasPrimeiraParcela = value; }
        }
        public List<ClsConfigCondicaoPagamentoFormaPagamento> FormasPagamento
        {
            get { return _formasPagamento; }
            set { _formasPagamento = value; }
        }
        /// <summary>
        /// Depends only on NumeroParcelas; a down payment alone still counts as AVista. GetDefault
        /// filters and sorts on this value.
        /// </summary>
        public EnumTipoPagamento TipoPagamento
        {
            get
            {
                if (NumeroParcelas > 0)
                    return EnumTipoPagamento.APrazo;
                return EnumTipoPagamento.AVista;
            }
        }
        public decimal ValorEntrada
        {
            get
            {
                // Without a down payment this is 0; in automatic mode the down payment equals one
                // share from ValorParcela, so it also needs ValorNegociacao.
                if (PossuiEntrada)
                {
                    if (_entradaManual)
                        return _valorEntrada;
                    else return ValorParcela;
                }
                return 0;
            }
            // Rejects setting an entry on a condition without one and any non-positive amount, and
            // switches the object to manual mode so ValorParcela subtracts this amount.
            set
            {
                if (!PossuiEntrada)
                    throw new Exception("Condição de pagamento não possui entrada.");
                if (value <= 0)
                    throw new Exception("Valor de entrada deve ser maior que zero.");
                _valorEntrada = value;
                _entradaManual = true;
            }
        }
        public Boolean EntradaManual
        {
            get { return _entradaManual; }
            set { _entradaManual = value; }
        }
        public bool PrimeiraParcelaDiasFixa
        {
            get { return _primeiraParcelaDiasFixa; }
            set { _primeiraParcelaDiasFixa = value; }
        }
        public DateTime DataPrimeiraParcelaFixa
        {
            get { return _dataPrimeiraParcelaFixa; }
            set { _dataPrimeiraParcelaFixa = value; }
        }

        /// <summary>
        /// The list is stored by reference, so the caller and this instance share the same List
        /// object.
        /// </summary>
        public ClsConfigCondicaoPagamento(long pId, long pCodigo, String pDescricao, bool pInativo, bool pPossuiEntrada, int pNumeroParcelas, int pDiasPrimeiraParcela, List<ClsConfigCondicaoPagamentoFormaPagamento> pFormasPagamento, bool pPrimeiraParcelaDiasOuFixa, DateTime pDataPrimeiraParcela)
        {
            this._id = pId;
            this._codigo = pCodigo;
            this._descricao = pDescricao;
            this._inativo = pInativo;
            this._possuiEntrada = pPossuiEntrada;
            this._numeroParcelas = pNumeroParcelas;
            this._diasPrimeiraParcela = pDiasPrimeiraParcela;
            this._formasPagamento = pFormasPagamento;
            this._primeiraParcelaDiasFixa = pPrimeiraParcelaDiasOuFixa;
            this._dataPrimeiraParcelaFixa = pDataPrimeiraParcela;
        }
        /// <summary>
        /// New conditions start unsaved (id and code 0), with no down payment or installments, 30
        /// fixed days and today's date as the fixed date.
        /// </summary>
        public ClsConfigCondicaoPagamento() : this(0, 0, "", false, false, 0, 30, new List<ClsConfigCondicaoPagamentoFormaPagamento>(), true, DateTime.Now.Date)
        {

        }

        /// <summary>
        /// Copies the persisted fields and rebuilds the payment-method list; ValorNegociacao,
        /// _valorEntrada and _entradaManual are not passed, so the copy starts with a null amount
        /// and automatic down payment.
        /// </summary>
        public ClsConfigCondicaoPagamento Clone()
        {
            ClsConfigCondicaoPagamento lRetorno = new ClsConfigCondicaoPagamento(this._id, this._codigo, this._descricao, this._inativo, this._possuiEntrada, this._numeroParcelas, this._diasPrimeiraParcela, new List<ClsConfigCondicaoPagamentoFormaPagamento>(), _primeiraParcelaDiasFixa, _dataPrimeiraParcelaFixa);

            if (this._formasPagamento != null)
            {
                foreach (var loFormaPagamento in _formasPagamento)
                {
                    // Each entry is recreated with the clone as its parent, so the copied entries
                    // point at the new instance, not at this one.
                    lRetorno.FormasPagamento.Add(new ClsConfigCondicaoPagamentoFormaPagamento(loFormaPagamento.GetId(),
                        lRetorno,
                        loFormaPagamento.FormaPagamento,
                        loFormaPagamento.PodeAlterar,
                        loFormaPagamento.IsEntradaOuParcela,
                        loFormaPagamento.NumeroParcela));
                }
            }

            return lRetorno;
        }

        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// Replaces the current list with what ClsConfigCondicaoPagamentoFormaPagamento.Get returns
        /// for this instance; entries only held in the old list are no longer referenced here.
        /// </summary>
        public void CarregarFormasPagamento() { this._formasPagamento = ClsConfigCondicaoPagamentoFormaPagamento.Get(this); }

        /// <summary>
        /// A fixed first-installment date in the past fails the second check, because
        /// DiasPrimeiraParcela then turns negative.
        /// </summary>
        private void Validar()
        {
            if (this.NumeroParcelas < 0)
                throw new Exception("Número de parcelas inválido.");
            if (this.DiasPrimeiraParcela < 0)
                throw new Exception("Número de dias para a primeira parcelas inválido.");
            if (!this.PossuiEntrada && this.NumeroParcelas == 0)
                throw new Exception("Informe pelo menos uma forma de pagamento.");
        }
        /// <summary>
        /// Inserts a new row, so calling it on an already saved instance adds another row and
        /// overwrites _id and _codigo with the new ones.
        /// </summary>
        public void Save()
        {
            this.Validar();
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO public.condicao_pagamento(
                    descricao,
                    inativo, 
                    possui_entrada, 
                    numero_parcelas, 
                    dias_primeira_parcela,
                    primeira_parcela_dias_fixa,
                    data_primeira_parcela
                ) VALUES (
                    @descricao,
                    @inativo, 
                    @possui_entrada, 
                    @numero_parcelas, 
                    @dias_primeira_parcela,
                    @primeira_parcela_dias_fixa,
                    @data_primeira_parcela
                )
                RETURNING 
                    id_condicao_pagamento,
                    condicao_pagamento_codigo;");

            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = this.Descricao;
            cmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.Inativo;
            cmd.Parameters.Add("@possui_entrada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.PossuiEntrada;
            cmd.Parameters.Add("@numero_parcelas", NpgsqlTypes.NpgsqlDbType.Integer).Value = this.NumeroParcelas;
            cmd.Parameters.Add("@dias_primeira_parcela", NpgsqlTypes.NpgsqlDbType.Integer).Value = this.DiasPrimeiraParcela;
            cmd.Parameters.Add("@primeira_parcela_dias_fixa", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.PrimeiraParcelaDiasFixa;
            // In fixed-days mode the date parameter is added without a value; only fixed-date mode
            // sends DataPrimeiraParcelaFixa.
            if (PrimeiraParcelaDiasFixa)
                cmd.Parameters.Add("@data_primeira_parcela", NpgsqlTypes.NpgsqlDbType.Date);
            else
                cmd.Parameters.Add("@data_primeira_parcela", NpgsqlTypes.NpgsqlDbType.Date).Value = DataPrimeiraParcelaFixa;

            try
            {
                // The insert and every entry's Save share this unit of work, so a failure in any
                // entry also undoes the header row.
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                using (dr)
                {
                    // RETURNING yields exactly one row for a single-row INSERT, which is read to
                    // fill the id and code.
                    dr.Read();
                    this._id = dr.GetInt64(dr.GetOrdinal("id_condicao_pagamento"));
                    this._codigo = dr.GetInt64(dr.GetOrdinal("condicao_pagamento_codigo"));
                }

                // Runs only after _id and _codigo are set, and on the same instance the entries
                // were built with.
                foreach (var item in FormasPagamento)
                    item.Save();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                // Rolls back and rethrows the original exception, so callers still see the failure
                // and the instance keeps the id read before it.
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }
        /// <summary>
        /// Writes the values of pCondicaoPagamento into the row whose key is this instance's id,
        /// then reconciles this instance's entries with the incoming list.
        /// </summary>
        public void Update(ClsConfigCondicaoPagamento pCondicaoPagamento)
        {
            pCondicaoPagamento.Validar();
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE condicao_pagamento SET 
                    descricao=@descricao, 
                    inativo=@inativo, 
                    possui_entrada=@possui_entrada, 
                    numero_parcelas=@numero_parcelas, 
                    dias_primeira_parcela=@dias_primeira_parcela,
                    primeira_parcela_dias_fixa=@primeira_parcela_dias_fixa,
                    data_primeira_parcela=@data_primeira_parcela
                WHERE 
                    id_condicao_pagamento=@id_condicao_pagamento;");

            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pCondicaoPagamento.Descricao;
            cmd.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCondicaoPagamento.Inativo;
            cmd.Parameters.Add("@possui_entrada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCondicaoPagamento.PossuiEntrada;
            cmd.Parameters.Add("@numero_parcelas", NpgsqlTypes.NpgsqlDbType.Integer).Value = pCondicaoPagamento.NumeroParcelas;
            cmd.Parameters.Add("@dias_primeira_parcela", NpgsqlTypes.NpgsqlDbType.Integer).Value = pCondicaoPagamento.DiasPrimeiraParcela;
            cmd.Parameters.Add("@primeira_parcela_dias_fixa", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pCondicaoPagamento.PrimeiraParcelaDiasFixa;
            if (pCondicaoPagamento.PrimeiraParcelaDiasFixa)
                cmd.Parameters.Add("@data_primeira_parcela", NpgsqlTypes.NpgsqlDbType.Date);
            else
                cmd.Parameters.Add("@data_primeira_parcela", NpgsqlTypes.NpgsqlDbType.Date).Value = pCondicaoPagamento.DataPrimeiraParcelaFixa;

            // The key comes from this instance, not from the argument, so the argument's own id is
            // never used.
            cmd.Parameters.Add("@id_condicao_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                // Entries of the two lists are paired by GetId through the delegate; matching is
                // by id only, not by reference.
                ClsStatica.SincronizarLista(this.FormasPagamento, pCondicaoPagamento.FormasPagamento,
                    delegate (List<FenvoVex.IDataTreatment> pList, FenvoVex.IDataTreatment pObject)
                    {
                        return pList.Find(it => ((ClsConfigCondicaoPagamentoFormaPagamento)it).GetId() == ((ClsConfigCondicaoPagamentoFormaPagamento)pObject).GetId() );
                    });

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }
        /// <summary>
        /// Runs on its own without BeginWork/CommitWork, unlike Save and Update, and only deletes
        /// the header row by id.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM condicao_pagamento
                WHERE id_condicao_pagamento=@id_condicao_pagamento;;");
            cmd.Parameters.Add("@id_condicao_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }
        /// <summary>
        /// pInativo is passed as the include-inactive flag: true returns inactive rows too, false
        /// hides them.
        /// </summary>
        public static List<ClsConfigCondicaoPagamento> Get(String pCodigo, String pDescricao, bool pInativo, EnumTipoPagamento? pTipoPagamento)
        {
            return GetDefault(pCodigo, pDescricao, pInativo, true, pTipoPagamento);
        }
        /// <summary>
        /// Returns only active conditions, optionally narrowed to one payment type, with their
        /// payment methods loaded.
        /// </summary>
        public static List<ClsConfigCondicaoPagamento> Get(EnumTipoPagamento? pTipoPagamento)
        {
            return GetDefault(null, null, false, true, pTipoPagamento);
        }
        /// <summary>
        /// pTipoPagamento is not part of the SQL; rows of every type are read and filtered
        /// afterwards in memory.
        /// </summary>
        private static List<ClsConfigCondicaoPagamento> GetDefault(string pCodigo = null, string pDescricao = null, bool pVerInativo = false, bool pCarregarFormasPagamento = true, EnumTipoPagamento? pTipoPagamento = null)
        {
            List<ClsConfigCondicaoPagamento> lRetorno = new List<ClsConfigCondicaoPagamento>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_condicao_pagamento, 
                    condicao_pagamento_codigo, 
                    descricao, 
                    inativo, 
                    possui_entrada, 
                    numero_parcelas, 
                    dias_primeira_parcela,
                    primeira_parcela_dias_fixa,
                    data_primeira_parcela
                FROM 
                    condicao_pagamento");

            // The first condition appended uses WHERE and each later one AND; with a code and
            // inactive hidden the query ends in "WHERE condicao_pagamento_codigo =
            // @condicao_pagamento_codigo AND NOT inativo".
            String lPrefixo = @"
                WHERE ";

            if (!string.IsNullOrWhiteSpace(pCodigo))
            {
                cmd.CommandText += lPrefixo;
                lPrefixo = @"
                    AND ";

                cmd.CommandText += "condicao_pagamento_codigo = @condicao_pagamento_codigo";
                cmd.Parameters.Add("@condicao_pagamento_codigo", NpgsqlTypes.NpgsqlDbType.Integer).Value = pCodigo;
            }

            if (!string.IsNullOrWhiteSpace(pDescricao))
            {
                cmd.CommandText += lPrefixo;
                lPrefixo = @"
                    AND ";

                cmd.CommandText += "descricao ILIKE @descricao";
                // Wrapped in % so ILIKE matches the text anywhere in the description, ignoring
                // case.
                cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pDescricao + "%";
            }
            if (!pVerInativo)
            {
                cmd.CommandText += lPrefixo;
                lPrefixo = @"
                    AND ";

                cmd.CommandText += "NOT inativo";
            }
            cmd.CommandText += @"
                ORDER BY condicao_pagamento_codigo;";

            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            using (dr)
            {
                while (dr.Read())
                {
                    lRetorno.Add(new ClsConfigCondicaoPagamento(
                        dr.GetInt64(dr.GetOrdinal("id_condicao_pagamento")),
                        dr.GetInt64(dr.GetOrdinal("condicao_pagamento_codigo")),
                        dr.GetString(dr.GetOrdinal("descricao")),
                        dr.GetBoolean(dr.GetOrdinal("inativo")),
                        dr.GetBoolean(dr.GetOrdinal("possui_entrada")),
                        dr.GetInt32(dr.GetOrdinal("numero_parcelas")),
                        dr.GetInt32(dr.GetOrdinal("dias_primeira_parcela")),
                        new List<ClsConfigCondicaoPagamentoFormaPagamento>(),
                        dr.GetBoolean(dr.GetOrdinal("primeira_parcela_dias_fixa")),
                        (dr.IsDBNull(dr.GetOrdinal("data_primeira_parcela")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_primeira_parcela")))
                    ));
                }
            }

            // Compares with the type derived from NumeroParcelas for each loaded row.
            if (pTipoPagamento != null)
                lRetorno = lRetorno.FindAll(it => it.TipoPagamento == pTipoPagamento);

            // Runs after the type filter, so payment methods are loaded only for the conditions
            // being returned, one call per condition.
            if (pCarregarFormasPagamento)
                lRetorno.ForEach(it => it.CarregarFormasPagamento());

            // AVista conditions come first when the enum declares AVista before APrazo, then
            // alphabetical by description; this replaces the code order from the SQL.
            return lRetorno
                .OrderBy(it => it.TipoPagamento)
                .ThenBy(it => it.Descricao)
                .ToList();
        }

        /// <summary>
        /// A pItem of any other type raises InvalidCastException before Update runs.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            this.Update((ClsConfigCondicaoPagamento)pItem);
        }
        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return this.Clone();
        }
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }
    }
}
