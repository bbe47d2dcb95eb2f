using System;

namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// Behavior implementado para realizar validações de compreendindo Valor Mínimo E Máximo
    /// </summary>
    public class ClsValidacaoValorMinimoMaximo : ClsValidacaoDefault
    {
        /// <summary>
        /// Valor mínimo a ser considerado na validação
        /// </summary>
        public decimal? ValorMinimo { get; set; }

        /// <summary>
        /// Valor máximo a ser considerado na validação
        /// </summary>
        public decimal? ValorMaximo { get; set; }

        /// <summary>
        /// Construtor do Behavior ClsValidacaoValorMinimoMaximo
        /// </summary>
        /// <param name="owner">Owner a ser definido no Behavior ClsValidacaoValorMinimoMaximo</param>
        /// <param name="valorMinimo">Valor Mínimo a ser definido no Behavior ClsValidacaoValorMinimoMaximo</param>
        /// <param name="valorMaximo">Valor Máximo a ser definido no Behavior ClsValidacaoValorMinimoMaximo</param>
        public ClsValidacaoValorMinimoMaximo(IValidacaoOwner owner, decimal? valorMinimo, decimal? valorMaximo) : base(owner)
        {
            ValorMinimo = valorMinimo;
            ValorMaximo = valorMaximo;
        }

        public override ClsResultadoValidacao Validar()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(Owner.Valor))
                {
                    // With both bounds null the text is never converted, so non-numeric input
                    // passes.
                    if (ValorMinimo != null || ValorMaximo != null)
                    {
                        decimal valor = ClsStatica.Converter.ToDecimal(Owner.Valor, "Valor");

                        // Bounds are inclusive, and the maximum is checked first. With bounds 0
                        // and 100, "150" reports the maximum and "-1" the minimum, while "100"
                        // passes. If both bounds could fail, the maximum message is the one shown.
                        if (ValorMaximo != null && valor > ValorMaximo)
                            throw new Exception(string.Format("O valor máximo para este campo é {0}.", ValorMaximo));

                        if (ValorMinimo != null && valor < ValorMinimo)
                            throw new Exception(string.Format("O valor mínimo para este campo é {0}.", ValorMinimo));
                    }
                }

                return new ClsResultadoValidacao(true, null);
            }
            catch (ExcConversaoInvalida)
            {
                // A conversion failure gets a fixed message instead of the converter's own text.
                return new ClsResultadoValidacao(false, "Valor inválido para o tipo de dados 'Double'.");
            }
            catch (Exception e)
            {
                return new ClsResultadoValidacao(false, e.Message);
            }
        }
    }
}
