/*
 * Turns the integer returned by SiTef calls into a situation plus, for failures, an ExcSiTef
 * carrying a Portuguese message. Callers pass the raw code and the name of the method they called
 * to AnalisarRetorno. A return of 0 means success, 10000 means the interactive flow wants another
 * round, and any other value yields Erro with an exception. The exception is left null for Sucesso
 * and ContinuarProcesso, so callers should check Situacao before using it.
 */
using System;
namespace JalneRo.TEF.SiTef
{
	public class ClsSiTefRetorno
	{
		public const int COD_SUCESSO = 0;
		/// <summary>
		/// Means the interactive exchange is not finished; as the -12 message states, the loop must
		/// keep going while this value comes back.
		/// </summary>
		public const int COD_CONTINUAR_PROCESSO = 10000;

		private readonly EnumSiTefSituacaoRetorno _situacao;
		private readonly ExcSiTef _exception;

		public EnumSiTefSituacaoRetorno Situacao
		{
			get
			{
				return _situacao;
			}
		}
		public ExcSiTef Exception
		{
			get
			{
				return _exception;
			}
		}

		/// <summary>
		/// Used for outcomes with no error, so Exception stays null.
		/// </summary>
		public ClsSiTefRetorno(EnumSiTefSituacaoRetorno pSituacao)
		{
			_situacao = pSituacao;
		}
		public ClsSiTefRetorno(EnumSiTefSituacaoRetorno pSituacao, ExcSiTef pException)
		{
			_situacao = pSituacao;
			_exception = pException;
		}

		/// <summary>
		/// pDescricaoMetodo is used only by the -1 case, where it is appended to the message after
		/// "Método: ".
		/// </summary>
		public static ClsSiTefRetorno AnalisarRetorno(int pRetorno, string pDescricaoMetodo)
		{
			switch (pRetorno)
			{
				case COD_SUCESSO:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Sucesso);

				case COD_CONTINUAR_PROCESSO:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.ContinuarProcesso);

				// The only case that builds a more specific exception type, so callers can catch
				// ExcSiTefModuloNaoInicializado apart from other SiTef errors.
				case -1:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTefModuloNaoInicializado(pDescricaoMetodo));

				case -2:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Operação cancelada pelo operador."));

				case -3:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("O parâmetro função / modalidade é inválido."));

				case -4:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Falta de memória no PDV."));

				case -5:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Sem comunicação com o SiTef."));

				case -6:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Operação cancelada pelo usuário (no pinpad)."));

				case -7:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Erro -7: Reservado"));

				case -8:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("A CliSiTef não possui a implementação da função necessária, provavelmente está desatualizada (a CliSiTefI é mais recente)."));

				case -9:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("A automação chamou a rotina ContinuaFuncaoSiTefInterativo sem antes iniciar uma função iterativa."));

				case -10:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Algum parâmetro obrigatório não foi passado pela automação comercial."));

				case -12:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Erro na execução da rotina iterativa. Provavelmente o processo iterativo anterior não foi finalizado até o final (enquanto o retorno for igual a 10000)."));

				case -15:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Operação cancelada pela automação comercial."));

				case -20:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Parâmetro inválido passado para a função."));

				case -21:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Utilizada uma palavra proibida, por exemplo SENHA, para coletar dados em aberto no pinpad. Por exemplo na função ObtemDadoPinpadDiretoEx."));

				case -25:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Erro no Correspondente bancário: Deve realizar sangria."));

				case -30:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Erro de acesso ao arquivo. Certifique-se que o usuário que roda a aplicação tem direitos de leitura/escrita."));

				case -40:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Transação negada pelo SiTef."));

				case -41:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Dados inválidos."));

				case -42:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Erro 42: Reservado"));

				case -43:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Problema na execução de alguma das rotinas no pinpad."));

				// -100 sits before -50 here; the order has no effect because each case label is a
				// distinct constant.
				case -100:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Erro interno do módulo."));

				case -50:
					return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Transação não segura."));

				// Unlisted codes are split by sign: a positive value, e.g. 5, becomes "Negada pelo
				// autorizador", while an unlisted negative such as -11 gets the generic
				// internal-error message.
				default:
					if (pRetorno > 0)
						return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Negada pelo autorizador."));
					else
						return new ClsSiTefRetorno(EnumSiTefSituacaoRetorno.Erro, new ExcSiTef("Erros detectados internamente pela rotina."));
			}
		}
	}
}
