/*
 * Contract for a client of the Plugnotas NFSe API, covering certificates, company data, city
 * lookup, transmitting, querying, resolving and cancelling notes, and downloading files. Every
 * call returns a ClsRetornoNFSe wrapper except the PDF and XML downloads, which return raw bytes.
 */
namespace GarvoTro.API.Plugnotas {
    public interface IPlugnotasNFSeApi {
        ClsRetornoNFSe CadastrarCertificado(string caminhoArquivo, string senha, string email);
        ClsRetornoNFSe AlterarCertificado(string idCertificado, string caminhoArquivo, string senha, string email);
        ClsRetornoNFSe DeletarCertificado(string idCertificado);
        ClsRetornoNFSe ConsultarCertificado(string idCertificadoOuCnpj);
        ClsRetornoNFSe CadastrarEmpresa(object empresa);
        ClsRetornoNFSe AlterarEmpresa(string idEmpresa, object camposAlteradosEmpresa);
        ClsRetornoNFSe ConsultarEmpresa(string cpfCnpj);
        ClsRetornoNFSe ConsultarCidade(string codigoCidade);
        ClsRetornoNFSe TransmitirNFSe(object nfse);
        ClsRetornoNFSe ConsultarResumoNFSe(string idNotaOrProtocol);
        /// <summary>
        /// Overload that looks a note up by an integration id paired with a cnpj, rather than by a
        /// single note id or protocol.
        /// </summary>
        ClsRetornoNFSe ConsultarResumoNFSe(string idIntegracao, string cnpj);
        ClsRetornoNFSe ResolverNFSe(string idNota);
        ClsRetornoNFSe CancelarNFSe(string idNota, object motivo);
        ClsRetornoNFSe ConsultarCancelamentoNFSe(string protocoloCancelamento);
        byte[] BaixarPDFNFSe(string idNota);
        byte[] BaixarXMLNFSe(string idNota);
    }
}
