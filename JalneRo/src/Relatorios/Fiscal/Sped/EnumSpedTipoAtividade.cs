/*
 * Activity type with explicit values 0 to 4 and 9, so 5 to 8 are unused and IndustrialOuEquiparado
 * at 0 is the value of an unset field.
 */
namespace JalneRo.Relatorios.Fiscal.Sped
{
    using System.ComponentModel;

    public enum EnumSpedTipoAtividade
    {
        [Description("Industrial ou equiparado a industria")]
        IndustrialOuEquiparado = 0,
        [Description("Prestador de serviços")]
        PrestadorServicos = 1,
        [Description("Atividade de comércio")]
        AtividadeComercio = 2,
        [Description("Pessoas jurídicas referidas nos §§ 6º, 8º e 9º do art. 3º da Lei nº 9.718, de 1998")]
        PessoasJuridicasLei9718 = 3,
        [Description("Atividade imobiliária")]
        AtividadeImobiliaria = 4,
        [Description("Outros")]
        Outros = 9
    }
}
