/*
 * Pairs an ISSQN service with its TributacaoIssqn mode and exposes the service's code and
 * descriptions. Both the constructor and the setter refuse a null service. The parameterless
 * constructor starts from the default service and Normal.
 */
using System;

namespace GarriLor.Tributacao
{
    public class ClsIssqn
    {
        private ClsIssqnServico _servico;
        private TributacaoIssqn _tributacao = TributacaoIssqn.Normal;

        public ClsIssqn()
        {
            _servico = ClsIssqnServico.GetServicoDefault();
        }

        public ClsIssqn(ClsIssqnServico pServico, TributacaoIssqn pTributacao)
        {
            // A null service throws here, so instances built this way always hold a service.
            if (pServico == null)
                throw new Exception("Serviço não informado.");
            _servico = pServico;
            _tributacao = pTributacao;
        }

        public ClsIssqnServico Servico
        {
            set
            {
                if (value != null)
                    _servico = value;
                else
                    throw new Exception("Serviço não informado.");
            }
            get { return _servico; }
        }

        public int CodigoServico
        {
            get { return _servico.Codigo; }
        }

        public string DescricaoServico
        {
            get { return _servico.Descricao; }
        }
        
        public string CodigoDescricaoServico
        {
            get { return _servico.CodigoDescricao; }
        }

        public ClsIssqn Clone()
        {
            // The copy shares the same service object.
            return new ClsIssqn(_servico, _tributacao);
        }

        public TributacaoIssqn Tributacao
        {
            set { _tributacao = value; }
            get { return _tributacao; }
        }
    }
}
