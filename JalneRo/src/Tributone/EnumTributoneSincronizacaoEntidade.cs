/*
 * Entity kinds for synchronization, each mapped to a lowercase snake_case EnumMember string for
 * serializers that honour it.
 */
using System.Runtime.Serialization;

namespace JalneRo.Tributone
{
    public enum EnumTributoneSincronizacaoEntidade
    {
        [EnumMember(Value = "produto")]
        Produto,
        [EnumMember(Value = "dados_empresa")]
        DadosEmpresa
    }
}
