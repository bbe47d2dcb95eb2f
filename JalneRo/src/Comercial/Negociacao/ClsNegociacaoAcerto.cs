/*
 * Links a sale negotiation to one receivable or payable installment and stores that link as a row
 * of negociacao_acerto. The read-only properties pass values through from the wrapped account for
 * display and printing. Save inserts the link, but first, when the account has id 0, it posts a
 * cash-sale launch and swaps in an account built from that launch's first installment. Update
 * copies the account terms of another instance onto this row's id. GetStandAlone rebuilds the
 * links of one negotiation from a given connection.
 */
using System;
using System.Collections.Generic;
using FenvoVex;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Padroes;
using Npgsql;
using System.Data;
using DaldeVio.Financeiro.Contas;
using JalneRo.Financeiro;
using JalneRo.Financeiro.Adm;
using DaldeVio.Financeiro.Lancamento;
using System.Drawing;

namespace JalneRo.Comercial.Negociacao
{
    public class ClsNegociacaoAcerto : IDataTreatment, IImpressoNegociacaoItemAcerto
    {
        /// <summary>
        /// Row id in negociacao_acerto; Save overwrites it with the id the insert returns.
        /// </summary>
        private long _id;
        private ClsNegociacaoFull _owner = null;
        private ClsContasPagarOuReceber _ctaReceberPagar = null;
        /// <summary>
        /// Set once in the constructor from the account id, so it tells whether Save must create a
        /// launch before inserting the link.
        /// </summary>
        private bool _isAvulso;

        public string DescricaoDestino
        {
            get { return _ctaReceberPagar.DescricaoDestino; }
        }
        public DateTime Emissao
        {
            get { return _ctaReceberPagar.Emissao; }
        }
        public DateTime Vencimento
        {
            get { return _ctaReceberPagar.Vencimento; }
        }
        public string FonteDesc
        {
            get { return _ctaReceberPagar.FonteDesc; }
        }
        /// <summary>
        /// Banker's rounding to cents, so 10.125 gives 10.12 and 10.135 gives 10.14.
        /// </summary>
        public decimal Valor
        {
            get { return Decimal.Round(_ctaReceberPagar.ValorLiquido, 2, MidpointRounding.ToEven); }
        }
        public Color CorDisplay
        {
            // The destination account's CreditoOuDebito flag picks blue when true and red when
            // false; CorDisplayString below gives the same choice as text.
            get { return _ctaReceberPagar.GetPcDestino().CreditoOuDebito ? Color.Blue : Color.Red; }
        }
        public string CorDisplayString
        {
            get { return _ctaReceberPagar.GetPcDestino().CreditoOuDebito ? "Blue" : "Red"; }
        }
        public bool IsDeCliente
        {
            get
            {
                // Upper-cases before matching, so any casing of "cliente" in FonteDesc counts; a
                // null FonteDesc gives false.
                return FonteDesc != null && FonteDesc.ToUpper().Contains("CLIENTE");
            }
        }

        public ClsNegociacaoAcerto(long pId, ClsNegociacaoFull pOwner, ClsContasPagarOuReceber pCtaReceberPagar)
        {
            // All three checks run before any field is set, so a rejected call leaves no
            // half-built object; only negotiations with Venda true are accepted.
            if (pOwner == null) throw new Exception("Negociação não informada.");
            if (pOwner.Venda == false) throw new Exception("Somente vendas podem ter recebimentos e/ou pagamentos.");
            if (pCtaReceberPagar == null) throw new Exception("Conta a pagar/receber não informada.");

            _id = pId;
            _owner = pOwner;
            _ctaReceberPagar = pCtaReceberPagar;
            _isAvulso = pCtaReceberPagar.GetId() == 0;
        }

        public ClsNegociacaoAcerto Clone(ClsNegociacaoFull pOwner)
        {
            // The new copy keeps this id and shares the same account instance, so changing terms
            // through either copy affects both.
            return new ClsNegociacaoAcerto(_id, pOwner, _ctaReceberPagar);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsNegociacaoFull GetOwner()
        {
            return _owner;
        }

        public ClsContasPagarOuReceber GetContaPagarReceber()
        {
            return _ctaReceberPagar;
        }

        public bool IsRecebimentoOuPagamento()
        {
            return GetContaPagarReceber().GetPcDestino().CreditoOuDebito;
        }

        public bool IsVencido(bool pConsiderarCarencia = false)
        {
            return _ctaReceberPagar.IsVencida(pConsiderarCarencia);
        }

        public void Delete()
        {
            // Runs on the shared singleton connection only, with no transaction parameter as Save
            // has.
            NpgsqlCommand spq = new NpgsqlCommand("DELETE FROM negociacao_acerto WHERE id_negociacao_acerto = @id_negociacao_acerto;");
            spq.Parameters.Add("@id_negociacao_acerto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(spq);
        }

        public void Save()
        {
            Save(null);
        }

        public void Save(NpgsqlConnection pConnection)
        {
            // Id 0 means the account has no stored installment yet, so a launch must exist before
            // its installment id can be written to the link row.
            if (_isAvulso)
            {
                ClsLancamento lcto = new ClsLancamento(
                    0,
                    _ctaReceberPagar.Emissao,
                    _ctaReceberPagar.Valor,
                    String.Empty,
                    "Venda - Caixa. Lançamento automático.");

                ClsLancamentoFull lctoFull = new ClsLancamentoFull(lcto, null, null, new List<ClsLancamentoAdicional>(), false);
                // The source entry ties the launch to this negotiation through its id, using the
                // sale origin account.
                lctoFull.Fonte.Add(new ClsLancamentoFonte(0, ClsFinanceiroAdm.GetInstancia().GetVendaOrigem(), String.Empty, _ctaReceberPagar.Valor, TiposLancamentoFonte.Venda, _owner.GetId(), null, lctoFull));
                // A single installment for the full value, dated now, on the promissory-note
                // receivable account; the code below reads it back as Parcelas[0].
                lctoFull.Parcelas.Add(new ClsLancamentoParcela(0, 0, _ctaReceberPagar.Valor, DateTime.Now, null, ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber(), null, null, false, false, lctoFull));
                // Passing pConnection lets the launch and the link insert below run on the same
                // connection when the caller supplies one.
                lctoFull.Save("id_negociacao", GetOwner().GetId().ToString(), pConnection);

                // Replaces the account with one built from the saved launch, so the insert below
                // stores the new installment id instead of 0.
                _ctaReceberPagar = new ClsContasPagarOuReceber(
                            lctoFull.Parcelas[0].GetId(),
                            lctoFull.GetId(),
                            lctoFull.Valor,
                            lctoFull.Parcelas[0].GetDestinoPc(),
                            lctoFull.Parcelas[0].DataVencimento,
                            lctoFull.Parcelas[0].HasVencimento,
                            lctoFull.DataEmissao,
                            String.Empty,
                            0,
                            String.Empty,
                            false,
                            DateTime.Now);
            }

            string strQuery = @"INSERT INTO negociacao_acerto(
                    id_negociacao, 
                    venda, 
                    id_pc_lancamento_parcela,
                    juros,
                    dias_carencia,
                    desconto,
                    multa)
                VALUES (
                    @id_negociacao, 
                    @venda, 
                    @id_pc_lancamento_parcela,
                    @juros,
                    @dias_carencia,
                    @desconto,
                    @multa)
                RETURNING id_negociacao_acerto;";

            NpgsqlCommand spq = new NpgsqlCommand(strQuery);
            // The venda column is written from the owner, which the constructor already required
            // to be a sale.
            spq.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            spq.Parameters.Add("@venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _owner.Venda;
            spq.Parameters.Add("@id_pc_lancamento_parcela", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _ctaReceberPagar.GetId();
            spq.Parameters.Add("@juros", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _ctaReceberPagar.Juros;
            spq.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = _ctaReceberPagar.DiasCarencia;
            spq.Parameters.Add("@desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _ctaReceberPagar.DescontoPercentual;
            spq.Parameters.Add("@multa", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _ctaReceberPagar.Multa;

            // A null connection routes through the singleton helper; otherwise the command runs on
            // the caller's connection, as in the launch save above.
            if (pConnection == null)
            {
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(spq);
            }
            else
            {
                spq.Connection = pConnection;
                // The RETURNING clause yields the new key, cast to long to match _id.
                _id = (long)spq.ExecuteScalar();
            }
        }

        /// <summary>
        /// The WHERE clause uses this object's id while every SET value comes from pNovoObjeto,
        /// which must be a ClsNegociacaoAcerto or the cast throws; id_negociacao and venda are not
        /// changed.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            string strUpdate = @"UPDATE negociacao_acerto SET 
                    id_pc_lancamento_parcela = @id_pc_lancamento_parcela,
                    juros = @juros,
                    desconto = @desconto,
                    dias_carencia = @dias_carencia,
                    multa = @multa
                WHERE id_negociacao_acerto = @id_negociacao_acerto;";

            NpgsqlCommand spq = new NpgsqlCommand(strUpdate);

            spq.Parameters.Add("@id_pc_lancamento_parcela", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.GetId();
            spq.Parameters.Add("@id_negociacao_acerto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            spq.Parameters.Add("@juros", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.Juros;
            spq.Parameters.Add("@desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.DescontoPercentual;
            spq.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.DiasCarencia;
            spq.Parameters.Add("@multa", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.Multa;

            bd.ExecutaQuery(spq);
        }

        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem)
        {
            // Matches only on row id and returns null when none matches; both arguments must be
            // ClsNegociacaoAcerto.
            return pItens.Find(it => ((ClsNegociacaoAcerto)it).GetId() == ((ClsNegociacaoAcerto)pItem).GetId());
        }

        public static List<ClsNegociacaoAcerto> GetStandAlone(ClsNegociacaoFull pNegociacaoStandAlone, NpgsqlConnection pConnectionStandAlone)
        {
            if (pNegociacaoStandAlone == null) throw new Exception("Negociação não informada.");
            if (pConnectionStandAlone == null) throw new Exception("Conexão com o banco de dados Stand Alone não informada.");

            // Called for its effect only; the returned instance is not used.
            ClsFinanceiro.GetInstancia();

            List<ClsNegociacaoAcerto> listaAcertos = new List<ClsNegociacaoAcerto>();

            NpgsqlCommand spqRecebCred = new NpgsqlCommand(@"SELECT id_negociacao_acerto, id_pc_lancamento_parcela, juros, dias_carencia, desconto, multa
                    FROM negociacao_acerto
                    WHERE id_negociacao = @id_negociacao;");
            spqRecebCred.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNegociacaoStandAlone.GetId();
            // The link rows are read through the caller's connection, not the singleton used by
            // Save and Delete.
            spqRecebCred.Connection = pConnectionStandAlone;
            NpgsqlDataAdapter daRecebCred = new NpgsqlDataAdapter(spqRecebCred);
            DataTable dtRecebCred = new DataTable();
            daRecebCred.Fill(dtRecebCred);

            foreach (DataRow drow in dtRecebCred.Rows)
            {
                ClsNegociacaoAcerto na = new ClsNegociacaoAcerto(
                    (long)drow["id_negociacao_acerto"],
                    pNegociacaoStandAlone,
                    ClsContasPagarOuReceber.Get((long)drow["id_pc_lancamento_parcela"]));
                // Stored juros, carencia, desconto and multa are applied only when the destination
                // account's CreditoOuDebito flag is true; other accounts keep the values Get
                // loaded.
                if (na.GetContaPagarReceber().GetPcDestino().CreditoOuDebito)
                {
                    na.GetContaPagarReceber().Juros = (decimal)drow["juros"];
                    na.GetContaPagarReceber().DiasCarencia = (int)drow["dias_carencia"];
                    na.GetContaPagarReceber().DescontoPercentual = (decimal)drow["desconto"];
                    // The negotiation date becomes the settlement day, so charges are worked out
                    // as of that date.
                    na.GetContaPagarReceber().diaLiquidacao = pNegociacaoStandAlone.Data;
                    na.GetContaPagarReceber().Multa = (decimal)drow["multa"];
                }

                listaAcertos.Add(na);
            }

            return listaAcertos;
        }
    }
}
