/*
 * Holds a CFe recipient's CPF or CNPJ and name; CpfCnpjFormatado formats CpfCnpj on every read.
 */
using FenvoVex;

namespace JalneRo.Padroes.Componentes.SAT.CFe.CFeSat
{
    public class ClsCFeSatDestinatario
    {
        public bool PessoaFisica { get; set; }
        public string CpfCnpj { get; set; }
        public string CpfCnpjFormatado => ClsStatica.FormatarCPFCNPJ(CpfCnpj);
        public string Nome { get; set; }
    }
}
