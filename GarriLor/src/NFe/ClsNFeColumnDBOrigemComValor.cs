/*
 * Makes the protected internal value-carrying constructor of ClsNFeColumnDBOrigem public,
 * forwarding every argument as it is.
 */
using System;
using FenvoVex.Componentes;
using NpgsqlTypes;
using FenvoVex;



namespace GarriLor.NFe
{
    public class ClsNFeColumnDBOrigemComValor : ClsNFeColumnDBOrigem
    {
        public ClsNFeColumnDBOrigemComValor(string pNome, NpgsqlDbType pTipo, string pTipoOrigem, Object pValor, Boolean pTemValor)
            : base(pNome, pTipo, pTipoOrigem, pValor, pTemValor)
        {
        }
    }
}
