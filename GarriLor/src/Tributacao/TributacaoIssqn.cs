using System.ComponentModel;

namespace GarriLor.Tributacao
{
    /// <summary>
    /// ISSQN taxation of a service item; the value is the one-letter code stored in cod_trib_issqn.
    /// </summary>
    public enum TributacaoIssqn
    {
        [Description("Normal")]
        Normal = 'N',
        [Description("Retida")]
        Retida = 'R',
        [Description("Substituta")]
        Substituta = 'S',
        [Description("Isenta")]
        Isenta = 'I',
    }
}
