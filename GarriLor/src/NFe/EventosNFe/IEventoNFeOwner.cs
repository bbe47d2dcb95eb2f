/*
 * Contract for a note that events refer to: identity fields, issuer CNPJ, GetIdLote and the
 * PodeFazerEventoNfe check.
 */
using GarriLor.NotaFiscal;

namespace GarriLor.NFe.EventosNFe
{
    public interface IEventoNFeOwner
    {
        int Numero { get; }

        int Serie { get; }

        string ChaveAcesso { get; }

        EnumModeloNF Modelo { get; }

        string Versao { get; }

        long GetIdLote();

        string CnpjEmitente { get; }

        bool PodeFazerEventoNfe();
    }
}
