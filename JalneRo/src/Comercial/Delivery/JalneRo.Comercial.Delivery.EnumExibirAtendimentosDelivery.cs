/*
 * Lists display filters for delivery services, coded 1 to 5, each with a display text.
 */
using JalneRo.Cadastros;
using System.ComponentModel;

namespace JalneRo.Comercial.Delivery
{
    public enum EnumExibirAtendimentosDelivery
    {
        [Description("Exibir somente não finalizados")] NaoFinalizados = 1,
        /// <summary>
        /// The Finalizados6h, Finalizados12h and Finalizados24h texts speak of services opened in
        /// the last 6, 12 or 24 hours.
        /// </summary>
        [Description("Exibir abertos nas últimas 6hs")] Finalizados6h = 2,
        [Description("Exibir abertos nas últimas 12hs")] Finalizados12h = 3,
        [Description("Exibir abertos nas últimas 24hs")] Finalizados24h = 4,
        [Description("Exibir somente com NF-e a enviar")] NfeNaoEnviada = 5
    }
}
