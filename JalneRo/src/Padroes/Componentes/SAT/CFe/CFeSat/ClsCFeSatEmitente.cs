/*
 * Plain data holder for a CFe emitter's CNPJ, names, address and state and municipal
 * registrations, filled by ConverteFromXml from the emit nodes.
 */
using FenvoVex.Componentes.Controles.Endereco;

namespace JalneRo.Padroes.Componentes.SAT.CFe.CFeSat
{
    public class ClsCFeSatEmitente
    {
        public string Cnpj { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public ClsEndereco Endereco { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
    }
}
