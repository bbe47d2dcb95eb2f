using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts
{
    /// <summary>
    /// Envelope das respostas da API do iMarket; o registro vem em Data (no envio de arquivo, o nome gravado vem em NomeArquivo).
    /// </summary>
    [DataContract]
    public class ClsResponseContract<T>
    {
        [DataMember(Name = "data")]
        public T Data { get; set; }

        /// <summary>
        /// Nome do arquivo gravado, na resposta do envio de imagem.
        /// </summary>
        [DataMember(Name = "nomeArquivo")]
        public string NomeArquivo { get; set; }
    }
}
