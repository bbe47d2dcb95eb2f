using System;

namespace GarriLor.NFe
{
    /// <summary>
    /// Exceção da Reijeção, para poder enviar a exceção além de gerenciar o LOG da NF-e para poder ser possível analisar o que ocorreu.
    /// </summary>
    public class ExcRejeicaoSefaz : Exception
    {
        /// <summary>
        /// Raw XML tied to the rejection, kept so the exchange can be examined later.
        /// </summary>
        public string Xml { get; private set; }

        /// <summary>
        /// The inner exception is optional and defaults to null.
        /// </summary>
        public ExcRejeicaoSefaz(string pMensagem, string xml, Exception pInnerException = null) : base(pMensagem, pInnerException)
        {
            Xml = xml;
        }
    }

    /// <summary>
    /// Exceção da Impressora Não Fiscal
    /// </summary>
    public class ExcNFeImpressoaNaoFiscal : Exception
    {
        public ExcNFeImpressoaNaoFiscal() : base("Impressora não fiscal não identificada") { }
    }

    /// <summary>
    /// Exceção da nota fiscal sem Natureza de Operação
    /// </summary>
    public class ExcNfeNaturezaOperacao : Exception
    {
        public ExcNfeNaturezaOperacao() : base("Natureza de operação não informada.") { }
    }
}
