/*
 * Single payment form Pix, tagged with EnumMember value "pix" for serializers that read it.
 */
namespace JalneRo.ContaDigital.Enums
{
    public enum EnumFormasPagamentosContaDigital
    {
        [System.Runtime.Serialization.EnumMember(Value = ("pix"))] Pix

    }
}
