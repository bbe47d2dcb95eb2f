/*
 * Adapts a ClsContasPagarOuReceber to the IContas interface by forwarding each member to the one
 * wrapped account. Only Agrupamento can be written, and its setter changes the wrapped object
 * itself. ValorConsiderandoPositivoNegativo is the one value worked out here rather than read
 * straight through.
 */
using DaldeVio.Financeiro.Contas;
using DaldeVio.Relatorios.Contas;
using FenvoVex;
using System;

namespace JalneRo.Cadastros.Cliente
{
    public class ClsClienteFinanceiroConta : IContas
    {
        private ClsContasPagarOuReceber _conta;

        public ClsClienteFinanceiroConta(ClsContasPagarOuReceber pConta)
        {
            _conta = pConta;
        }

        public string ColunaAdicional => _conta.ColunaAdicional;

        public bool NotColunaAdicional => _conta.NotColunaAdicional;

        public string ColunaAdicionalTitulo => _conta.ColunaAdicionalTitulo;

        /// <summary>
        /// The setter writes into the shared wrapped instance, so any other holder of the same
        /// account sees the new grouping.
        /// </summary>
        public EnumAgrupamento Agrupamento { get { return _conta.Agrupamento; } set { _conta.Agrupamento = value; } }

        public bool NotSemAgrupamento => _conta.NotSemAgrupamento;

        public bool NotAgrupamentoVencimento => _conta.NotAgrupamentoVencimento;

        public bool NotAgrupamentoEmissao => _conta.NotAgrupamentoEmissao;

        public bool NotAgrupamentoDestino => _conta.NotAgrupamentoDestino;

        public string FonteDesc => _conta.FonteDesc;

        /// <summary>
        /// Reads ValorComMultaEJuros rather than a plain value property, so every figure derived
        /// from Valor starts from that amount.
        /// </summary>
        public decimal Valor => _conta.ValorComMultaEJuros;

        /// <summary>
        /// Gives Valor a sign from PositivoOuNegativo; for example, Valor 150 with
        /// PositivoOuNegativo false gives -150.
        /// </summary>
        public decimal ValorConsiderandoPositivoNegativo => Valor * (PositivoOuNegativo? 1:-1);

        public DateTime Vencimento => _conta.Vencimento;

        public DateTime Emissao => _conta.Emissao;

        public string DescricaoDestino => _conta.DescricaoDestino;

        public string Documento => _conta.Documento;

        public DateTime DtLiquidacao => _conta.DtLiquidacao;

        public bool Liquidado => _conta.Liquidado;

        public bool PositivoOuNegativo => _conta.PositivoOuNegativo;
    }
}
