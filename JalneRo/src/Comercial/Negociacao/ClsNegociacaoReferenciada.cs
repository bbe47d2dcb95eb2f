/*
 * Refers to a negotiation either by id alone or by an already loaded object. The full object is
 * fetched only when CarregarNegociacao is called.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class ClsNegociacaoReferenciada
    {
        #region atributos
        private ClsNegociacaoFull _negociacao;
        private long _idNegociacao = 0;
        #endregion

        #region construtores
        public ClsNegociacaoReferenciada(long pIdNegociacao)
        {
            // Zero is rejected, so an id-only reference always has a nonzero id.
            if (pIdNegociacao == 0) throw new Exception("ID da negociação inválido.");

            _idNegociacao = pIdNegociacao;
        }

        public ClsNegociacaoReferenciada(ClsNegociacaoFull pNegociacao)
        {
            if (pNegociacao == null) throw new Exception("Negociação não informada.");

            _negociacao = pNegociacao;
        }
        #endregion

        #region get metodos
        public long GetIdNegociacao()
        {
            // A loaded negotiation takes precedence; its current id is returned instead of the
            // stored one.
            if (_negociacao != null)
                return _negociacao.GetId();
            else
                return _idNegociacao;
        }

        public ClsNegociacaoFull GetNegociacao()
        {
            // Callers must run CarregarNegociacao first when the reference was built from an id.
            if (_negociacao == null) throw new Exception("Negociação não foi carregado.\nChame o método 'CarregarNegociacao'.");
            
            return _negociacao;
        }
        #endregion

        #region metodos
        public void CarregarNegociacao()
        {
            // Loads only once; later calls keep the object already held.
            if (_negociacao == null)
                _negociacao = ClsNegociacaoFull.GetById(_idNegociacao);
        }
        #endregion
    }
}
