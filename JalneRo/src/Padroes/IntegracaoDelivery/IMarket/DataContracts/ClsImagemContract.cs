using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts
{
    /// <summary>
    /// Imagem enviada ao iMarket: o caminho devolvido pelo envio do arquivo.
    /// </summary>
    [DataContract(Name = "Imagem")]
    public class ClsImagemContract : ClsIMarketContractBase
    {
        [DataMember(Name = "id")]
        public override long IdIMarket { get; set; }

        [DataMember(Name = "caminhoImagem")]
        public string caminhoImagem;

        public ClsImagemContract(string caminhoImagem) : base(null)
        {
            this.caminhoImagem = caminhoImagem;
        }
    }
}
