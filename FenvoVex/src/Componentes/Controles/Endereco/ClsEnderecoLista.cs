/*
 * Keeps the addresses of one owner as a list of ClsEnderecoListaItem. The list starts empty and
 * stays that way until CarregarEnderecos replaces it with what ClsEnderecoListaItem.Get returns
 * for this instance. Until then TemEndereco reports false. The owner given at construction is only
 * stored and handed back through GetOwner.
 */
using System.Collections.Generic;
using Npgsql;
using FenvoVex.Extensions;

namespace FenvoVex.Componentes.Controles.Endereco
{
    public class ClsEnderecoLista 
    {
        #region Atributos...
        private List<ClsEnderecoListaItem> _enderecos = new List<ClsEnderecoListaItem>();

        private IEnderecoListaOwner _owner;

        private EventCidadeChanged _cidadeItemChanged;
        public event EventCidadeChanged CidadeItemChanged { add { if (_cidadeItemChanged == null) { _cidadeItemChanged = value; } else { _cidadeItemChanged += value; } } remove { if (_cidadeItemChanged != null) { _cidadeItemChanged -= value; } } }
        #endregion
        #region Construtores...

        public ClsEnderecoLista(IEnderecoListaOwner pOwner)
        {
            this._owner = pOwner;
        }

        #endregion

        #region Propriedades...
        public List<ClsEnderecoListaItem> Enderecos
        {
            get { return _enderecos; }
            set { _enderecos = value; }
        }
        public bool TemEndereco
        {
            get
            {
                if (_enderecos.Count > 0)
                    return true;

                return false;
            }
        }
        #endregion

        #region Métodos...
        public IEnderecoListaOwner GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// The connection is optional and is passed through as is, including null. The whole list
        /// is replaced, not merged, so earlier items or a list assigned through Enderecos are
        /// discarded.
        /// </summary>
        public void CarregarEnderecos(NpgsqlConnection pConnection = null)
        {
            _enderecos = ClsEnderecoListaItem.Get(this, pConnection);
        }

        /// <summary>
        /// Only wraps the constructor; the catch rethrows unchanged. The returned list is not
        /// loaded yet.
        /// </summary>
        public static ClsEnderecoLista Get(IEnderecoListaOwner pOwner)
        {
            try
            {
                return new ClsEnderecoLista(pOwner);
            }
            catch { throw; }
        }
        #endregion
    }
}
