/*
 * Extends the invoice duplicate with the cash-register installment it is paid through, and stores
 * that link in PostgreSQL. The installment is kept from construction, and RelacionarCaixaParcela
 * writes its id into the nfe_duplicata row matching this duplicate's id.
 */
using System;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using GarriLor.NFe.Cobranca;

namespace JalneRo.Comercial.NFe
{
    public class ClsNFeCobrancaDuplicataInk : ClsNFeCobrancaDuplicata
    {
        private ClsCaixaParcela _parcelaCaixa;
        public ClsNFeCobrancaDuplicataInk
        (
            long pId,
            string pNroDuplicata,
            DateTime pDataVenc,
            decimal pValor,
            ClsNFeCobranca pOwner,
            ClsCaixaParcela pParcelaCaixa
        )
            : base(pId, pNroDuplicata, pDataVenc, pValor, pOwner)
        {
            _parcelaCaixa = pParcelaCaixa;
        }

        /// <summary>
        /// The duplicate's row must already exist, since an UPDATE matching no id_duplicata changes
        /// nothing. A null installment throws at GetId before the query runs.
        /// </summary>
        public void RelacionarCaixaParcela()
        {
            NpgsqlCommand comando = new NpgsqlCommand
            (
                "UPDATE nfe_duplicata " +
                "SET id_caixa_parcela=@id_caixa_parcela " +
                "WHERE id_duplicata = @id_duplicata;"
            );
            comando.Parameters.Add("@id_caixa_parcela", NpgsqlDbType.Bigint).Value = _parcelaCaixa.GetId();
            comando.Parameters.Add("@id_duplicata", NpgsqlDbType.Bigint).Value = GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
        }
    }
}
