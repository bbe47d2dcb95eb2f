using JalneRo.Padroes.ColetaDados.EventHandlers;
using GarvoTro.Config.Entities;
using GarvoTro.ColetaDados.Services;
using GarvoTro.NFSe.Entities;
using System.Collections.Generic;

namespace JalneRo.Comercial.NFSe
{
    /// <summary>
    /// Flattens NFSe framework objects into nested dictionaries and forwards them to
    /// ClsNFSeEventHandler.
    /// </summary>
    public class ClsNFSeColetaDadosServiceInk : INFSeColetaDadosService
    {
        /// <summary>
        /// Parsear ClsNFSeConfigEmissao para dictionary.
        /// </summary>
        /// <param name="configNFSe">Configuração da emissão de NFSe do sistema.</param>
        /// <returns>Dicionário gerado.</returns>
        private Dictionary<string, object> ConfigToDictionary(ClsNFSeConfigEmissao configNFSe)
        {
            // The single outer key "config", against "nfse" for emissions, lets the shared handler
            // tell the payloads apart. Example: {"config": {"nfseHabilitada": true, "producao":
            // false, "ambienteNacional": false, "serie": ...}}.
            return new Dictionary<string, object>()
            {
                { "config", new Dictionary<string, object>() 
                    {
                        { "nfseHabilitada", configNFSe.NFSeHabilitada },
                        { "producao", configNFSe.Producao },
                        { "ambienteNacional", configNFSe.NFSeNacional },
                        { "serie", configNFSe.Serie }
                    }
                }
            };
        }

        /// <summary>
        /// Parsear GarvoTro.NFSe.Entities.ClsNFSe para dictionary.
        /// </summary>
        /// <param name="nfse">NF'e a ser parseada.</param>
        /// <returns>Dicionário gerado.</returns>
        private Dictionary<string, object> NFSeToDictionary(ClsNFSe nfse)
        {
            // Values go in unconverted, and a null field becomes a key with a null value. A null
            // nfse throws here before anything is forwarded.
            return new Dictionary<string, object>()
            {
                { "nfse", new Dictionary<string, object>() 
                    { 
                        { "id", nfse.Id }, 
                        { "idIntegracao", nfse.IdIntegracao },
                        { "idPlugnotas", nfse.IdPlugnotas },
                        { "numero", nfse.Numero },
                        { "serie", nfse.Serie },
                        { "situacao", nfse.Situacao },
                        { "situacaoDisplay", nfse.SituacaoDisplay },
                        { "protocolo", nfse.Protocolo },
                        { "protocoloCancelamento", nfse.ProtocoloCancelamento },
                        { "valorTotal", nfse.ValorTotal }
                    }
                }
            };
        }

        /// <summary>
        /// Trata configurações da NFSe para manipular na DLL.
        /// </summary>
        /// <param name="configNFSe">Configuração da NFSe.</param>
        public void ConfigHandle(ClsNFSeConfigEmissao configNFSe)
        {
            // A null configNFSe throws inside ConfigToDictionary, so the handler is never called.
            var dictionary = ConfigToDictionary(configNFSe);
            ClsNFSeEventHandler.NFSeEventHandle(dictionary);
        }

        /// <summary>
        /// Trata emissões do nfse framework para manipular na DLL.
        /// </summary>
        /// <param name="nfse">NFSe emitida.</param>
        public void EmissaoHandle(ClsNFSe nfse)
        {
            var dictionary = NFSeToDictionary(nfse);
            ClsNFSeEventHandler.NFSeEventHandle(dictionary);
        }
    }
}
