/*
 * Exception describing a clash where several entry CFOP configurations fit the same output CFOP
 * and, optionally, the same product type. It keeps the clashing configurations and the inputs for
 * callers and formats a multi-line message before calling the base constructor.
 */
using Npgsql;
using FenvoVex;
using GarriLor.NaturezaOperacao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static FenvoVex.ClsStatica;
using static FenvoVex.ClsStatica.ClsEnums;
using JalneRo.Cadastros.Produto;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public class ExcConfigNotaEntradaCfopMesmaSituacao : Exception
    {
        public List<ClsConfigNotaEntradaCfop> ConfiguracoesComMesmaSituacao { get; private set; }
        public ClsNaturezaOperacao CFOPSaida { get; private set; }
        public EnumTipoProduto TipoProduto { get; private set; }
        /// <summary>
        /// EnumTipoProduto is a value type, so TipoProduto always holds some value; this flag tells
        /// whether it was actually supplied.
        /// </summary>
        public bool TemTipoProduto { get; private set; }

        public ExcConfigNotaEntradaCfopMesmaSituacao(List<ClsConfigNotaEntradaCfop> pConfiguracoesComMesmaSituacao, ClsNaturezaOperacao pCFOPSaida, EnumTipoProduto pTipoProduto)
            : base(FormatarMessagem(pConfiguracoesComMesmaSituacao, pCFOPSaida, pTipoProduto))
        {
            ConfiguracoesComMesmaSituacao = pConfiguracoesComMesmaSituacao;
            CFOPSaida = pCFOPSaida;
            TipoProduto = pTipoProduto;
            TemTipoProduto = true;
        }

        public ExcConfigNotaEntradaCfopMesmaSituacao(List<ClsConfigNotaEntradaCfop> pConfiguracoesComMesmaSituacao, ClsNaturezaOperacao pCFOPSaida)
            : base(FormatarMessagem(pConfiguracoesComMesmaSituacao, pCFOPSaida))
        {
            ConfiguracoesComMesmaSituacao = pConfiguracoesComMesmaSituacao;
            CFOPSaida = pCFOPSaida;
            // TipoProduto keeps its default value here and should be read only when TemTipoProduto
            // is true.
            TemTipoProduto = false;
        }

        /// <summary>
        /// Joins each configuration's Cfop with " e " and then adds the output CFOP; for entry
        /// CFOPs 1 and 2 the second line reads "CFOP de entrada: 1 e 2".
        /// </summary>
        private static String FormatarMessagem(List<ClsConfigNotaEntradaCfop> pConfiguracoesComMesmaSituacao, ClsNaturezaOperacao pCFOPSaida)
        {
            StringBuilder mensagemConfigs = new StringBuilder();
            mensagemConfigs.Append("Existem configurações de CFOP de entrada para a mesma situação.\nCFOP de entrada: ");

            foreach (ClsConfigNotaEntradaCfop config in pConfiguracoesComMesmaSituacao)
            {
                if (config != pConfiguracoesComMesmaSituacao.First())
                    mensagemConfigs.Append(" e ");

                mensagemConfigs.Append(config.Cfop.ToString());
            }

            mensagemConfigs.Append("\nCFOP de saída: " + pCFOPSaida.Cfop.ToString());

            return mensagemConfigs.ToString();
        }

        private static String FormatarMessagem(List<ClsConfigNotaEntradaCfop> pConfiguracoesComMesmaSituacao, ClsNaturezaOperacao pCFOPSaida, EnumTipoProduto pTipoProduto)
        {
            StringBuilder mensagemConfigs = new StringBuilder();
            mensagemConfigs.Append(FormatarMessagem(pConfiguracoesComMesmaSituacao, pCFOPSaida));
            // The product type is rendered through ObterDescricao from the statically imported
            // ClsStatica instead of the enum's ToString.
            mensagemConfigs.Append("\nTipo do produto: " + ObterDescricao(pTipoProduto));

            return mensagemConfigs.ToString();
        }
    }
}
