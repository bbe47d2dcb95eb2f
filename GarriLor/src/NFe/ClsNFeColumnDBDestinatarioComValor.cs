/*
 * Public subclass that exposes, unchanged, the value-carrying constructor that is only protected
 * internal in ClsNFeColumnDBDestinatario.
 */
using System;
using FenvoVex.Componentes;
using NpgsqlTypes;
using FenvoVex;



namespace GarriLor.NFe
{
    public class ClsNFeColumnDBDestinatarioComValor : ClsNFeColumnDBDestinatario
    {
        public ClsNFeColumnDBDestinatarioComValor(string pNome, NpgsqlDbType pTipo, string pTipoDestinatario, Object pValor, Boolean pTemValor)
            : base(pNome, pTipo, pTipoDestinatario, pValor, pTemValor)
        {
        }
    }
}
