/*
 * Holds one payment entry of a fiscal note (the payment method, amount, integration type, card
 * brand, authorization number, two CNPJs, a free description and a terminal identifier) and stores
 * it in the nfe_forma_pagamento table through Npgsql commands run by the framework's shared
 * database object. Save validates and inserts the entry, then keeps the generated row id. Update,
 * reached only through IDataTreatment.Update, writes another instance's values onto that
 * instance's row, and Delete removes the row by id. GetByNFe reads back all entries of one note.
 * The card columns are filled only when the payment method's enum member carries
 * TemGrupoDetalhesAttribute set to true.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using FenvoVex;
using GarriLor.NotaFiscal;
using static FenvoVex.ClsStatica;
using GarriLor.NFe.Danfe;

namespace GarriLor.NFe.FormaPagamento
{
    public class ClsNFeFormaPagamento : IDataTreatment, IFormaPagamento
    {
        #region >---------------------- Propriedades --------------------------

        /// <summary>
        /// Row id in nfe_forma_pagamento. It is zero for an entry built with only an owner, is set
        /// by the full constructor or by Save, and is used by Update and Delete to find the row.
        /// </summary>
        private long _id;

        /// <summary>
        /// The note this payment belongs to. Save and Update write its GetId as id_nfe, and Validar
        /// reads its Modelo, so it must not be null when either runs.
        /// </summary>
        public ClsNFeFull Owner { get; set; }

        public EnumFormaPagamento? FormaPagamento { get; set; }

        /// <summary>
        /// Returns "-" when no method is chosen; otherwise the enum description from ClsEnums.
        /// FormaPagamentoDisplayNFe below returns exactly the same text.
        /// </summary>
        public String FormaPagamentoDisplay
        {
            get
            {
                return ((FormaPagamento == null) ? "-" : ClsEnums.ObterDescricao(FormaPagamento));
            }
        }

        public String FormaPagamentoDisplayNFe
        {
            get
            {
                return ((FormaPagamento == null) ? "-" : ClsEnums.ObterDescricao(FormaPagamento));
            }
        }

        public Decimal Valor { get; set; }

        public EnumTipoIntegracaoPagamento? TipoIntegracaoPagamento { get; set; }

        /// <summary>
        /// True only when the integration type is Integrado, so a null type reads false here and in
        /// IsTipoIntegracaoPagamentoPOS. Setting false stores NaoIntegrado, so writing either flag
        /// always leaves a non-null type and the two flags opposite.
        /// </summary>
        public Boolean IsTipoIntegracaoPagamentoTEF
        {
            get
            {
                return TipoIntegracaoPagamento == EnumTipoIntegracaoPagamento.Integrado;
            }
            set
            {
                if (value)
                {
                    TipoIntegracaoPagamento = EnumTipoIntegracaoPagamento.Integrado;
                }
                else
                {
                    TipoIntegracaoPagamento = EnumTipoIntegracaoPagamento.NaoIntegrado;
                }
            }

        }

        /// <summary>
        /// Mirror of IsTipoIntegracaoPagamentoTEF. True only for NaoIntegrado, and setting false
        /// stores Integrado.
        /// </summary>
        public Boolean IsTipoIntegracaoPagamentoPOS
        {
            get
            {
                return TipoIntegracaoPagamento == EnumTipoIntegracaoPagamento.NaoIntegrado;
            }
            set
            {
                if (value)
                {
                    TipoIntegracaoPagamento = EnumTipoIntegracaoPagamento.NaoIntegrado;
                }
                else
                {
                    TipoIntegracaoPagamento = EnumTipoIntegracaoPagamento.Integrado;
                }
            }

        }

        public String TipoIntegracaoPagamentoDisplay
        {
            get
            {
                return ((TipoIntegracaoPagamento == null) ? "-" : ClsEnums.ObterDescricao(TipoIntegracaoPagamento));
            }
        }

        /// <summary>
        /// The CNPJ wrappers start as empty instances, and the constructor swaps a null argument
        /// for a new one, so the string properties below never dereference null.
        /// </summary>
        private ClsCNPJ _cnpjBeneficiarioPagamento = new ClsCNPJ();

        private ClsCNPJ _cnpjCredenciadoraCartao = new ClsCNPJ();
        /// <summary>
        /// Reads and writes the unformatted digits kept in the wrapper. Save and Update persist
        /// this raw form, not the formatted one.
        /// </summary>
        public String CnpjCredenciadoraCartao
        {
            get
            {
                return _cnpjCredenciadoraCartao.CNPJSemFormatacao;
            }
            set
            {
                _cnpjCredenciadoraCartao.CNPJSemFormatacao = value;
            }
        }

        /// <summary>
        /// Shows "-" when the raw CNPJ is empty or whitespace; otherwise the wrapper's formatted
        /// text.
        /// </summary>
        public String CnpjCredenciadoraCartaoDisplay
        {
            get
            {
                return (String.IsNullOrWhiteSpace(CnpjCredenciadoraCartao) ? "-" : _cnpjCredenciadoraCartao.CNPJFormatado);
            }
        }

        public String CnpjBeneficiarioPagamento
        {
            get
            {
                return _cnpjBeneficiarioPagamento.CNPJSemFormatacao;
            }
            set
            {
                _cnpjBeneficiarioPagamento.CNPJSemFormatacao = value;
            }
        }

        public String CnpjBeneficiarioPagamentoDisplay
        {
            get
            {
                return (String.IsNullOrWhiteSpace(CnpjBeneficiarioPagamento) ? "-" : _cnpjBeneficiarioPagamento.CNPJFormatado);
            }
        }

        public EnumBandeiraCartao? BandeiraCartao { get; set; }

        public String BandeiraCartaoDisplay
        {
            get
            {
                return ((BandeiraCartao == null) ? "-" : ClsEnums.ObterDescricao(BandeiraCartao));
            }
        }

        public String NumeroAutorizacaoOperacaoCartao { get; set; }

        public String NumeroAutorizacaoOperacaoCartaoDisplay
        {
            get
            {
                return (String.IsNullOrWhiteSpace(NumeroAutorizacaoOperacaoCartao) ? "-" : NumeroAutorizacaoOperacaoCartao);
            }
        }

        /// <summary>
        /// True when a method is chosen and its enum member's TemGrupoDetalhesAttribute has Value
        /// true. Save and Update use it to decide whether the card and integration columns get real
        /// values or are left without a value.
        /// </summary>
        public Boolean TemDetalhesCartaoPix
        {
            get
            {
                return FormaPagamento.HasValue && ClsEnums.GetAttribute<TemGrupoDetalhesAttribute>(FormaPagamento).Value;
            }
        }

        public String DescricaoMeioPagamento { get; set; }

        public String IdentificadorTerminalPagamento { get; set; }
        #endregion

        #region >---------------------- Métodos -------------------------------

        #region ---> Construtores <---

        /// <summary>
        /// Full constructor used by Get and Clone. The id is taken as given, so an instance built
        /// this way already points at an existing row.
        /// </summary>
        public ClsNFeFormaPagamento(long pId, ClsNFeFull pOwner, EnumFormaPagamento? pFormaPagamento, Decimal pValor, EnumTipoIntegracaoPagamento? pTipoIntegracaoPagamento, ClsCNPJ pCnpjCredenciadoraCartao, EnumBandeiraCartao? pBandeiraCartao,
            String pNumeroAutorizacaoOperacaoCartao, String pDescricaoMeioPagamento, ClsCNPJ pCnpjBeneficiarioPagamento, String pIdentificadorTerminalPagamento)
        {
            _id = pId;
            Owner = pOwner;
            FormaPagamento = pFormaPagamento;
            Valor = pValor;
            TipoIntegracaoPagamento = pTipoIntegracaoPagamento;
            // A null CNPJ becomes an empty wrapper, so a row with a NULL column still yields an
            // object whose CNPJ properties work.
            _cnpjCredenciadoraCartao = ((pCnpjCredenciadoraCartao == null) ? new ClsCNPJ() : pCnpjCredenciadoraCartao);
            BandeiraCartao = pBandeiraCartao;
            NumeroAutorizacaoOperacaoCartao = pNumeroAutorizacaoOperacaoCartao;
            DescricaoMeioPagamento = pDescricaoMeioPagamento;
            _cnpjBeneficiarioPagamento = pCnpjBeneficiarioPagamento ?? new ClsCNPJ();
            IdentificadorTerminalPagamento = pIdentificadorTerminalPagamento;
        }

        /// <summary>
        /// Builds an empty entry for a note. The id stays zero and every other value is null until
        /// set, so Validar rejects it until a method is chosen.
        /// </summary>
        public ClsNFeFormaPagamento(ClsNFeFull pOwner)
        {
            Owner = pOwner;
        }

        /// <summary>
        /// Keeps the same id, so the clone still refers to the same row and can be passed to
        /// Update. The CNPJ wrapper objects are passed as references and assigned directly, so the
        /// clone and this instance share them, and a CNPJ set through either one shows in both.
        /// </summary>
        public ClsNFeFormaPagamento Clone(ClsNFeFull pOwner)
        {
            return new ClsNFeFormaPagamento(_id, pOwner, FormaPagamento, Valor, TipoIntegracaoPagamento, _cnpjCredenciadoraCartao, BandeiraCartao, NumeroAutorizacaoOperacaoCartao, DescricaoMeioPagamento, _cnpjBeneficiarioPagamento, IdentificadorTerminalPagamento);
        }

        #endregion

        #region ---> Easy Handling <---

        public Int64 GetId()
        {
            return _id;
        }

        #endregion

        #region ---> MANIPULAÇÃO BASICA DE DADOS <---

        /// <summary>
        /// Checks run in this order and stop at the first failing rule, each with its own message.
        /// The method must be set. The amount must be above zero unless the method is SemPagamento
        /// or PagamentoPosterior. An NFC-e note may not use SemPagamento. The method Outros needs a
        /// description. For example, Valor 0 with SemPagamento passes on a non-NFC-e note but
        /// throws on an NFC-e one.
        /// </summary>
        public void Validar()
        {
            if (!FormaPagamento.HasValue) throw new Exception("Forma de pagamento não selecionada");
            if (Valor <= 0m && FormaPagamento != EnumFormaPagamento.SemPagamento && FormaPagamento != EnumFormaPagamento.PagamentoPosterior)
            {
                throw new Exception("Valor da forma de pagamento deve ser maior que zero");
            }
            if (this.Owner.Modelo == EnumModeloNF.NFCe && FormaPagamento == EnumFormaPagamento.SemPagamento)
            {
                throw new Exception("Não pode ser utilizada a forma de pagamento \"Sem Pagamento\" para NFC-e.");
            }
            if (FormaPagamento == EnumFormaPagamento.Outros && string.IsNullOrWhiteSpace(DescricaoMeioPagamento))
            {
                throw new Exception("Descrição para a forma de pagamento \"Outros\", não informada.");
            }
        }
        /// <summary>
        /// Always inserts a new row, even when _id is already set, so calling Save twice stores the
        /// payment twice.
        /// </summary>
        public void Save()
        {
            Validar();
            string sql = @"
                INSERT INTO nfe_forma_pagamento( 
                    id_nfe, 
                    forma_pagamento, 
                    valor, 
                    cnpj_credenciadora_cartao, 
                    bandeira_cartao, 
                    numero_autorizacao_operacao_cartao,
                    tipo_integracao_pagamento,
                    descricao_meio_pagamento,
                    cnpj_beneficiario_pagamento,
                    identificador_terminal_pagamento
                ) VALUES (
                    @id_nfe, 
                    @forma_pagamento, 
                    @valor, 
                    @cnpj_credenciadora_cartao, 
                    @bandeira_cartao, 
                    @numero_autorizacao_operacao_cartao,
                    @tipo_integracao_pagamento,
                    @descricao_meio_pagamento,
                    @cnpj_beneficiario_pagamento,
                    @identificador_terminal_pagamento
                ) RETURNING 
                    id_nfe_forma_pagamento;";

            NpgsqlCommand lComando = new NpgsqlCommand(sql);
            lComando.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = Owner.GetId();
            // The enum's integer is stored as two-digit text, for example 3 becomes "03". Get
            // parses it back with int.Parse.
            lComando.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Text).Value = ((Int32)FormaPagamento).ToString("00");
            lComando.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Valor;

            // Card and integration values are written only for methods flagged for the details
            // group. Otherwise the same parameters are declared with their types but given no
            // value, so the SQL still finds every placeholder it names.
            if (TemDetalhesCartaoPix)
            {
                // A null integration type is sent as a null Int32? rather than cast, because
                // casting a null enum to Int32 would throw.
                lComando.Parameters.Add("@tipo_integracao_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (TipoIntegracaoPagamento == null) ? (Int32?)null : (Int32)TipoIntegracaoPagamento;
                lComando.Parameters.Add("@cnpj_credenciadora_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = (String.IsNullOrWhiteSpace(CnpjCredenciadoraCartao) ? null : CnpjCredenciadoraCartao);
                // The card brand uses the same two-digit text encoding as the payment method.
                lComando.Parameters.Add("@bandeira_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = (BandeiraCartao == null ? null : ((Int32)BandeiraCartao).ToString("00"));
                lComando.Parameters.Add("@numero_autorizacao_operacao_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = (String.IsNullOrWhiteSpace(NumeroAutorizacaoOperacaoCartao) ? null : NumeroAutorizacaoOperacaoCartao);
                lComando.Parameters.AddWithValue("@cnpj_beneficiario_pagamento", CnpjBeneficiarioPagamento);
                lComando.Parameters.AddWithValue("@identificador_terminal_pagamento", IdentificadorTerminalPagamento);
            }
            else
            {
                lComando.Parameters.Add("@tipo_integracao_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);
                lComando.Parameters.Add("@cnpj_credenciadora_cartao", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@bandeira_cartao", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@numero_autorizacao_operacao_cartao", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@cnpj_beneficiario_pagamento", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@identificador_terminal_pagamento", NpgsqlTypes.NpgsqlDbType.Text);
            }
            // The description is sent for every method, not only for the details group, because
            // Validar requires it for Outros.
            lComando.Parameters.AddWithValue("@descricao_meio_pagamento", DescricaoMeioPagamento);
            // The INSERT ends with RETURNING the new key. ExecutaQueryScalar hands back that
            // single value, which is cast to Int64 and becomes this entry's id for later Update or
            // Delete calls.
            _id = (Int64)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(lComando);
        }

        /// <summary>
        /// Works on the argument, not on this instance. It validates pFormaPagamento, then
        /// overwrites the row whose id is pFormaPagamento.GetId() with that object's values,
        /// including moving the row to that object's owner note.
        /// </summary>
        private void Update(ClsNFeFormaPagamento pFormaPagamento)
        {
            pFormaPagamento.Validar();
            string sql = @"UPDATE nfe_forma_pagamento SET 
                    id_nfe=@id_nfe, 
                    forma_pagamento=@forma_pagamento, 
                    valor=@valor, 
                    cnpj_credenciadora_cartao=@cnpj_credenciadora_cartao, 
                    bandeira_cartao=@bandeira_cartao, 
                    numero_autorizacao_operacao_cartao=@numero_autorizacao_operacao_cartao,
                    tipo_integracao_pagamento=@tipo_integracao_pagamento,
                    descricao_meio_pagamento=@descricao_meio_pagamento,
                    cnpj_beneficiario_pagamento=@cnpj_beneficiario_pagamento,
                    identificador_terminal_pagamento=@identificador_terminal_pagamento
                  WHERE id_nfe_forma_pagamento = @id_nfe_forma_pagamento;";

            NpgsqlCommand lComando = new NpgsqlCommand(sql);
            lComando.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = pFormaPagamento.Owner.GetId();
            lComando.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Text).Value = ((Int32)pFormaPagamento.FormaPagamento).ToString("00");
            lComando.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pFormaPagamento.Valor;

            // Same split as in Save: card columns get values only when the argument's method has
            // the details group, and are otherwise declared without a value.
            if (pFormaPagamento.TemDetalhesCartaoPix)
            {
                lComando.Parameters.Add("tipo_integracao_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (pFormaPagamento.TipoIntegracaoPagamento == null) ? (Int32?)null : (Int32)pFormaPagamento.TipoIntegracaoPagamento;
                lComando.Parameters.Add("@cnpj_credenciadora_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = (String.IsNullOrWhiteSpace(pFormaPagamento.CnpjCredenciadoraCartao) ? null : pFormaPagamento.CnpjCredenciadoraCartao);
                lComando.Parameters.Add("@bandeira_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = (pFormaPagamento.BandeiraCartao == null ? null : ((Int32)pFormaPagamento.BandeiraCartao).ToString("00"));
                lComando.Parameters.Add("@numero_autorizacao_operacao_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = (String.IsNullOrWhiteSpace(pFormaPagamento.NumeroAutorizacaoOperacaoCartao) ? null : pFormaPagamento.NumeroAutorizacaoOperacaoCartao);
                lComando.Parameters.AddWithValue("@cnpj_beneficiario_pagamento", pFormaPagamento.CnpjBeneficiarioPagamento);
                lComando.Parameters.AddWithValue("@identificador_terminal_pagamento", pFormaPagamento.IdentificadorTerminalPagamento);
            }
            else
            {
                lComando.Parameters.Add("tipo_integracao_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);
                lComando.Parameters.Add("@cnpj_credenciadora_cartao", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@bandeira_cartao", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@numero_autorizacao_operacao_cartao", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@cnpj_beneficiario_pagamento", NpgsqlTypes.NpgsqlDbType.Text);
                lComando.Parameters.Add("@identificador_terminal_pagamento", NpgsqlTypes.NpgsqlDbType.Text);
            }
            lComando.Parameters.AddWithValue("@descricao_meio_pagamento", pFormaPagamento.DescricaoMeioPagamento);
            // The WHERE key comes from the argument's id. An argument that was never saved or
            // loaded has id zero.
            lComando.Parameters.Add("@id_nfe_forma_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFormaPagamento.GetId();
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(lComando);
        }

        /// <summary>
        /// Removes the row matching this instance's id. The object itself is left unchanged, id
        /// included.
        /// </summary>
        public void Delete()
        {
            String lSqlDelete = "DELETE FROM nfe_forma_pagamento WHERE id_nfe_forma_pagamento = @id_nfe_forma_pagamento;";
            NpgsqlCommand lComando = new NpgsqlCommand(lSqlDelete);
            lComando.Parameters.Add("@id_nfe_forma_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = GetId();
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(lComando);
        }
        #endregion

        #region ---> SELECT's PERSONALIZADOS <---

        /// <summary>
        /// Loads every payment of the given note by filtering only on its id. Each result receives
        /// pOwner as its owner, so no note is loaded again per row.
        /// </summary>
        public static List<ClsNFeFormaPagamento> GetByNFe(NpgsqlConnection pConnection, ClsNFeFull pOwner)
        {
            return Get(pConnection, pOwner);
        }

        /// <summary>
        /// Each non-null filter adds one equality condition and its parameter, and null filters are
        /// ignored, so a call with only a connection returns every row in the table.
        /// </summary>
        private static List<ClsNFeFormaPagamento> Get(NpgsqlConnection pConnection, ClsNFeFull pOwner = null, Int64? pId = null, EnumFormaPagamento? pFormaPagamento = null, Decimal? pValor = null, ClsCNPJ pCnpjCredenciadoraCartao = null, EnumBandeiraCartao? pBandeiraCartao = null, String pNumeroAutorizacaoOperacaoCartao = null, EnumTipoIntegracaoPagamento? pTipoIntegracaoPagamento = null)
        {
            List<ClsNFeFormaPagamento> lNFeList = new List<ClsNFeFormaPagamento>();

            NpgsqlCommand lComando = new NpgsqlCommand();
            StringBuilder lSQLSelect = new StringBuilder(@"
                SELECT 
                    id_nfe_forma_pagamento, 
                    id_nfe, 
                    forma_pagamento, 
                    valor, 
                    cnpj_credenciadora_cartao, 
                    bandeira_cartao, 
                    numero_autorizacao_operacao_cartao,
                    tipo_integracao_pagamento,
                    descricao_meio_pagamento,
                    cnpj_beneficiario_pagamento,
                    identificador_terminal_pagamento
                FROM 
                    nfe_forma_pagamento ");
            // The joining word starts as WHERE and switches to AND after the first condition is
            // added. For example, pId and pOwner together produce "WHERE id_nfe_forma_pagamento =
            // @id_nfe_forma_pagamento AND id_nfe = @id_nfe".
            String lSQLWHERE = " WHERE ";
            if (pId != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("id_nfe_forma_pagamento = @id_nfe_forma_pagamento");
                lComando.Parameters.Add("@id_nfe_forma_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;
                lSQLWHERE = " AND ";
            }
            if (pOwner != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("id_nfe = @id_nfe");
                lComando.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOwner.GetId();
                lSQLWHERE = " AND ";
            }
            if (pFormaPagamento != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("forma_pagamento = @forma_pagamento");
                // Filter values for text columns are encoded the same way as on save, for example
                // method 3 is matched as "03", so the comparison hits the stored text.
                lComando.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Text).Value = ((Int32)pFormaPagamento).ToString("00");
                lSQLWHERE = " AND ";
            }
            if (pValor != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("valor = @valor");
                lComando.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pValor;
                lSQLWHERE = " AND ";
            }
            if (pCnpjCredenciadoraCartao != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("cnpj_credenciadora_cartao = @cnpj_credenciadora_cartao");
                // Compares against the unformatted digits, the same form Save writes.
                lComando.Parameters.Add("@cnpj_credenciadora_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = pCnpjCredenciadoraCartao.CNPJSemFormatacao;
                lSQLWHERE = " AND ";
            }
            if (pBandeiraCartao != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("bandeira_cartao = @bandeira_cartao");
                lComando.Parameters.Add("@bandeira_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = ((Int32)pBandeiraCartao).ToString("00");
                lSQLWHERE = " AND ";
            }
            if (pNumeroAutorizacaoOperacaoCartao != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("numero_autorizacao_operacao_cartao = @numero_autorizacao_operacao_cartao");
                lComando.Parameters.Add("@numero_autorizacao_operacao_cartao", NpgsqlTypes.NpgsqlDbType.Text).Value = pNumeroAutorizacaoOperacaoCartao;
                lSQLWHERE = " AND ";
            }
            if (pTipoIntegracaoPagamento != null)
            {
                lSQLSelect.Append(lSQLWHERE);
                lSQLSelect.Append("tipo_integracao_pagamento = @tipo_integracao_pagamento");
                lComando.Parameters.Add("@tipo_integracao_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pTipoIntegracaoPagamento;
                lSQLWHERE = " AND ";
            }
            lComando.CommandText = lSQLSelect.ToString();
            lComando.Connection = pConnection;
            // The framework's database object runs the command on the given connection and returns
            // an open reader, which is closed after the loop ends.
            NpgsqlDataReader lDataReader = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(lComando);
            while (lDataReader.Read())
            {
                // Each row is turned back into an instance through the full constructor. The
                // two-digit text columns are parsed back to their enums, NULL columns become null
                // values or null CNPJ wrappers (the constructor replaces the latter with empty
                // ones), and when no owner was passed, each row's note is loaded separately
                // through ClsNFeFull.Get by its id_nfe.
                lNFeList.Add(new ClsNFeFormaPagamento(
                    lDataReader.GetInt64(lDataReader.GetOrdinal("id_nfe_forma_pagamento")), 
                    ((pOwner == null) ? ClsNFeFull.Get((NpgsqlConnection)null, (lDataReader.GetInt64(lDataReader.GetOrdinal("id_nfe")))) : pOwner),
                    (EnumFormaPagamento)int.Parse(lDataReader.GetString(lDataReader.GetOrdinal("forma_pagamento"))),
                    lDataReader.GetDecimal(lDataReader.GetOrdinal("valor")),
                    (!lDataReader.IsDBNull(lDataReader.GetOrdinal("tipo_integracao_pagamento")) ? (EnumTipoIntegracaoPagamento)lDataReader.GetInt32(lDataReader.GetOrdinal("tipo_integracao_pagamento")) : (EnumTipoIntegracaoPagamento?)null),
                    lDataReader.IsDBNull(lDataReader.GetOrdinal("cnpj_credenciadora_cartao")) ? null : new ClsCNPJ(lDataReader.GetString(lDataReader.GetOrdinal("cnpj_credenciadora_cartao"))),
                    (!lDataReader.IsDBNull(lDataReader.GetOrdinal("bandeira_cartao")) ? (EnumBandeiraCartao)Int32.Parse(lDataReader.GetString(lDataReader.GetOrdinal("bandeira_cartao"))) : (EnumBandeiraCartao?)null),
                    lDataReader.IsDBNull(lDataReader.GetOrdinal("numero_autorizacao_operacao_cartao")) ? null : lDataReader.GetString(lDataReader.GetOrdinal("numero_autorizacao_operacao_cartao")),
                    lDataReader.IsDBNull(lDataReader.GetOrdinal("descricao_meio_pagamento")) ? null : lDataReader.GetString(lDataReader.GetOrdinal("descricao_meio_pagamento")),
                    lDataReader.IsDBNull(lDataReader.GetOrdinal("cnpj_beneficiario_pagamento")) ? null : new ClsCNPJ(lDataReader.GetString(lDataReader.GetOrdinal("cnpj_beneficiario_pagamento"))),
                    lDataReader.IsDBNull(lDataReader.GetOrdinal("identificador_terminal_pagamento")) ? null : lDataReader.GetString(lDataReader.GetOrdinal("identificador_terminal_pagamento"))));
            }
            lDataReader.Close();
            return lNFeList;
        }

        #endregion

        #endregion

        #region ---> Interface <---

        /// <summary>
        /// Explicit interface entry point for updates. The argument is cast to this class, so
        /// passing any other IDataTreatment type throws InvalidCastException before any SQL runs.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsNFeFormaPagamento)pNovoObjeto);
        }
        #endregion
    }

    /// <summary>
    /// Marks payment-method enum members with a flag. TemDetalhesCartaoPix reads the flag to decide
    /// whether card and integration details are stored for that method.
    /// </summary>
    public class TemGrupoDetalhesAttribute : Attribute
    {
        public bool Value { get; private set; }

        public TemGrupoDetalhesAttribute(bool value)
        {
            Value = value;
        }
    }
}
