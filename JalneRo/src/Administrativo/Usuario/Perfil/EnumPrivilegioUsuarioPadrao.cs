/*
 * Four privilege areas. The Obsolete attribute, with error set to true, makes any reference to
 * this enum fail to compile.
 */
using System;

namespace JalneRo.Administrativo.Usuario.Perfil
{
	[Obsolete("Fulano: A forma de dar privilégios aos usuarios do tipo padrão não usará mais essa classe", true)]
	public enum EnumPrivilegioUsuarioPadrao
	{
		Cadastros,
		Comercial,
		Estoque,
		Financeiro
	}
}
