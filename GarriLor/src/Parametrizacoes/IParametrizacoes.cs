/*
 * Gathers into one contract the settings that the fiscal code reads from its host: environment and
 * contingency, the CSC pair, the MDF-e series, tax-reform and rounding switches, folders and
 * schemas, the certificate, the developer's identification and the CSRT pair. Implementers decide
 * where each value comes from.
 */
using System.Security.Cryptography.X509Certificates;
using GarriLor.NFe;
using GarriLor.Tributacao;
using GarriLor.Transportadora;

namespace GarriLor.Parametrizacoes
{
    /// <summary>
    /// The NF-e settings of the host program: certificate, folders, defaults and the software
    /// house data sent in infRespTec. JalneRo's NF-e configuration implements it.
    /// </summary>
    public interface IParametrizacoes
    {
        EnumAmbiente Ambiente { get; }
        bool IsContingenciaNFe { get; }
        /// <summary>
        /// IdCSC and CSC are read as a pair: a numeric identifier and its string token.
        /// </summary>
        long IdCSC { get; }
        string CSC { get; }
        int SeriePadraoMdfe { get; }
        bool EnviarCamposReformaTributaria { get; }
        EnumAplicacaoMaterial AplicacaoMaterial { get; }
        bool AplicacaoMaterialReadOnly { get; }
        string PathXmlAutorizada { get; }
        /// <summary>
        /// GetTransportadora is the only method; every other member is a property.
        /// </summary>
        ITransportadora GetTransportadora();
        bool ArredondamentoOuTruncamento { get; }
        bool OrdenarItensDescricao { get; }
        /// <summary>
        /// This is the only member with a setter, so consumers can write this folder back to the
        /// implementer.
        /// </summary>
        string EmailLocalArquivos { get; set; }
        string LocalDiretorioPadrao { get; }
        string LocalArquivosXsd { get; }
        string LocalArquivosXsdMdfe { get; }
        X509Certificate2 CertificadoDigital { get; }
        /// <summary>
        /// The eight Paf-prefixed members describe the software developer as plain strings, so any
        /// handling of blank or null values falls to the consumer.
        /// </summary>
        string PafDesenvolvedoraCNPJ { get; }
        string PafDesenvolvedoraIE { get; }
        string PafDesenvolvedoraIM { get; }
        string PafDesenvolvedoraDenominacao { get; }
        string PafDesenvolvedoraEndereco { get; }
        string PafDesenvolvedoraTelefone { get; }
        string PafDesenvolvedoraContato { get; }
        string PafDesenvolvedoraEmail { get; }
        bool TratarCaracteresEspeciais { get; }
        IParametrizacoesCSRT CSRT { get; }
    }
}
