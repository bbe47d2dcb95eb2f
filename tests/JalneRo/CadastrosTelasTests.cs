using System;
using System.Reflection;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Entregador;
using JalneRo.Padroes;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The registers' screens of the Cadastros tab as a user fills them: the text typed in a field reaches the record.
	/// </summary>
	[Collection("BancoDados")]
	public class CadastrosTelasTests : IDisposable
	{
		private readonly ClsUsuarioFull _usuarioAnterior = ClsConfig.Usuario;

		public CadastrosTelasTests(ClsBancoDadosFixture banco)
		{
			ClsJalneRoBanco.Apontar(banco);
			string sufixo = Guid.NewGuid().ToString("N").Substring(0, 8);
			var administrador = new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Administrador, Nome = "Adm " + sufixo, Login = "t20_" + sufixo, Senha = "s3nha", ConfirmarSenha = "s3nha", LoginHabilitado = true };
			administrador.Save();
			ClsConfig.Usuario = administrador;
		}

		public void Dispose() { ClsConfig.Usuario = _usuarioAnterior; }

		private static Control Campo(Form tela, string nome) =>
			(Control)tela.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);

		/// <summary>The courier's name and address fields keep the letters typed (as number fields they turned into '0').</summary>
		[Fact]
		public void Entregador_NomeEEnderecoDigitadosFicamComoTexto()
		{
			using (var tela = new FrmEntregador())
			{
				foreach (var nome in new[] { "textBoxDefault1", "logradouroTextBoxDefault", "bairroTextBoxDefault" })
				{
					Campo(tela, nome).Text = "Carlos da Silva";
					Assert.Equal("Carlos da Silva", Campo(tela, nome).Text);
				}
			}
		}
		/// <summary>The store sync's error box shows the message it is given (its whole-number type reduced the text to its digits, so it stayed blank).</summary>
		[Fact]
		public void SincronizarLojasErros_MostraAMensagem()
		{
			var sincronizacao = new global::JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.ClsSincronizarLojas();
			var item = new global::JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.ClsSincronizarLojasItem(sincronizacao, new global::JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja("localhost", 5432));
			using (var tela = new global::JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.FrmSincronizarLojasErros("Erro: sem conexão", item))
				Assert.Equal("Erro: sem conexão", Campo(tela, "txtErros").Text);
		}
		/// <summary>A service saved with its price and notes, as its screen sets them, comes back through the screen's search.</summary>
		[Fact]
		public void Servico_SalvoComPrecoEObservacaoVoltaPelaBusca()
		{
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Get<global::GarvoTro.Migrations.Services.INFSeMigrationService>().AtualizarBD();
			string descricao = "Instalacao " + Guid.NewGuid().ToString("N").Substring(0, 8);
			var servico = new global::JalneRo.Cadastros.Servico.ClsServico { Descricao = descricao, PrecoVenda = 150m, Obs = "Por ponto" };
			servico.Save();

			var lido = Assert.Single(global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Get<global::GarvoTro.Servico.Services.INFSeServicoService>().GetAll(descricao: descricao));
			Assert.Equal(150m, lido.PrecoVenda);
			Assert.Equal("Por ponto", lido.Obs);
		}
		/// <summary>A brand changed and then removed, as its screen does one after the other (the change left its reader open on the shared connection and the removal failed with 'command already in progress').</summary>
		[Fact]
		public void Marca_AlteradaEDepoisExcluida()
		{
			string descricao = "Marca " + Guid.NewGuid().ToString("N").Substring(0, 8);
			var marca = new global::JalneRo.Cadastros.Marca.ClsMarca { Descricao = descricao };
			marca.Save(null);
			marca.Obs = "Utensilios";
			marca.Update(marca, null);
			Assert.Equal("Utensilios", Assert.Single(global::JalneRo.Cadastros.Marca.ClsMarca.Get(pDescricao: descricao)).Obs);

			marca.Delete();
			Assert.Empty(global::JalneRo.Cadastros.Marca.ClsMarca.Get(pDescricao: descricao));
		}
	}
}
