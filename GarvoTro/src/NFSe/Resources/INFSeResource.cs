/*
 * Note operations: transmit, query, resolve, cancel with a reason and query cancellation, each
 * taking a ClsNFSe, plus PDF or XML bytes fetched by note id.
 */
using GarvoTro.NFSe.Entities;

namespace GarvoTro.NFSe.Resources {
    public interface INFSeResource {
        ClsNFSe Transmitir (ClsNFSe nfse);
        ClsNFSe Consultar (ClsNFSe nfse);
        void Resolver (ClsNFSe nfse);
        ClsNFSe Cancelar (ClsNFSe nfse, string motivo);
        ClsNFSe ConsultarCancelamento (ClsNFSe nfse);
        byte[] BaixarPDF (string idNota);
        byte[] BaixarXML (string idNota);
    }
}
