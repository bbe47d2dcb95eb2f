/*
 * Names the user profile kinds, Administrador through Atendente, with implicit values 0 to 5 and a
 * DescriptionAttribute label on each.
 */
namespace JalneRo.Administrativo.Usuario.Perfil
{
    public enum EnumPerfilUsuario
    {
		[System.ComponentModel.Description("Administrador")]
		Administrador,

		[System.ComponentModel.Description("Caixa")]
		Caixa,

		[System.ComponentModel.Description("Vendedor")]
		Vendedor,

		[System.ComponentModel.Description("Padrão")]
		Padrao,

		[System.ComponentModel.Description("Técnico")]
		Tecnico,

		[System.ComponentModel.Description("Atendente")]
		Atendente,
	}
}
