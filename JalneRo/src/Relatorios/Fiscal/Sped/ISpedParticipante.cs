/*
 * Exposes a participant's key, code, name, tax numbers, address, city object and participant type,
 * all as read-only values for the 0150 record.
 */
using JalneRo.Cadastros.Cidade;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Participante (cliente ou fornecedor) informado no registro 0150 do SPED.
    /// </summary>
    public interface ISpedParticipante
    {
        long GetId();
        string Codigo { get; }
        string Nome { get; }
        int CodPais { get; }
        string Cnpj { get; }
        string Cpf { get; }
        string IE { get; }
        int CodMunicipio { get; }
        string Suframa { get; }
        string Logradouro { get; }
        string Numero { get; }
        string Complemento { get; }
        string Bairro { get; }
        string SiglaEstado { get; }
        ClsCidade Cidade { get; }
        EnumSpedTipoParticipante TipoParticipante { get; }
    }
}
