using System;

namespace DaldeVio.Padroes
{
    /// <summary>
    /// Esta classe é responsável por concentrar o cálculo dos juros, evitando a necessidade de criar vária vezes
    /// a mesma fórmula ao longo do projeto.
    /// </summary>
    public static class ClsCalculoJuros
    {
        /// <summary>
        /// <para>Calcula o valor dos juros com base em alguns parâmetros de entrada.</para>
        /// <para>O tipo de juros simples não necessita de duas casas após o ponto, porém, essas duas casas não são problema para o sistema,
        /// então, esse método será deixado de forma única para os dois tipos de cálculos de juros (simples e composto).</para>
        /// </summary>
        /// <param name="pJurosSimplesOuComposto">Se for true, é calculo simples, caso contrário, será calculo composto.</param>
        /// <param name="pValorOriginal">Valor sobre o qual os juros serão calculados</param>
        /// <param name="pPercJuros">Percentual de juros</param>
        /// <param name="pDataVencimento">Data de vencimento</param>
        /// <param name="pDataLiquidacao">Data de pagamento do valor original</param>
        /// <returns>Retorna o valor total dos juros</returns>
        public static decimal CalcularValorJuros(bool pJurosSimplesOuComposto,
                                                 decimal pValorOriginal,
                                                 decimal pPercJuros,
                                                 DateTime pDataVencimento,
                                                 DateTime pDataLiquidacao)
        {
            decimal result = default;

            try
            {
                // Juros
                if (pJurosSimplesOuComposto)
                {
                    // Juros simples
                    decimal jurosDecimal = pPercJuros / 100m;
                    // Months are counted as whole days divided by 30, so 45 days gives 1.5 months.
                    // Payment before the due date gives negative days, and so negative interest.
                    decimal meses        = Convert.ToDecimal(pDataLiquidacao.Subtract(pDataVencimento).Days) / 30m;
                    // Example: 1000 at 2% over 45 days gives 1000 * 0.02 * 1.5 = 30.
                    result = pValorOriginal * jurosDecimal * meses;
                }
                else
                {
                    // Juros compostos
                    double valorOriginal   = Convert.ToDouble(pValorOriginal);
                    // The compound formula needs Math.Pow, which only takes double, so the values
                    // leave decimal here and precision can drift in the last digits.
                    double jurosDecimal    = Convert.ToDouble(pPercJuros / 100m);
                    double meses           = Convert.ToDouble(pDataLiquidacao.Subtract(pDataVencimento).Days) / 30;
                    // Example: 1000 at 2% over 60 days gives 1000 * 1.02^2 - 1000 = 40.40 after
                    // rounding.
                    double auxiliar        = Math.Pow(1 + jurosDecimal, meses);
                    double valorMaisJuros  = valorOriginal * auxiliar;
                    // Converting a huge or non-finite double back to decimal throws
                    // OverflowException, which the catch turns into zero.
                    result = Convert.ToDecimal(valorMaisJuros - valorOriginal);
                }
            }
            catch (OverflowException)
            {
                // Overflow yields zero interest instead of an error, so callers cannot tell it
                // apart from a real zero.
                return decimal.Zero;
            }
            
            // Arredonda para duas casas decimais
            return decimal.Round(result, 2, MidpointRounding.ToEven);
        }

        /// <summary>
        /// Calcula o percentual de juros cobrados.
        /// Existe a real possibilidade de jogar a dificuldade para o usuário do sistema, ou seja,
        /// deixar com que ele saiba exatamente o percentual de juros que foi cobrado uma vez que ele informou a quantidade de meses e o valor
        /// do juros.
        /// </summary>
        /// <param name="pJurosSimplesOuComposto">Se for true, é calculo simples, caso contrário, será calculo composto.</param>
        /// <param name="pValorOriginal">Valor sobre o qual os juros serão calculados</param>
        /// <param name="pValorJuros">Valor do juros cobrado</param>
        /// <param name="pDataVencimento">Data de vencimento</param>
        /// <param name="pDataLiquidacao">Data de pagamento do valor original</param>
        /// <returns>Retorna o valor do percentua em decimal</returns>
        public static decimal CalcularPercentualJuros(bool pJurosSimplesOuComposto,
                                                      decimal pValorOriginal,
                                                      decimal pValorJuros,
                                                      DateTime pDataVencimento,
                                                      DateTime pDataLiquidacao)
        {
            decimal result = default;

            try
            {
                // Juros
                if (pJurosSimplesOuComposto)
                {
                    // Juros Simples
                    decimal meses = Convert.ToDecimal(pDataLiquidacao.Subtract(pDataVencimento).Days) / 30m;
                    // Zero days or a zero original amount would divide by zero, so zero is
                    // returned.
                    if (pValorOriginal * meses == 0m) return decimal.Zero;
                    // Inverse of the simple formula: 30 interest on 1000 over 45 days gives 30 /
                    // (1000 * 1.5) * 100 = 2.
                    result = pValorJuros / (pValorOriginal * meses) * 100m;
                }
                else
                {
                    // Juros compostos
                    double valorOriginal  = Convert.ToDouble(pValorOriginal);
                    double auxiliar       = Convert.ToDouble(pValorJuros) + valorOriginal;
                    // With zero days this is zero, so 1 / meses is infinity in double and no
                    // exception is thrown here.
                    double meses          = Convert.ToDouble(pDataLiquidacao.Subtract(pDataVencimento).Days) / 30;
                    // Example: 40.40 interest on 1000 over 60 days gives (1040.40 / 1000)^(1/2) -
                    // 1 = 0.02, returned as 2.
                    double   auxiliar2    = (Math.Pow(auxiliar / valorOriginal, 1 / meses) - 1) * 100;
                    result = Convert.ToDecimal(auxiliar2);
                }
            }
            catch (OverflowException)
            {
                return decimal.Zero;
            }

            // Unlike the amount, the rate is returned without rounding.
            return result;
        }
    }
}
