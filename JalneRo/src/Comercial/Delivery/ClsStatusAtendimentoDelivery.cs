/*
 * Extension methods on EnumStatusAtendimentoDelivery turn a status into a number: one gives the
 * fixed code used by the online catalogue, the other gives a sort position read from the
 * OrdemStatusDeliveryAttribute on the enum member.
 */
using FenvoVex.Extensions;
using System;

namespace JalneRo.Comercial.Delivery
{
    public static class EnumStatusAtendimentoDeliveryExtensions
    {
        public static int StatusCatalogoOnline(this EnumStatusAtendimentoDelivery status)
        {
            // Example: EmPreparo gives 3; Finalizado and Entregue share 6, and any status not
            // listed here throws ArgumentOutOfRangeException.
            switch (status)
            {
                case EnumStatusAtendimentoDelivery.Aberto:
                    return 2;
                case EnumStatusAtendimentoDelivery.EmPreparo:
                    return 3;
                case EnumStatusAtendimentoDelivery.ProntoParaRetirar:
                    return 4;
                case EnumStatusAtendimentoDelivery.SaiuParaEntrega:
                    return 5;
                case EnumStatusAtendimentoDelivery.Finalizado:
                case EnumStatusAtendimentoDelivery.Entregue:
                    return 6;
                default:
                    throw new ArgumentOutOfRangeException(nameof(status), status, null);
            }
        }

        public static int GetOrder(this EnumStatusAtendimentoDelivery status)
        {
            // When a member lacks the attribute, GetAttribute gives null, which is turned into an
            // ArgumentException naming the status.
            var atributo = status.GetAttribute<OrdemStatusDeliveryAttribute>()
                           ?? throw new ArgumentException(string.Format("O status {0} não possui um atributo OrdemStatusDeliveryAttribute.", status));
            return atributo.Value;
        }
    }

    /// <summary>
    /// Attribute que armazena o valor que define a ordem de um <see cref="EnumStatusAtendimentoDelivery"/>
    /// <para>Responsável por ordenar os <see cref="EnumStatusAtendimentoDelivery"/> no grid</para>
    /// </summary>
    public class OrdemStatusDeliveryAttribute : Attribute
    {
        /// <summary>
        /// Set only by the constructor, so the order is fixed where the attribute is applied.
        /// </summary>
        public int Value { get; private set; }

        public OrdemStatusDeliveryAttribute(int value)
        {
            Value = value;
        }
    }
}
