/*
 * Column descriptor that stores an origin type string next to the base column data, read-only
 * after construction. One constructor also passes a value and a has-value flag; the other uses the
 * base constructor without them.
 */
using System;
using FenvoVex.Componentes;
using NpgsqlTypes;
using FenvoVex;


namespace GarriLor.NFe
{
    public class ClsNFeColumnDBOrigem : ClsNFeFrameworkColumnDB
    {
        private string _tipoOrigem;
        public string TipoOrigem { get { return _tipoOrigem; } }

        protected internal ClsNFeColumnDBOrigem(string pNome, NpgsqlDbType pTipo, string pTipoOrigem, Object pValor, Boolean pTemValor)
            : base(pNome, pTipo, null, pValor, pTemValor)
        {
            _tipoOrigem = pTipoOrigem;
        }

        public ClsNFeColumnDBOrigem(string pNome, NpgsqlDbType pTipo, string pTipoOrigem)
            : base(pNome, pTipo, null)
        {
            _tipoOrigem = pTipoOrigem;
        }
    }
}
