/*
 * Holds the ICMS part of a tax assessment owned by a ClsApuracaoTributos. ApurarICMS fills every
 * total from the owner's fiscal documents: output documents give debits and input documents give
 * credits. The adjustment, reversal, deduction and extra-assessment totals come out as zero. The
 * previous period's credit balance is not derived; it is set through a constructor or through the
 * editable list row. Debits minus credits and that balance becomes either the balance due and the
 * ICMS to pay, or the credit carried forward. ListaValoresApuracaoIcms exposes the totals as
 * labelled rows, and Save inserts them as a new row linked to the owner's id.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos.ICMS
{
    public class ClsApuracaoIcms
    {
        /// <summary>
        /// Stays 0 until Save stores the key returned by the insert, unless the full constructor or
        /// Clone supplies it.
        /// </summary>
        private long _id;
        /// <summary>
        /// The assessment whose DocumentosFiscais feed every calculation; Save and all the
        /// calculations need it to be set.
        /// </summary>
        private ClsApuracaoTributos _owner;
        private decimal _valorTotalDebitos;
        private decimal _valorTotalAjustesDebitosDocFiscal;
        private decimal _valorTotalAjustesDebitos;
        private decimal _valorTotalAjustesEstornosCreditos;
        private decimal _valorTotalCreditos;
        private decimal _valorTotalAjustesCreditosDocFiscal;
        private decimal _valorTotalAjustesCreditos;
        private decimal _valorTotalAjustesEstornosDebitos;
        /// <summary>
        /// An input to the balance, not derived from documents; only the constructors, Clone and
        /// SetValorTotalSaldoCredorAnterior change it.
        /// </summary>
        private decimal _valorTotalSaldoCredorAnterior;
        private decimal _valorSaldoDevedor;
        private decimal _valorTotalDeducoes;
        private decimal _valorTotalIcmsRecolher;
        private decimal _valorTotalSaldoCredorTransportar;
        private decimal _valorEsp;

        /// <summary>
        /// Builds a fresh list of fourteen rows in a fixed order on each read. The decimals are
        /// passed by value, so the rows hold the totals as they were at that moment, and the list
        /// must be read again after any change. Only the previous credit balance row gets an edit
        /// icon and the setter callback.
        /// </summary>
        public List<ClsApuracaoTributosDescricaoValor> ListaValoresApuracaoIcms
        {
            get
            {
                return new List<ClsApuracaoTributosDescricaoValor>()
                {
                    new ClsApuracaoTributosDescricaoValor("Saídas e prestações com débito do imposto", (decimal)_valorTotalDebitos)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total dos ajustes a débito (decorrentes do documento fiscal)", (decimal)_valorTotalAjustesDebitosDocFiscal)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total dos ajustes a débito do imposto", (decimal)_valorTotalAjustesDebitos)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total dos estornos de créditos", (decimal)_valorTotalAjustesEstornosCreditos)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total dos créditos por entradas e aquisições com crédito do imposto", (decimal)_valorTotalCreditos)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total dos ajustes a crédito (decorrentes do documento fiscal)", (decimal)_valorTotalAjustesCreditosDocFiscal)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total dos ajustes a crédito do imposto", (decimal)_valorTotalAjustesCreditos)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total dos estornos de débitos", (decimal)_valorTotalAjustesEstornosDebitos)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total do saldo credor do período anterior", (decimal)_valorTotalSaldoCredorAnterior, JalneRo.Properties.Resources.edit_16, SetValorTotalSaldoCredorAnterior)
                    ,new ClsApuracaoTributosDescricaoValor("Valor do saldo devedor", (decimal)_valorSaldoDevedor)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total das deduções", (decimal)_valorTotalDeducoes)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total do ICMS a recolher", (decimal)_valorTotalIcmsRecolher)
                    ,new ClsApuracaoTributosDescricaoValor("Valor total do saldo credor a transportar para o período seguinte", (decimal)_valorTotalSaldoCredorTransportar)
                    ,new ClsApuracaoTributosDescricaoValor("Valores recolhidos ou a recolher, extra-apuração", (decimal)_valorEsp)
                };
            }
        }


        public decimal ValorTotalDebitos { get => _valorTotalDebitos; }
        public decimal ValorTotalAjustesDebitosDocFiscal { get => _valorTotalAjustesDebitosDocFiscal; }
        public decimal ValorTotalAjustesDebitos { get => _valorTotalAjustesDebitos; }
        public decimal ValorTotalAjustesEstornosCreditos { get => _valorTotalAjustesEstornosCreditos; }
        public decimal ValorTotalCreditos { get => _valorTotalCreditos; }
        public decimal ValorTotalAjustesCreditosDocFiscal { get => _valorTotalAjustesCreditosDocFiscal; }
        public decimal ValorTotalAjustesCreditos { get => _valorTotalAjustesCreditos; }
        public decimal ValorTotalAjustesEstornosDebitos { get => _valorTotalAjustesEstornosDebitos; }
        public decimal ValorTotalSaldoCredorAnterior { get => _valorTotalSaldoCredorAnterior; }
        public decimal ValorSaldoDevedor { get => _valorSaldoDevedor; }
        public decimal ValorTotalDeducoes { get => _valorTotalDeducoes; }
        public decimal ValorTotalIcmsRecolher { get => _valorTotalIcmsRecolher; }
        public decimal ValorTotalSaldoCredorTransportar { get => _valorTotalSaldoCredorTransportar; }
        public decimal ValorEsp { get => _valorEsp; }

        /// <summary>
        /// Starts a new assessment with only the owner and the previous credit balance set. The
        /// other totals stay zero and _id stays 0 until ApurarICMS and Save run.
        /// </summary>
        public ClsApuracaoIcms(ClsApuracaoTributos pOwner, decimal pValorTotalSaldoCredorAnterior)
        {
            this._owner = pOwner;
            this._valorTotalSaldoCredorAnterior = pValorTotalSaldoCredorAnterior;
        }

        /// <summary>
        /// Rebuilds an assessment whose totals are already known; nothing is recalculated here.
        /// </summary>
        public ClsApuracaoIcms(
            long pId, 
            ClsApuracaoTributos pOwner,
            decimal pValorTotalDebitos,
            decimal pValorTotalAjustesDebitosDocFiscal,
            decimal pValorTotalAjustesDebitos,
            decimal pValorTotalAjustesEstornosCreditos,
            decimal pValorTotalCreditos,
            decimal pValorTotalAjustesCreditosDocFiscal,
            decimal pValorTotalAjustesCreditos,
            decimal pValorTotalAjustesEstornosDebitos,
            decimal pValorTotalSaldoCredorAnterior,
            decimal pValorSaldoDevedor,
            decimal pValorTotalDeducoes,
            decimal pValorTotalIcmsRecolher,
            decimal pValorTotalSaldoCredorTransportar,
            decimal pValorEsp)
        {
            this._id = pId;
            this._owner = pOwner;
            this._valorTotalDebitos = pValorTotalDebitos;
            this._valorTotalAjustesDebitosDocFiscal = pValorTotalAjustesDebitosDocFiscal;
            this._valorTotalAjustesDebitos = pValorTotalAjustesDebitos;
            this._valorTotalAjustesEstornosCreditos = pValorTotalAjustesEstornosCreditos;
            this._valorTotalCreditos = pValorTotalCreditos;
            this._valorTotalAjustesCreditosDocFiscal = pValorTotalAjustesCreditosDocFiscal;
            this._valorTotalAjustesCreditos = pValorTotalAjustesCreditos;
            this._valorTotalAjustesEstornosDebitos = pValorTotalAjustesEstornosDebitos;
            this._valorTotalSaldoCredorAnterior = pValorTotalSaldoCredorAnterior;
            this._valorSaldoDevedor = pValorSaldoDevedor;
            this._valorTotalDeducoes = pValorTotalDeducoes;
            this._valorTotalIcmsRecolher = pValorTotalIcmsRecolher;
            this._valorTotalSaldoCredorTransportar = pValorTotalSaldoCredorTransportar;
            this._valorEsp = pValorEsp;
        }

        /// <summary>
        /// Copies the id and all totals onto a new instance attached to pOwner; this instance keeps
        /// its own owner.
        /// </summary>
        public ClsApuracaoIcms Clone(ClsApuracaoTributos pOwner)
        {
            return new ClsApuracaoIcms(
                _id,
                pOwner,
                _valorTotalDebitos,
                _valorTotalAjustesDebitosDocFiscal,
                _valorTotalAjustesDebitos,
                _valorTotalAjustesEstornosCreditos,
                _valorTotalCreditos,
                _valorTotalAjustesCreditosDocFiscal,
                _valorTotalAjustesCreditos,
                _valorTotalAjustesEstornosDebitos,
                _valorTotalSaldoCredorAnterior,
                _valorSaldoDevedor,
                _valorTotalDeducoes,
                _valorTotalIcmsRecolher,
                _valorTotalSaldoCredorTransportar,
                _valorEsp);
        }

        public long GetId()
        {
            return this._id;
        }

        /// <summary>
        /// Each assignment recomputes from _owner.DocumentosFiscais and
        /// _valorTotalSaldoCredorAnterior rather than from the fields set just above it, so the
        /// order of these lines does not change the result. The previous credit balance must be set
        /// beforehand, because it is never derived here.
        /// </summary>
        public void ApurarICMS()
        {
            _valorTotalDebitos = CalcularValorTotalDebitos();
            _valorTotalAjustesDebitosDocFiscal = CalcularValorTotalAjustesDebitosDocFiscal();
            _valorTotalAjustesDebitos = CalcularValorTotalAjustesDebitos();
            _valorTotalAjustesEstornosCreditos = CalcularValorTotalAjustesEstornosCreditos();
            _valorTotalCreditos = CalcularValorTotalCreditos();
            _valorTotalAjustesCreditosDocFiscal = CalcularValorTotalAjustesCreditosDocFiscal();
            _valorTotalAjustesCreditos = CalcularValorTotalAjustesCreditos();
            _valorTotalAjustesEstornosDebitos = CalcularValorTotalAjustesEstornosDebitos();
            _valorSaldoDevedor = CalcularValorSaldoDevedor();
            _valorTotalDeducoes = CalcularValorTotalDeducoes();
            _valorTotalIcmsRecolher = CalcularValorTotalIcmsRecolher();
            _valorTotalSaldoCredorTransportar = CalcularValorTotalSaldoCredorTransportar();
            _valorEsp = CalcularValorEsp();
        }

        /// <summary>
        /// Sums ValorIcms over the output (Saida) documents; an owner with no such documents gives
        /// 0.
        /// </summary>
        private decimal CalcularValorTotalDebitos()
        {
            decimal valor = new decimal();

            valor = _owner.DocumentosFiscais.Where(it => it.TipoOperacao == GarriLor.NotaFiscal.EnumTipoOperacaoNF.Saida).Sum(it => it.ValorIcms);

            return valor;
        }

        /// <summary>
        /// Returns 0, as do the other adjustment, reversal, deduction and extra-assessment
        /// calculations, so these add nothing to the balances.
        /// </summary>
        private decimal CalcularValorTotalAjustesDebitosDocFiscal()
        {
            return 0;
        }

        private decimal CalcularValorTotalAjustesDebitos()
        {
            return 0;
        }

        private decimal CalcularValorTotalAjustesEstornosCreditos()
        {
            return 0;
        }

        private decimal CalcularValorTotalCreditos()
        {
            decimal valor = new decimal();

            // Sums ValorIcms over the input (Entrada) documents.
            valor = _owner.DocumentosFiscais.Where(it => it.TipoOperacao == GarriLor.NotaFiscal.EnumTipoOperacaoNF.Entrada).Sum(it => it.ValorIcms);

            return valor;
        }

        private decimal CalcularValorTotalAjustesCreditosDocFiscal()
        {
            return 0;
        }

        private decimal CalcularValorTotalAjustesCreditos()
        {
            return 0;
        }

        private decimal CalcularValorTotalAjustesEstornosDebitos()
        {
            return 0;
        }

        /// <summary>
        /// Adds debits, debit adjustments and credit reversals, subtracts credits, credit
        /// adjustments, debit reversals and the previous credit balance, and floors the result at
        /// 0. Example: debits of 1000, credits of 700 and a previous balance of 100 give 200. With
        /// credits of 1200 the net is -300, so 0 is returned.
        /// </summary>
        private decimal CalcularValorSaldoDevedor()
        {
            decimal valor = this.CalcularValorTotalDebitos() +
                this.CalcularValorTotalAjustesDebitosDocFiscal() +
                this.CalcularValorTotalAjustesDebitos() +
                this.CalcularValorTotalAjustesEstornosCreditos() -
                (this.CalcularValorTotalCreditos() +
                this.CalcularValorTotalAjustesCreditosDocFiscal() +
                this.CalcularValorTotalAjustesCreditos() +
                this.CalcularValorTotalAjustesEstornosDebitos() +
                this._valorTotalSaldoCredorAnterior);


            if (valor > 0)
                return valor;
            else
                return 0;
        }

        private decimal CalcularValorTotalDeducoes()
        {
            return 0;
        }

        /// <summary>
        /// Takes the balance due less deductions and floors it at 0. With deductions at 0 it equals
        /// the balance due, for example 200.
        /// </summary>
        private decimal CalcularValorTotalIcmsRecolher()
        {
            decimal valor = new decimal();

            valor = this.CalcularValorSaldoDevedor() - this.CalcularValorTotalDeducoes();

            if (valor > 0)
                return valor;
            else
                return 0;
        }

        /// <summary>
        /// Uses the same net as CalcularValorSaldoDevedor, read from the other side: a positive net
        /// carries nothing forward, and a negative net carries its absolute value. Example: a net
        /// of -300 gives 300 to carry, while a net of 200 gives 0. So at most one of the balance
        /// due and this value is non-zero.
        /// </summary>
        private decimal CalcularValorTotalSaldoCredorTransportar()
        {
            decimal valor = this.CalcularValorTotalDebitos() +
                this.CalcularValorTotalAjustesDebitosDocFiscal() +
                this.CalcularValorTotalAjustesDebitos() +
                this.CalcularValorTotalAjustesEstornosCreditos() -
                (this.CalcularValorTotalCreditos() +
                this.CalcularValorTotalAjustesCreditosDocFiscal() +
                this.CalcularValorTotalAjustesCreditos() +
                this.CalcularValorTotalAjustesEstornosDebitos() +
                this._valorTotalSaldoCredorAnterior);
            
            if (valor > 0)
                return 0;
            else
                return valor * (-1);
        }

        private decimal CalcularValorEsp()
        {
            return 0;
        }

        /// <summary>
        /// Always inserts a new apuracao_tributos_icms row linked to the owner's id and stores the
        /// key returned by RETURNING in _id; calling it again inserts another row. A missing owner
        /// raises an exception before any database work.
        /// </summary>
        public void Save()
        {
            if (_owner == null)
                throw new Exception("Apuração de tributos não carregada.");

            NpgsqlCommand comando = new NpgsqlCommand();
            comando.Parameters.Add("@id_apuracao_tributos", NpgsqlTypes.NpgsqlDbType.Integer).Value = _owner.GetId();
            comando.Parameters.Add("@valor_total_debitos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalDebitos;
            comando.Parameters.Add("@valor_total_ajustes_debitos_doc_fiscal", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalAjustesDebitosDocFiscal;
            comando.Parameters.Add("@valor_total_ajustes_debitos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalAjustesDebitos;
            comando.Parameters.Add("@valor_total_ajustes_estornos_creditos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalAjustesEstornosCreditos;
            comando.Parameters.Add("@valor_total_creditos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalCreditos;
            comando.Parameters.Add("@valor_total_ajustes_creditos_doc_fiscal", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalAjustesCreditosDocFiscal;
            comando.Parameters.Add("@valor_total_ajustes_creditos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalAjustesCreditos;
            comando.Parameters.Add("@valor_total_ajustes_estornos_debitos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalAjustesEstornosDebitos;
            comando.Parameters.Add("@valor_total_saldo_credor_anterior", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalSaldoCredorAnterior;
            comando.Parameters.Add("@valor_saldo_devedor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorSaldoDevedor;
            comando.Parameters.Add("@valor_total_deducoes", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalDeducoes;
            comando.Parameters.Add("@valor_total_icms_recolher", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalIcmsRecolher;
            comando.Parameters.Add("@valor_total_saldo_credor_transportar", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorTotalSaldoCredorTransportar;
            comando.Parameters.Add("@valor_esp", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorEsp;
            comando.CommandText =
                "INSERT INTO apuracao_tributos_icms(\r\n" +
                "	                    id_apuracao_tributos, \r\n" +
                "	                    valor_total_debitos, \r\n" +
                "	                    valor_total_ajustes_debitos_doc_fiscal, \r\n" +
                "	                    valor_total_ajustes_debitos, \r\n" +
                "	                    valor_total_ajustes_estornos_creditos, \r\n" +
                "	                    valor_total_creditos, \r\n" +
                "	                    valor_total_ajustes_creditos_doc_fiscal, \r\n" +
                "	                    valor_total_ajustes_creditos, \r\n" +
                "	                    valor_total_ajustes_estornos_debitos, \r\n" +
                "	                    valor_total_saldo_credor_anterior, \r\n" +
                "	                    valor_saldo_devedor, \r\n" +
                "	                    valor_total_deducoes, \r\n" +
                "	                    valor_total_icms_recolher, \r\n" +
                "	                    valor_total_saldo_credor_transportar, \r\n" +
                "	                    valor_esp)\r\n" +
                "                    VALUES (\r\n" +
                "	                    @id_apuracao_tributos, \r\n" +
                "	                    @valor_total_debitos, \r\n" +
                "	                    @valor_total_ajustes_debitos_doc_fiscal, \r\n" +
                "	                    @valor_total_ajustes_debitos, \r\n" +
                "	                    @valor_total_ajustes_estornos_creditos, \r\n" +
                "	                    @valor_total_creditos, \r\n" +
                "	                    @valor_total_ajustes_creditos_doc_fiscal, \r\n" +
                "	                    @valor_total_ajustes_creditos, \r\n" +
                "	                    @valor_total_ajustes_estornos_debitos, \r\n" +
                "	                    @valor_total_saldo_credor_anterior, \r\n" +
                "	                    @valor_saldo_devedor, \r\n" +
                "	                    @valor_total_deducoes, \r\n" +
                "	                    @valor_total_icms_recolher, \r\n" +
                "	                    @valor_total_saldo_credor_transportar, \r\n" +
                "	                    @valor_esp)\r\n" +
                "                    RETURNING id_apuracao_tributos_icms;";
            // The scalar result is unboxed straight to long, so the returned key must arrive as a
            // boxed 64-bit integer for the cast to succeed.
            this._id = (long)JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// Serves as the callback handed to the editable list row. After storing the new previous
        /// balance, it recomputes the balance due and the credit to carry from the owner's
        /// documents. The other fields, including the ICMS to pay, keep their values until
        /// ApurarICMS runs.
        /// </summary>
        private void SetValorTotalSaldoCredorAnterior(decimal pValor)
        {
            this._valorTotalSaldoCredorAnterior = pValor;
            this._valorSaldoDevedor = CalcularValorSaldoDevedor();
            this._valorTotalSaldoCredorTransportar = this.CalcularValorTotalSaldoCredorTransportar();
        }
    }
}
