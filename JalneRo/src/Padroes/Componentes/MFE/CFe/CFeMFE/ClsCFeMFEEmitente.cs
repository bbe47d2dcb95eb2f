/*
 * Plain data holder for a CFe issuer. ClsCFeMFECancelamento fills it from the XML's emit and
 * enderEmit nodes.
 */
using FenvoVex.Componentes.Controles.Endereco;

namespace JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE
{
    public class ClsCFeMFEEmitente
    {
        public string Cnpj {get; set;}
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public ClsEndereco Endereco { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
    }
}
