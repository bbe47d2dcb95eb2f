/*
 * Holds one card transaction belonging to a payment order and persists it to the
 * ordem_pagamento_transacao PostgreSQL table. The private _id is the key: zero marks an object not
 * yet stored, Upsert inserts or updates the row and keeps the id the database returns, and Get
 * rebuilds an object from a stored row through the same constructor. A few read-only properties
 * derive values from the stored fields, namely the card brand enum and a CREDITO/DEBITO label.
 * ImprimirTransacaoPOS is set only in the constructor and is never written to the table.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe.FormaPagamento;

using System;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.OrdemPagamento
{
    public class ClsOrdemPagamentoTransacao
    {
        /// <summary>
        /// Created with each instance, so the CnpjAdquirente accessors never see a null holder; the
        /// acquirer's CNPJ is kept here rather than in a plain string field.
        /// </summary>
        private ClsCNPJ _cnpjAdquirente = new ClsCNPJ();

        /// <summary>
        /// Zero until the row is stored; Upsert overwrites it with the database id and GetId
        /// exposes it.
        /// </summary>
        private long _id;
        public long IdOrdemPagamento { get; set; }
        public long IdTransacao { get; set; }
        public string CodigoAutorizacao { get; set; }
        public string CodigoTransacao { get; set; }
        public string Nsu { get; set; }
        public decimal Valor { get; set; }
        public long? Parcelas { get; set; }
        public string NomeAdquirente { get; set; }
        /// <summary>
        /// The setter strips CPF/CNPJ mask characters through RemoverMascaraCpfCnpj before storing,
        /// and the getter returns the unformatted form held by ClsCNPJ, so Upsert always writes the
        /// unmasked value.
        /// </summary>
        public string CnpjAdquirente
        {
            get => _cnpjAdquirente.CNPJSemFormatacao;
            set => _cnpjAdquirente.CNPJSemFormatacao = ClsStatica.RemoverMascaraCpfCnpj(value);
        }
        public long BandeiraCartao { get; set; }
        public DateTime? DataHoraTransacao { get; set; }
        public EnumTipoParcelamentoOrdemPagamento? TipoParcelamento { get; set; }
        public string FormaPagamento { get; set; }
        public string SerialPOS { get; set; }
        /// <summary>
        /// Derived from _id in the constructor: true for an object created with id 0, false for one
        /// loaded by Get from a row with a nonzero id; Upsert does not change it.
        /// </summary>
        public bool ImprimirTransacaoPOS { get; set; }
        /// <summary>
        /// Parses the numeric brand code as text, e.g. BandeiraCartao 3 becomes the string "3" and
        /// is matched as a numeric enum value; when parsing fails the result is Outros.
        /// </summary>
        public EnumBandeiraCartao BandeiraCartaoEnum => Enum.TryParse(BandeiraCartao.ToString(), true, out EnumBandeiraCartao bandeiraCartaoEnum) ? bandeiraCartaoEnum : EnumBandeiraCartao.Outros;
        public string TransacaoTipoCartao
        {
            get
            {
                // Matching is exact and case-sensitive on the Portuguese labels; any other text,
                // and a null FormaPagamento, falls to default and yields null.
                switch (FormaPagamento)
                {
                    case "Cartão de crédito":
                        return "CREDITO";
                    case "Cartão de débito":
                        return "DEBITO";
                    default:
                        return null;
                }
            }
        }
        public string SerialDispositivo { get; set; }

        /// <summary>
        /// Takes every stored column in table order; cnpjAdquirente passes through the
        /// CnpjAdquirente setter, so it is unmasked here as well.
        /// </summary>
        public ClsOrdemPagamentoTransacao(long id, long idOrdemPagamento, long idTransacao, string codigoAutorizacao, string codigoTransacao, string nsu, decimal valor, long? parcelas, string nomeAdquirente, string cnpjAdquirente, long bandeiraCartao, DateTime? dataHoraTransacao, EnumTipoParcelamentoOrdemPagamento? tipoParcelamento, string formaPagamento, string serialPos, string serialDispositivo)
        {
            _id = id;
            IdOrdemPagamento = idOrdemPagamento;
            IdTransacao = idTransacao;
            CodigoAutorizacao = codigoAutorizacao;
            CodigoTransacao = codigoTransacao;
            Nsu = nsu;
            Valor = valor;
            Parcelas = parcelas;
            NomeAdquirente = nomeAdquirente;
            CnpjAdquirente = cnpjAdquirente;
            BandeiraCartao = bandeiraCartao;
            DataHoraTransacao = dataHoraTransacao;
            TipoParcelamento = tipoParcelamento;
            FormaPagamento = formaPagamento;
            SerialPOS = serialPos;
            ImprimirTransacaoPOS = _id == 0 ? true : false;
            SerialDispositivo = serialDispositivo;
        }

        /// <summary>
        /// With _id 0 the id column gets DEFAULT so the database assigns one; otherwise the row
        /// with that id is inserted or, on conflict, has every other column replaced. RETURNING
        /// yields the id in both cases and it is stored back in _id, so if a first call receives
        /// 12, the next call sends 12 and takes the ON CONFLICT branch instead of inserting a new
        /// row.
        /// </summary>
        public void Upsert(NpgsqlConnection connection = null)
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                INSERT INTO ordem_pagamento_transacao(
                    id_ordem_pagamento_transacao, 
                    id_ordem_pagamento,
                    id_transacao,
                    codigo_autorizacao,
                    codigo_transacao,
                    nsu,
                    valor,
                    parcelas,
                    nome_adquirente,
                    cnpj_adquirente,
                    bandeira_cartao,
                    data_hora_transacao,
                    tipo_parcelamento,
                    forma_pagamento,
                    serial_pos,
                    serial_dispositivo
                ) VALUES (
                    " + (_id != 0 ? "@id_ordem_pagamento_transacao" : "DEFAULT") + @",
                    @id_ordem_pagamento,
                    @id_transacao,
                    @codigo_autorizacao,
                    @codigo_transacao,
                    @nsu,
                    @valor,
                    @parcelas,
                    @nome_adquirente,
                    @cnpj_adquirente,
                    @bandeira_cartao,
                    @data_hora_transacao,
                    @tipo_parcelamento,
                    @forma_pagamento,
                    @serial_pos,
                    @serial_dispositivo
                ) ON CONFLICT (
                    id_ordem_pagamento_transacao
                ) DO UPDATE SET
                    id_ordem_pagamento = EXCLUDED.id_ordem_pagamento,
                    id_transacao = EXCLUDED.id_transacao,
                    codigo_autorizacao = EXCLUDED.codigo_autorizacao,
                    codigo_transacao = EXCLUDED.codigo_transacao,
                    nsu = EXCLUDED.nsu,
                    valor = EXCLUDED.valor,
                    parcelas = EXCLUDED.parcelas,
                    nome_adquirente = EXCLUDED.nome_adquirente,
                    cnpj_adquirente = EXCLUDED.cnpj_adquirente,
                    bandeira_cartao = EXCLUDED.bandeira_cartao,
                    data_hora_transacao = EXCLUDED.data_hora_transacao,
                    tipo_parcelamento = EXCLUDED.tipo_parcelamento,
                    forma_pagamento = EXCLUDED.forma_pagamento,
                    serial_pos = EXCLUDED.serial_pos,
                    serial_dispositivo = EXCLUDED.serial_dispositivo
                RETURNING id_ordem_pagamento_transacao;");

            // Must use the same _id test as the VALUES clause: the placeholder appears in the SQL
            // only when _id is nonzero, and its parameter is added only then.
            if(_id != 0)
                command.Parameters.AddWithValue("@id_ordem_pagamento_transacao", _id);

            command.Parameters.AddWithValue("@id_ordem_pagamento", IdOrdemPagamento);
            command.Parameters.AddWithValue("@id_transacao", IdTransacao);
            command.Parameters.AddWithValue("@codigo_autorizacao", CodigoAutorizacao);
            command.Parameters.AddWithValue("@codigo_transacao", CodigoTransacao);
            command.Parameters.AddWithValue("@nsu", Nsu);
            command.Parameters.AddWithValue("@valor", Valor);
            command.Parameters.AddWithValue("@parcelas", Parcelas);
            command.Parameters.AddWithValue("@nome_adquirente", NomeAdquirente);
            command.Parameters.AddWithValue("@cnpj_adquirente", CnpjAdquirente);
            command.Parameters.AddWithValue("@bandeira_cartao", BandeiraCartao);
            command.Parameters.AddWithValue("@data_hora_transacao", DataHoraTransacao);
            // The nullable enum is sent as its integer value, which Get casts back to the enum.
            command.Parameters.AddWithValue("@tipo_parcelamento", (long?)TipoParcelamento);
            command.Parameters.AddWithValue("@forma_pagamento", FormaPagamento);
            command.Parameters.AddWithValue("@serial_pos", SerialPOS);
            command.Parameters.AddWithValue("@serial_dispositivo", SerialDispositivo);

            // An unboxing cast, so the id returned by RETURNING must come back as a 64-bit
            // integer.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        /// <summary>
        /// Returns 0 until the object has been stored or was loaded with a nonzero id.
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Returns null when no row has the given id; otherwise builds the object through the
        /// constructor, so a loaded transaction has ImprimirTransacaoPOS false when its id is
        /// nonzero.
        /// </summary>
        public static ClsOrdemPagamentoTransacao Get(long id, NpgsqlConnection connection = null)
        {
            ClsOrdemPagamentoTransacao ordemPagamentoTransacao = null;

            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT *
                FROM ordem_pagamento_transacao
                WHERE id_ordem_pagamento_transacao = @id_ordem_pagamento_transacao;
            ", connection);

            command.Parameters.AddWithValue("@id_ordem_pagamento_transacao", id);

            // The callback runs once per row read; the id is the ON CONFLICT target in Upsert,
            // which PostgreSQL requires to be unique, so at most one row matches.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr => {
                long idOrdemPagamentoTransacao = dr.Get<long>("id_ordem_pagamento_transacao");
                long idOrdemPagamento = dr.Get<long>("id_ordem_pagamento");
                long idTransacao = dr.Get<long>("id_transacao");
                string codigoAutorizacao = dr.Get<string>("codigo_autorizacao");
                string codigoTransacao = dr.Get<string>("codigo_transacao");
                string nsu = dr.Get<string>("nsu");
                decimal valor = dr.Get<decimal>("valor");
                long? parcelas = dr.Get<long?>("parcelas");
                string nomeAdquirente = dr.Get<string>("nome_adquirente");
                string cnpjAdquirente = dr.Get<string>("cnpj_adquirente");
                long bandeiraCartao = dr.Get<long>("bandeira_cartao");
                DateTime? dataHoraTransacao = dr.Get<DateTime?>("data_hora_transacao");
                // Stored as an integer; a null column gives a null enum, and any other integer is
                // cast without being checked against the enum's members.
                EnumTipoParcelamentoOrdemPagamento? tipoParcelamento = (EnumTipoParcelamentoOrdemPagamento?)dr.Get<long?>("tipo_parcelamento");
                string formaPagamento = dr.Get<string>("forma_pagamento");
                string serialPOS = dr.Get<string>("serial_pos");
                string serialDispositivo = dr.Get<string>("serial_dispositivo");

                ordemPagamentoTransacao = new ClsOrdemPagamentoTransacao(idOrdemPagamentoTransacao, idOrdemPagamento, idTransacao, codigoAutorizacao, codigoTransacao, nsu, valor, parcelas, nomeAdquirente, cnpjAdquirente, bandeiraCartao, dataHoraTransacao, tipoParcelamento, formaPagamento, serialPOS, serialDispositivo);
            }, false);

            return ordemPagamentoTransacao;
        }
    }
}
