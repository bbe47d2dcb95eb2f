/*
 * Application-level note contract to create a note or a substitute for an existing one, save,
 * delete and list with filters. It can also transmit, query, cancel, query cancellation, print and
 * export XML. Unlike the repository it takes no database handles, and every method except the
 * creators and GetAll returns void.
 */
using FenvoVex;
using GarvoTro.NFSe.Entities;
using System.Collections.Generic;

namespace GarvoTro.NFSe.Services {
    public interface INFSeService {
        ClsNFSe CreateNFSe();
        ClsNFSe CreateNFSeSubstituta(ClsNFSe nfseSubstituida);
        void SaveOrUpdate(ClsNFSe nfse);
        void Delete(ClsNFSe nfse);
        List<ClsNFSe> GetAll(long? id = null, ClsPeriodo periodo = null, string serie = null,
            long? numero = null, EnumNFSeSituacao? situacao = null, long? idTomador = null, long? idNegociacaoItemVendido = null, long? idNFSeSubstituida = null);

        void TransmitirNFSe(ClsNFSe nfse);
        void ConsultarNFSe(ClsNFSe nfse);
        void CancelarNFSe(ClsNFSe nfse, string motivo);
        void ConsultarCancelamentoNFSe(ClsNFSe nfse);
        void ImprimirNFSe(ClsNFSe nfse);
        void ExportarXMLNFSe(ClsNFSe nfse);
    }
}
