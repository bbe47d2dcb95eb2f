/*
 * Holds one analytics record: the event, the device serial, model, operating system and its
 * version, the client id, the product, the product version and a details map. All of these are
 * fixed at construction in readonly fields. Public read-only properties expose them, and the two
 * enums are turned into text by GetDescription. ToString serializes those properties to JSON so
 * that error messages can show the whole record.
 */
using System;
using System.Collections.Generic;
using JalneRo.Administrativo.Licenca;
using Newtonsoft.Json;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.ColetaDados
{
    public class ClsColetaDados
    {
        private readonly EnumAnalyticsEvent _evento;
        private readonly string _serialDispositivo;
        private readonly string _modeloDispositivo;
        private readonly string _sistemaOperacional;
        private readonly string _versaoSistemaOperacional;
        private readonly string _idCliente;
        private readonly EnumAnalyticsProduct _produto;
        private readonly string _versaoProduto;
        private readonly Dictionary<string, object> _detalhe;

        public string Evento => _evento.GetDescription();
        public string SerialDispositivo => _serialDispositivo;
        public string ModeloDispositivo => _modeloDispositivo;
        public string SistemaOperacional => _sistemaOperacional;
        public string VersaoSistemaOperacional => _versaoSistemaOperacional;
        public string IdCliente => _idCliente;
        public string Produto => _produto.GetDescription();
        public string VersaoProduto => _versaoProduto;
        public Dictionary<string, object> Detalhe => _detalhe;

        public ClsColetaDados(EnumAnalyticsEvent evento, string serialDispositivo, string modeloDispositivo, string sistemaOperacional,
             string versaoSistemaOperacional, string idCliente, EnumAnalyticsProduct produto, string versaoProduto, Dictionary<string, object> detalhes)
        {
            this._evento = evento;
            // Five device and client strings are required. When ValueOrNull yields null for any of
            // them, the constructor throws ArgumentNullException with that parameter's name.
            this._serialDispositivo = serialDispositivo.ValueOrNull() ?? throw new ArgumentNullException(nameof(serialDispositivo));
            this._modeloDispositivo = modeloDispositivo.ValueOrNull() ?? throw new ArgumentNullException(nameof(modeloDispositivo));
            this._sistemaOperacional = sistemaOperacional.ValueOrNull() ?? throw new ArgumentNullException(nameof(sistemaOperacional));
            this._versaoSistemaOperacional = versaoSistemaOperacional.ValueOrNull() ?? throw new ArgumentNullException(nameof(versaoSistemaOperacional));
            this._idCliente = idCliente.ValueOrNull() ?? throw new ArgumentNullException(nameof(idCliente));
            this._produto = produto;
            // The product version is stored as given, with no null check, unlike the strings
            // above.
            this._versaoProduto = versaoProduto;
            // Details must be non-null but may be empty. The map is stored by reference, so later
            // changes by the caller appear in the record that is sent.
            this._detalhe = detalhes ?? throw new ArgumentNullException(nameof(detalhes));
        }

        /// <summary>
        /// JSON.NET serializes the public properties, not the private fields, so Evento and Produto
        /// appear as their descriptions rather than as enum values.
        /// </summary>
        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}
