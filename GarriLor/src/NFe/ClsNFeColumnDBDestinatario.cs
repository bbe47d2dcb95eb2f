/*
 * Column descriptor that also records a recipient type string, set by either constructor and
 * read-only afterwards. The protected internal constructor also takes a value and a has-value
 * flag, while the public one uses the base constructor without them.
 */
using System;
using FenvoVex.Componentes;
using NpgsqlTypes;
using FenvoVex;


namespace GarriLor.NFe
{
    public class ClsNFeColumnDBDestinatario : ClsNFeFrameworkColumnDB
    {
        private string _tipoDestinatario;
        public string TipoDestinatario { get { return _tipoDestinatario; } }

        protected internal ClsNFeColumnDBDestinatario(string pNome, NpgsqlDbType pTipo, string pTipoDestinatario, Object pValor, Boolean pTemValor)
            : base(pNome, pTipo, null, pValor, pTemValor)
        {
            _tipoDestinatario = pTipoDestinatario;
        }

        public ClsNFeColumnDBDestinatario(string pNome, NpgsqlDbType pTipo, string pTipoDestinatario)
            : base(pNome, pTipo, null)
        {
            _tipoDestinatario = pTipoDestinatario;
        }
    }
}
