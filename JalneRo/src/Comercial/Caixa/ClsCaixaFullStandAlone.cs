/*
 * Subclass of ClsCaixaFull whose constructor only hands pNegociacao to the base. The Obsolete
 * attribute with its error flag set makes any use of the type fail to compile.
 */
using System;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using DaldeVio.Financeiro.PlanoDeContas;
using ZalteLix;
using Npgsql;

namespace JalneRo.Comercial.Caixa
{
    [Obsolete("Marcos: agora é a mesma estrutura e classe para o caixa no Stand Alone e no Servidor", true)]
    public class ClsCaixaFullStandAlone : ClsCaixaFull
    {
        public ClsCaixaFullStandAlone(ClsNegociacaoFull pNegociacao, TipoCaixa pTipo)
            : base(pNegociacao)
        {
            
        }
    }
}
