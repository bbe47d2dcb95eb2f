/*
 * Filter enum of receipt states; Todas is 0, so an unset field of this type holds Todas.
 */
using System.Data.SqlClient;
using System.ComponentModel;
using DaldeVio.Financeiro.PlanoDeContas;

namespace JalneRo.Relatorios.Comercial
{
    public enum TipoRecebimentoCompra
    {
        [Description("Todas")]
        Todas = 0,

        [Description("Recebimento Completo")]
        RecebimentoCompleto = 1,

        [Description("Recebimento Parcial")]
        RecebimentoParcial = 2,

        [Description("Não Recebida")]
        NaoRecebida = 3,
    }
}
