/*
 * Request body for ClsCatalogoHttpClient.GerarLinkLocalizacaoEntregador. It bundles company and
 * customer coordinates, the delivery person, order identifiers and the address. Having no
 * DataContract attributes, it and ClsEnderecoPedido are serialized by Newtonsoft with all public
 * properties under their C# names.
 */
using JalneRo.Padroes.Geolocator;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services
{
    public class ClsEnviarLinkLocalizacaoEntregador
    {
        public ClsGeoLocalizacao LocalizacaoEmpresa { get; set; }

        public ClsGeoLocalizacao LocalizacaoCliente { get; set; }

        public string NomeEntregador { get; set; }

        public Guid? IdExternoEntregador { get; set; }

        public Guid? IdPedidoAppEntregador { get; set; }

        public long IdSequencialPedido { get; set; }

        public string CodigoPedido { get; set; }

        public ClsEnderecoPedido Endereco { get; set; }

        /// <summary>
        /// Parameter order differs from property order: the sequential id and both nullable Guids
        /// come first, then the two locations, code, name and address, so positional callers must
        /// follow this list.
        /// </summary>
        public ClsEnviarLinkLocalizacaoEntregador
        (
            long idSequencialPedido,
            Guid? idPedidoAppEntregador,
            Guid? idExternoEntregador,
            ClsGeoLocalizacao localizacaoEmpresa,
            ClsGeoLocalizacao localizacaoCliente,
            string codigoPedido,
            string nomeEntregador,
            ClsEnderecoPedido enderecoPedido
        )
        {
            IdSequencialPedido = idSequencialPedido;
            IdPedidoAppEntregador = idPedidoAppEntregador;
            IdExternoEntregador = idExternoEntregador;
            LocalizacaoEmpresa = localizacaoEmpresa;
            LocalizacaoCliente = localizacaoCliente;
            CodigoPedido = codigoPedido;
            NomeEntregador = nomeEntregador;
            Endereco = enderecoPedido;
        }
    }
}
