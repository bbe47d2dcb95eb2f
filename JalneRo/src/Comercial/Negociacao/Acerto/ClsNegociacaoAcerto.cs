/*
 * Models one receipt or payment (acerto) attached to a sale negotiation, wrapping a
 * ClsAcertoCtaPagarReceber whose values it exposes for display and printing. The constructor
 * requires an owner whose Venda flag is true and a non-null account, and treats an account whose
 * id is 0 as avulso. Save writes a negociacao_acerto row; for an avulso item it first creates and
 * saves a launch with one source and one installment, then swaps the wrapped account for one built
 * from that saved installment, so the row points at a real installment id. Update writes another
 * instance's account terms onto this row's id, and Delete removes the row. GetStandAlone rebuilds
 * the items of a negotiation from its rows through a caller-supplied connection.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using FenvoVex;
using JalneRo.Comercial.Negociacao.Impresso;
using System.Data;
using System.Drawing;
using DaldeVio.Financeiro.Lancamento;
using JalneRo.Financeiro.Adm;
using DaldeVio.Financeiro.Contas;
using static FenvoVex.ClsStatica;
using JalneRo.Padroes;
using JalneRo.Financeiro;

namespace JalneRo.Comercial.Negociacao.Acerto
{
    /// <summary>
    /// Every display property reads the wrapped account on each access, so after Save replaces that
    /// account for an avulso item, the properties report the newly created one.
    /// </summary>
    public class ClsNegociacaoAcerto : IDataTreatment, IImpressoNegociacaoItemAcerto
    {
        #region Propriedades

        public string DescricaoDestino
        {
            get
            {
                return _ctaReceberPagar.DescricaoDestino;
            }
        }

        public DateTime Emissao
        {
            get
            {
                return _ctaReceberPagar.Emissao;
            }
        }

        public DateTime Vencimento
        {
            get
            {
                return _ctaReceberPagar.Vencimento;
            }
        }

        public DateTime DataLiquidacao
        {
            get
            {
                return _ctaReceberPagar.DtLiquidacao;
            }
        }

        public string FonteDesc
        {
            get
            {
                return _ctaReceberPagar.FonteDesc;
            }
        }

        public string Documento
        {
            get
            {
                return _ctaReceberPagar.Documento;
            }
        }

        public decimal Valor
        {
            get
            {
                // Net value of the account rounded to 2 places with banker's rounding, so 10.125
                // becomes 10.12 and 10.135 becomes 10.14.
                return Decimal.Round(_ctaReceberPagar.ValorLiquido, 2, MidpointRounding.ToEven);
            }
        }

        public decimal ValorBruto
        {
            get
            {
                // Gross value of the account, with the same ToEven rounding as Valor, so it can
                // differ from Valor by the discount, interest and fine.
                return Decimal.Round(_ctaReceberPagar.Valor, 2, MidpointRounding.ToEven);
            }
        }

        /// <summary>
        /// Desconto ao quitar
        /// </summary>
        public decimal ValorDesconto
        {
            get { return Decimal.Round(_ctaReceberPagar.ValorDesconto, 2, MidpointRounding.ToEven); }
        }

        /// <summary>
        /// Juros ao quitar
        /// </summary>
        public decimal ValorJuros
        {
            get { return Decimal.Round(_ctaReceberPagar.ValorJuros, 2, MidpointRounding.ToEven); }
        }

        /// <summary>
        /// Multa ao quitar
        /// </summary>
        public decimal ValorMulta
        {
            get { return Decimal.Round(_ctaReceberPagar.ValorMulta, 2, MidpointRounding.ToEven); }
        }

        public Color CorDisplay
        {
            // Chosen by the same CreditoOuDebito test that IsRecebimento uses, so blue items are
            // the ones reported as receipts.
            get
            {
                // azul = entrada
                if (_ctaReceberPagar.GetPcDestino().CreditoOuDebito)
                    return Color.Blue;
                else
                    // vermelho = saida
                    return Color.Red;
            }
        }

        public String CorDisplayString
        {
            // Returns the color names as text, with the same choice as CorDisplay; the two must be
            // changed together.
            get
            {
                // azul = entrada
                if (_ctaReceberPagar.GetPcDestino().CreditoOuDebito)
                    return "Blue";
                else
                    // vermelho = saida
                    return "Red";
            }
        }

        public bool IsDeCliente
        {
            get
            {
                // Case-insensitive through ToUpper, so a source text of "Cliente Loja" yields
                // true; a null source yields false instead of throwing.
                return FonteDesc != null && FonteDesc.ToUpper().Contains("CLIENTE");
            }
        }

        /// <summary>
        /// true, se for recebimento avulso
        /// </summary>
        public bool IsAvulso
        {
            get { return _isAvulso; }
        }

        /// <summary>
        /// true, se for recebimento; false, se for pagamento
        /// </summary>
        public bool IsRecebimento
        {
            get
            {
                return IsRecebimentoOuPagamento();
            }
        }

        #endregion 

        #region Atributos

        /// <summary>
        /// Row id in negociacao_acerto; comes from the constructor and is overwritten with the id
        /// returned by Save.
        /// </summary>
        private long _id;
        private ClsNegociacaoFull _owner;
        /// <summary>
        /// Conta a pagar ou receber equivalente a esse acerto
        /// </summary>
        private ClsAcertoCtaPagarReceber _ctaReceberPagar;
        /// <summary>
        /// Set only in the constructor, from whether the wrapped account's id is 0.
        /// </summary>
        private bool _isAvulso = false;

        #endregion

        #region Construtores

        public ClsNegociacaoAcerto(long pId, ClsNegociacaoFull pOwner, ClsAcertoCtaPagarReceber pCtaReceberPagar)
        {
            // Checks run in this order, so a missing owner is reported before a non-sale owner or
            // a missing account.
            if (pOwner == null)
                throw new Exception("Negociação não informada.");

            if (!pOwner.Venda)
                throw new Exception("Somente vendas podem ter recebimentos e/ou pagamentos.");

            if (pCtaReceberPagar == null)
                throw new Exception("Conta a pagar/receber não informada.");

            this._id = pId;
            this._owner = pOwner;
            this._ctaReceberPagar = pCtaReceberPagar;

            // An account id of 0 means it is not yet stored, which makes Save create the launch
            // and installment first.
            this._isAvulso = pCtaReceberPagar.GetId() == 0;
        }

        #endregion

        #region Metodos Publicos

        public ClsNegociacaoAcerto Clone(ClsNegociacaoFull pOwner)
        {
            // Keeps the same row id but copies the account through its own Clone and attaches the
            // new owner, which must also be a sale or the constructor throws.
            ClsNegociacaoAcerto pgto = new ClsNegociacaoAcerto(this._id, pOwner, _ctaReceberPagar.Clone());

            return pgto;
        }

        /// <summary>
        /// Id do recebimento/pagamento
        /// </summary>
        /// <returns></returns>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Retorna a negociacao dona desse item
        /// </summary>
        /// <returns></returns>
        public ClsNegociacaoFull GetOwner()
        {
            return this._owner;
        }

        /// <summary>
        /// Retorna a conta a pagar/receber a qual esse acerto faz referencia
        /// </summary>
        /// <returns></returns>
        public ClsAcertoCtaPagarReceber GetContaPagarReceber()
        {
            return this._ctaReceberPagar;
        }

        /// <summary>
        /// Retorna true, se essa conta for a receber, desconsiderando pagamentos
        /// </summary>
        /// <returns></returns>
        public bool IsRecebimentoOuPagamento()
        {
            // True when the account's destination is a credit, which the file treats as a receipt;
            // false means a payment.
            return GetContaPagarReceber().GetPcDestino().CreditoOuDebito;
        }

        /// <summary>
        /// Retorna true se a conta estiver vencida,
        /// considerando a carencia somente se solicitado
        /// </summary>
        /// <returns></returns>
        public bool IsVencido(bool pConsiderarCarencia = false)
        {
            // Delegates to the account; the grace days are only taken into account when
            // pConsiderarCarencia is true.
            return _ctaReceberPagar.IsVencida(pConsiderarCarencia);
        }

        public void Delete()
        {
            // Always runs on the shared singleton connection, even when the item was saved through
            // a caller-supplied connection.
            NpgsqlCommand com = new NpgsqlCommand("DELETE FROM negociacao_acerto WHERE id_negociacao_acerto = @id_negociacao_acerto;");
            com.Parameters.Add("@id_negociacao_acerto", NpgsqlTypes.NpgsqlDbType.Integer).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(com);
        }

        public void Save()
        {
            // With no connection, the insert goes through the ClsBDPostgreSQL singleton.
            Save(null);
        }

        public void Save(NpgsqlConnection pConnection)
        {
            // se for avulso, cadastra a conta a pagar/receber correspondente
            if (_isAvulso)
            {
                // The sale code is required because it forms the installment's document text
                // below.
                if (GetOwner().CodVenda <= 0)
                    throw new Exception("Código da venda não carregado.");

                // The launch takes its emission date and value from the account, with a
                // description naming the negotiation type.
                ClsLancamento lanc = new ClsLancamento(0, _ctaReceberPagar.Emissao, _ctaReceberPagar.Valor, "", "Recebimento avulso - " + ClsEnums.ObterDescricao(GetOwner().Tipo) + ". Lançamento automático.");
                ClsLancamentoFull lancFull = new ClsLancamentoFull(lanc, null, null, new List<ClsLancamentoAdicional>(), false);
                // A single source ties the launch to the sale origin account and to this
                // negotiation's id.
                lancFull.Fonte.Add(new ClsLancamentoFonte(0, ClsFinanceiroAdm.GetInstancia().GetVendaOrigem(), "", _ctaReceberPagar.Valor, TiposLancamentoFonte.outros, GetOwner().GetId(), null, lancFull));
                // A single installment of the full value, due now, whose document is the sale code
                // plus "-Avulso", for example 152 gives "152-Avulso".
                lancFull.Parcelas.Add(new ClsLancamentoParcela(0, 0, _ctaReceberPagar.Valor, DateTime.Now, null, ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber(), GetOwner().CodVenda + "-Avulso", null, false, false, lancFull));
                // Saved on the same connection as the acerto row, so a caller passing a
                // transaction connection gets both writes in that transaction.
                lancFull.Save("id_negociacao", GetOwner().GetId().ToString(), pConnection);

                // Built after the launch is saved, so the installment and launch ids are the ones
                // just assigned.
                ClsContasPagarOuReceber ctcp = new ClsContasPagarOuReceber(lancFull.Parcelas[0].GetId(), lancFull.GetId(), lancFull.Valor, lancFull.Parcelas[0].GetDestinoPc(), lancFull.Parcelas[0].DataVencimento, lancFull.Parcelas[0].HasVencimento, lancFull.DataEmissao, "", 0, lancFull.Parcelas[0].Documento, false, DateTime.Now);
                // The new account starts without the interest, fine, grace and discount terms, so
                // they are copied from the account being replaced.
                ctcp.JurosSimplesOuComposto = _ctaReceberPagar.JurosSimplesOuComposto;
                ctcp.Juros = _ctaReceberPagar.Juros;
                ctcp.Multa = _ctaReceberPagar.Multa;
                ctcp.DiasCarencia = _ctaReceberPagar.DiasCarencia;
                ctcp.DescontoPercentual = _ctaReceberPagar.DescontoPercentual;
                // From here on the item wraps the stored account, and the insert below uses its
                // installment id.
                _ctaReceberPagar = new ClsAcertoCtaPagarReceber(ctcp);
            }

            // Always inserts a new row; changing an existing row goes through Update, and
            // RETURNING hands back the new id.
            string query = @"INSERT INTO negociacao_acerto(
                    id_negociacao, 
                    venda, 
                    id_pc_lancamento_parcela,
                    juros,
                    dias_carencia,
                    desconto,
                    multa,
                    juros_simples_ou_composto)
                VALUES (
                    @id_negociacao, 
                    @venda, 
                    @id_pc_lancamento_parcela,
                    @juros,
                    @dias_carencia,
                    @desconto,
                    @multa,
                    @juros_simples_ou_composto)
                RETURNING id_negociacao_acerto;";

            NpgsqlCommand comando = new NpgsqlCommand(query);
            comando.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = this._owner.GetId();
            comando.Parameters.Add("@venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _owner.Venda;
            comando.Parameters.Add("@id_pc_lancamento_parcela", NpgsqlTypes.NpgsqlDbType.Integer).Value = _ctaReceberPagar.GetId();
            comando.Parameters.Add("@juros", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _ctaReceberPagar.Juros;
            comando.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = _ctaReceberPagar.DiasCarencia;
            comando.Parameters.Add("@desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _ctaReceberPagar.DescontoPercentual;
            comando.Parameters.Add("@multa", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _ctaReceberPagar.Multa;
            comando.Parameters.Add("@juros_simples_ou_composto", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._ctaReceberPagar.JurosSimplesOuComposto;

            // Either path returns the new id, which the unboxing cast requires to be a 64-bit
            // integer.
            if (pConnection == null)
                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
            else
            {
                comando.Connection = pConnection;
                _id = (long)comando.ExecuteScalar();
            }
        }

        /// <summary>
        /// Requires pNovoObjeto to be a ClsNegociacaoAcerto, or the casts throw; values come from
        /// that object while the row id comes from this one, and the owner and venda columns are
        /// left as they were.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsBDPostgreSQL conn = ClsBDPostgreSQL.GetInstancia();

            string query = @"UPDATE negociacao_acerto SET 
                    id_pc_lancamento_parcela = @id_pc_lancamento_parcela,
                    juros = @juros,
                    desconto = @desconto,
                    dias_carencia = @dias_carencia,
                    multa = @multa,
                    juros_simples_ou_composto = @juros_simples_ou_composto
                WHERE id_negociacao_acerto = @id_negociacao_acerto;";

            NpgsqlCommand comando = new NpgsqlCommand(query);
            comando.Parameters.Add("@id_negociacao_acerto", NpgsqlTypes.NpgsqlDbType.Integer).Value = GetId();
            comando.Parameters.Add("@id_pc_lancamento_parcela", NpgsqlTypes.NpgsqlDbType.Integer).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.GetId();
            comando.Parameters.Add("@juros", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.Juros;
            comando.Parameters.Add("@desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.DescontoPercentual;
            comando.Parameters.Add("@dias_carencia", NpgsqlTypes.NpgsqlDbType.Integer).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.DiasCarencia;
            comando.Parameters.Add("@multa", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.Multa;
            comando.Parameters.Add("@juros_simples_ou_composto", NpgsqlTypes.NpgsqlDbType.Boolean).Value = ((ClsNegociacaoAcerto)pNovoObjeto)._ctaReceberPagar.JurosSimplesOuComposto;

            conn.ExecutaQuery(comando);
        }

        #endregion

        #region Metodos estaticos

        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem)
        {
            // Matches by row id only and returns null when no item matches; every element must be
            // a ClsNegociacaoAcerto.
            return pItens.Find(
                delegate(IDataTreatment it)
                {
                    return ((ClsNegociacaoAcerto)it).GetId() == ((ClsNegociacaoAcerto)pItem).GetId();
                }
            );
        }

        /// <summary>
        /// Loads every acerto of the negotiation through the Stand Alone connection; both arguments
        /// are mandatory and throw when null.
        /// </summary>
        public static List<ClsNegociacaoAcerto> GetStandAlone(ClsNegociacaoFull pNegociacaoStandAlone, NpgsqlConnection pConnectionStandAlone)
        {
            if (pNegociacaoStandAlone == null)
                throw new Exception("Negociação não informada.");

            if (pConnectionStandAlone == null)
                throw new Exception("Conexão com o banco de dados Stand Alone não informada.");

            // obtém as instâncias necessário
            ClsFinanceiro financeiro = ClsFinanceiro.GetInstancia();

            List<ClsNegociacaoAcerto> acertos = new List<ClsNegociacaoAcerto>();

            NpgsqlCommand com = new NpgsqlCommand(@"SELECT id_negociacao_acerto, id_pc_lancamento_parcela, juros, dias_carencia, desconto, multa, juros_simples_ou_composto
                    FROM negociacao_acerto
                    WHERE id_negociacao = @id_negociacao;");
            com.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNegociacaoStandAlone.GetId();
            com.Connection = pConnectionStandAlone;

            NpgsqlDataAdapter adap = new NpgsqlDataAdapter(com);

            System.Data.DataTable dt = new System.Data.DataTable();

            adap.Fill(dt);

            foreach (DataRow row in dt.Rows)
            {
                // Rows without an installment id are skipped, so the list can hold fewer items
                // than there are rows.
                if (!row.IsNull("id_pc_lancamento_parcela"))
                {
                    ClsNegociacaoAcerto acerto = new ClsNegociacaoAcerto((long)row["id_negociacao_acerto"], pNegociacaoStandAlone, new ClsAcertoCtaPagarReceber(ClsContasPagarOuReceber.Get((long)row["id_pc_lancamento_parcela"])));

                    // Only credit-destination accounts (receipts) get the stored terms and the
                    // negotiation date as settlement day; payments keep the values loaded with the
                    // account.
                    if (acerto.GetContaPagarReceber().GetPcDestino().CreditoOuDebito)
                    {
                        acerto.GetContaPagarReceber().Juros = (decimal)row["juros"];
                        acerto.GetContaPagarReceber().DiasCarencia = (int)row["dias_carencia"];
                        acerto.GetContaPagarReceber().DescontoPercentual = (decimal)row["desconto"];
                        acerto.GetContaPagarReceber().diaLiquidacao = pNegociacaoStandAlone.Data;
                        acerto.GetContaPagarReceber().Multa = (decimal)row["multa"];
                        acerto.GetContaPagarReceber().JurosSimplesOuComposto = (bool)row["juros_simples_ou_composto"];
                    }

                    // Items are added in the order the rows come back, since the query has no
                    // ORDER BY.
                    acertos.Add(acerto);
                }
            }

            return acertos;
        }

        #endregion
    }
}
