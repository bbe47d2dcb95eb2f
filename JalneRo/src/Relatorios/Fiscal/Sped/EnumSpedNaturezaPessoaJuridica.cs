/*
 * Explicit values 0 to 5, so PessoaJuridicaGeralNaoSCP at 0 is the value of an unset field.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedNaturezaPessoaJuridica
    {
        [Description("Pessoa jurídica em geral (não participante de SCP como sócia ostensiva)")]
        PessoaJuridicaGeralNaoSCP = 0,
        [Description("Sociedade cooperativa (não participante de SCP como sócia ostensiva)")]
        SociedadeCooperativaNaoSCP = 1,
        /// <summary>
        /// Members ending in NaoSCP take 0 and 1 and their SCP counterparts take 3 and 4, while 2
        /// and 5 stand alone.
        /// </summary>
        [Description("Entidade sujeita ao PIS/Pasep exclusivamente com base na Folha de Salários")]
        EntidadeSujeitaPisPasep = 2,
        [Description("Pessoa jurídica em geral participante de SCP como sócia ostensiva")]
        PessoaJuridicaGeralSCP = 3,
        [Description("Sociedade cooperativa participante de SCP como sócia ostensiva")]
        SociedadeCooperativaSCP = 4,
        [Description("Sociedade em Conta de Participação - SPC")]
        SociedadeContaParticipacao = 5
    }
}
