/*
 * Sync operations whose EnumMember strings, post and delete, apply only when the serializer
 * honours EnumMember.
 */
using System.Runtime.Serialization;

namespace JalneRo.Tributone
{
    public enum EnumTributoneSincronizacaoOperacao
    {
        [EnumMember(Value = "post")]
        Post,
        [EnumMember(Value = "delete")]
        Delete,
    }
}
