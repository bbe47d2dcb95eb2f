/*
 * Read-only data for printing a manifest: protocol and receipt time, key, series and number,
 * loading and unloading states, cargo quantity, issuer, tractor vehicle, drivers, referenced
 * documents, barcode and QR code images as bytes, and a test-environment flag.
 */
using System;
using System.Collections.Generic;
using GarriLor.DadosEmpresa;
using GarriLor.MDFe.ProdutoPredominante;

namespace GarriLor.MDFe.Damdfe
{
    public interface IMDFe
    {
        /// <summary>
        /// Nullable, so a print may have no protocol or receipt time.
        /// </summary>
        long? Protocolo { get; }
        DateTime? DhRecbto { get; }
        string ChaveAcessoDamdfe { get; }
        string Modelo { get; }
        int Serie { get; }
        int NumeroMDFe { get; }
        DateTime DataHoraEmissao { get; }
        string UfCarregamento { get; }
        string UfDescarregamento { get; }
        int QtdDocumentosReferenciadosNFe { get; }
        decimal QtdCarga { get; }
        string UnidadeCargaDisplay { get; }
        IDadosEmpresa Emitente { get; }
        IVeiculoTracao VeiculoTracao { get; }
        List<ICondutor> Condutores { get; }
        string Observacao { get; }
        byte[] ImageCodBarras { get; }
        byte[] ImageQRCode { get; }
        List<IDocumentoFiscalReferenciado> DocumentoReferenciados { get; }
        bool IsAmbienteHomologacao { get; }
        ClsMDFeProdutoPredominante ProdutoPredominante { get; }
        string Ciots { get; }
    }
}
