/*
 * Extends the analytics record with an error text, a stack trace text and a notify flag. Every
 * shared field is passed to the base constructor, so its required-value checks still apply.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalneRo.Padroes.ColetaDados.Erros
{
    public class ClsColetaErros : ClsColetaDados
    {
        private readonly string _erro;
        private readonly string _stackTrace;
        private readonly bool _notificar;

        public string Erro => this._erro;
        public string StackTrace => this._stackTrace;
        public bool Notificar => this._notificar;


        public ClsColetaErros(EnumAnalyticsEvent evento, string erro, string stackTrace, string serialDispositivo, string modeloDispositivo,
            string sistemaOperacional, string versaoSistemaOperacional, string idCliente, 
            EnumAnalyticsProduct produto, string versaoProduto, Dictionary<string, object> detalhes, bool notificar = false) 
            : base(evento, serialDispositivo, modeloDispositivo, sistemaOperacional, versaoSistemaOperacional, idCliente, produto, versaoProduto, detalhes)  
        {
            // The error text and stack trace are not checked and may be null or empty. The factory
            // passes empty strings when it has neither an exception nor a message.
            this._erro = erro;
            this._stackTrace = stackTrace;
            this._notificar = notificar;
        }

        /// <summary>
        /// Serializes the derived type, so the JSON includes Erro, StackTrace and Notificar beside
        /// the base properties.
        /// </summary>
        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}
