using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using JalneRo;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Licenca.Exceptions;
using JalneRo.Administrativo.Licenca.PixPdv;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Cadastros.Cidade;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using Npgsql;
using Tests.Schema;
using Xunit;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace Tests.JalneRo
{
	/// <summary>
	/// Administration: login of a user created through ClsUsuarioFull, company data, profiles' module access, the licence
	/// check, the system requirements checked before login and a settings singleton, on the scratch database.
	/// </summary>
	[Collection("BancoDados")]
	public class AdministrativoTests : IDisposable
	{
		private readonly ClsBancoDadosFixture _banco;
		private readonly ClsUsuarioFull _usuarioAnterior;
		private readonly string _sufixo = Guid.NewGuid().ToString("N").Substring(0, 8);

		public AdministrativoTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
			_usuarioAnterior = ClsConfig.Usuario;
		}

		public void Dispose() { if (ClsConfig.Usuario != _usuarioAnterior) ClsConfig.Usuario = _usuarioAnterior; }

		private ClsUsuarioFull NovoUsuario(EnumPerfilUsuario pPerfil, string pNome, ClsGrupoUsuario pGrupo = null, bool pInativo = false, bool pLoginHabilitado = true)
		{
			var usuario = new ClsUsuarioFull { Perfil = pPerfil, Nome = pNome + " " + _sufixo, Login = "t1_" + pNome + _sufixo, Senha = "s3nha", ConfirmarSenha = "s3nha", LoginHabilitado = pLoginHabilitado, Inativo = pInativo, Grupo = pGrupo };
			usuario.Save();
			return usuario;
		}

		/// <summary>ClsLogin's constructor opens FrmLogin and starts the start-up worker; the login itself needs neither.</summary>
		private static ClsLogin Login() => (ClsLogin)FormatterServices.GetUninitializedObject(typeof(ClsLogin));

		private long Contar(string pSql) => Convert.ToInt64(_banco.Consultar(pSql));

		/// <summary>
		/// The user the login (ClsLogin.FazerLogin) authenticates with ClsUsuarioFull.Get. The rest of FazerLogin, the login_log row,
		/// takes the station's network adapter from WMI (Registro.ClsLanAddress), which Mono does not implement.
		/// </summary>
		[Fact]
		public void Login_UsuarioCadastradoEntraComASenhaCerta()
		{
			ClsUsuarioFull caixa = NovoUsuario(EnumPerfilUsuario.Caixa, "caixa");

			ClsUsuarioFull logado = ClsUsuarioFull.Get(caixa.Login, "s3nha", false);

			Assert.Equal(caixa.GetId(), logado.GetId());
			Assert.Equal(EnumPerfilUsuario.Caixa, logado.Perfil);
			Assert.True(logado.LoginHabilitado);
		}

		[Fact]
		public void Login_RecusaSenhaErradaUsuarioInativoELoginDesabilitado()
		{
			ClsUsuarioFull usuario = NovoUsuario(EnumPerfilUsuario.Vendedor, "vend");
			ClsUsuarioFull inativo = NovoUsuario(EnumPerfilUsuario.Vendedor, "inat", pInativo: true);
			ClsUsuarioFull semLogin = NovoUsuario(EnumPerfilUsuario.Vendedor, "semlogin", pLoginHabilitado: false);

			Assert.Throws<Exception>(() => Login().LoginEmRede(usuario.Login, "errada"));
			Assert.Null(ClsConfig.Usuario);
			Assert.Throws<Exception>(() => Login().LoginEmRede(inativo.Login, "s3nha"));
			Assert.Equal("Usuário sem permissão para logar no sistema.", Assert.Throws<Exception>(() => Login().LoginEmRede(semLogin.Login, "s3nha")).Message);
			Assert.Null(ClsConfig.Usuario);
		}

		[Fact]
		public void Usuario_AlteracaoTrocaSenhaEPerfilERecusaPadraoSemGrupo()
		{
			ClsUsuarioFull usuario = NovoUsuario(EnumPerfilUsuario.Vendedor, "alterado");
			var grupo = new ClsGrupoUsuario(0, "Grupo T1 alt " + _sufixo, new List<ClsModulo>());
			grupo.Save();

			ClsUsuarioFull editado = usuario.Clone();
			editado.ConfirmarSenha = editado.Senha;
			editado.Perfil = EnumPerfilUsuario.Padrao;
			Assert.Equal("Grupo não informado para usuário do perfil 'Padrão'.", Assert.Throws<Exception>(() => usuario.Update(editado)).Message);
			editado.Grupo = grupo;
			editado.Senha = editado.ConfirmarSenha = "n0va";
			usuario.Update(editado);

			Assert.Equal(EnumPerfilUsuario.Padrao, ClsUsuarioFull.Get(usuario.Login, "n0va", false).Perfil);
			Assert.Equal(grupo.GetId(), ClsGrupoUsuario.Get(usuario.GetId()).GetId());
			Assert.Throws<Exception>(() => ClsUsuarioFull.Get(usuario.Login, "s3nha", false));

			ClsConfig.Usuario = usuario;
			ClsUsuarioFull semLogin = editado.Clone();
			semLogin.ConfirmarSenha = semLogin.Senha;
			semLogin.Grupo = grupo;
			semLogin.LoginHabilitado = false;
			Assert.Equal("Usuário não pode remover a própria permissão de logar no sistema.", Assert.Throws<Exception>(() => usuario.Update(semLogin)).Message);
		}

		[Fact]
		public void DadosEmpresa_SalvaALinhaUnicaELeDeVolta()
		{
			ClsDadosEmpresa empresa = ClsDadosEmpresa.GetInstancia();
			ClsDadosEmpresa original = empresa.Clone();
			try
			{
				ClsDadosEmpresa editada = empresa.Clone();
				editada.RazaoSocial = "Empresa T1 " + _sufixo;
				editada.NomeFantasia = "Fantasia T1";
				editada.Email = "t1@exemplo.com.br";
				editada.CNPJ = "11.222.333/0001-81";
				editada.Cidade = ClsCidade.Get(4314902);
				empresa.Update(editada);

				ClsDadosEmpresa lida = ClsDadosEmpresa.Get(null);
				Assert.Equal("Empresa T1 " + _sufixo, lida.RazaoSocial);
				Assert.Equal("Fantasia T1", lida.NomeFantasia);
				Assert.Equal("t1@exemplo.com.br", lida.Email);
				Assert.Equal("11222333000181", lida.CPFCNPJSemFormatacao);
				Assert.Equal("RS", lida.CidadeUF);
				Assert.Equal("Empresa T1 " + _sufixo, ClsDadosEmpresa.GetInstancia().RazaoSocial);
				Assert.Equal(1L, Contar("SELECT count(*) FROM dados_empresa"));
			}
			finally
			{
				empresa.Update(original);
			}
		}

		/// <summary>ClsDeny announces the refusal just before it asks a supervisor (FrmDeny): the test stops it there.</summary>
		private static string Negado(Action pAcao)
		{
			string negado = null;
			Action<ClsDeny> interromper = deny => { negado = deny.Mensagem; throw new OperationCanceledException(); };
			ClsDeny._onAtualizarComportamento += interromper;
			try { pAcao(); }
			catch (OperationCanceledException) { }
			finally { ClsDeny._onAtualizarComportamento -= interromper; }
			return negado;
		}

		[Fact]
		public void Perfil_AcessoAosModulosPorPerfilEGrupo()
		{
			var grupo = new ClsGrupoUsuario(0, "Grupo T1 " + _sufixo, new List<ClsModulo> { ClsModulo.Get(EnumModulo.adm_dados_empresa, ClsSetor.Get(EnumModulo.adm_dados_empresa)) });
			grupo.Save();
			ClsUsuarioFull padrao = NovoUsuario(EnumPerfilUsuario.Padrao, "padrao", grupo);
			padrao.Grupo = ClsGrupoUsuario.Get(padrao.GetId());
			ClsUsuarioFull admin = NovoUsuario(EnumPerfilUsuario.Administrador, "admin");
			ClsUsuarioFull caixa = NovoUsuario(EnumPerfilUsuario.Caixa, "caixa");
			ClsConfig.Usuario = padrao;

			Assert.Null(Negado(() => padrao.GetPerfil().AcessarModulo(EnumModulo.adm_dados_empresa)));
			Assert.Equal("Usuário precisa de privilégio para acessar este módulo.", Negado(() => padrao.GetPerfil().AcessarModulo(EnumModulo.adm_usuarios)));
			Assert.Null(Negado(() => admin.GetPerfil().AcessarModulo(EnumModulo.adm_usuarios)));
			// The cashier's profile lets only the logged-in user through without a supervisor.
			Assert.NotNull(Negado(() => caixa.GetPerfil().AcessarModulo(EnumModulo.adm_usuarios)));
		}

		[Fact]
		public void AcessoRapido_CodigoDigitadoLevaAoFormularioDoModulo()
		{
			Assert.Equal(typeof(FrmDadosEmpresa), ClsAcessoRapido.Get(ClsModulo.Get(1003)));
			Assert.Equal(typeof(FrmUsuario), ClsAcessoRapido.Get(ClsModulo.Get(1001)));
			Assert.Equal(EnumModulo.indefinido, ClsModulo.Get(1004));
			Assert.Null(ClsAcessoRapido.Get(EnumModulo.indefinido));
		}

		/// <summary>The supervisor authorisations ClsDeny records, as FrmLogAutenticacao lists them.</summary>
		[Fact]
		public void LogAutenticacao_GravaEListaAAutorizacao()
		{
			ClsUsuarioFull caixa = NovoUsuario(EnumPerfilUsuario.Caixa, "logcaixa");
			ClsUsuarioFull admin = NovoUsuario(EnumPerfilUsuario.Administrador, "logadmin");
			long codigo = ClsLogAutenticacao.GetProximoCodigo();
			new ClsLogAutenticacao(codigo, EnumComportamentoPerfilUsuario.AcessarModulo, caixa, admin, null, true, "Módulo: Usuários").Save();

			ClsLogAutenticacao log = Assert.Single(ClsLogAutenticacao.Get(pCodigo: codigo));
			Assert.Equal(EnumComportamentoPerfilUsuario.AcessarModulo, log.Comportamento);
			Assert.Equal(caixa.Nome, log.UsuarioLogadoDisplay);
			Assert.Equal(admin.Nome, log.UsuarioAutorizadorDisplay);
			Assert.Equal("Autenticação Confirmada", log.Status);
			Assert.Equal("Módulo: Usuários", log.Detalhes);
			Assert.Single(ClsLogAutenticacao.Get(pUsuarioAutorizador: admin, pSucesso: true));
		}

		[Fact]
		public void Perfil_LicencaExpiradaDeixaSoRelatoriosEATelaDeLicenca()
		{
			ClsUsuarioFull admin = NovoUsuario(EnumPerfilUsuario.Administrador, "adminexp");
			ClsDados.GetInstancia().LicencaExpirada = true;
			try
			{
				Assert.Equal("Sua licença expirou.", Assert.Throws<Exception>(() => admin.GetPerfil().AcessarModulo(EnumModulo.adm_usuarios)).Message);
				ClsConfig.Usuario = admin;
				Assert.Equal("Módulo indisponível com a licença expirada.", Assert.Throws<Exception>(() => ClsAcessoRapido.ShowForm((int)EnumModulo.adm_dados_empresa, null)).Message);
				admin.GetPerfil().AcessarModulo(EnumModulo.adm_licencas);
				admin.GetPerfil().AcessarModulo(EnumModulo.rel_cliente);
			}
			finally
			{
				ClsDados.GetInstancia().LicencaExpirada = false;
			}
		}

		[Fact]
		public void Licenca_SemLicencaRegistradaORecusa()
		{
			ClsBancoDadosFixture.Executar(_banco.Database, "TRUNCATE registro");
			try
			{
				Assert.ThrowsAny<ControleLicencaException>(() => ClsLicenca.ValidaLicenca());
			}
			finally
			{
				ClsLicenca.RegistraLicencaDadosFicticios();
			}
		}

		[Fact]
		public void Licenca_RecusaOutraMaquinaVencidaESuspensa()
		{
			ClsLicenca Licenca(string pSessao, DateTime pVencimento, bool pSuspensa) =>
				new ClsLicenca(null, DateTime.Now, pVencimento, 1, pSessao, false, false, false, false, false, pSuspensa, new ClsLicencaPixPdv(), false);
			string sessao = ClsLicenca.GetCodigoSessao();

			Assert.Throws<AcessoSuspensoPorOutroDispositivoException>(() => ClsLicenca.ValidaLicenca(Licenca("outra", DateTime.Today.AddDays(30), false)));
			Assert.Throws<LicencaExpiradaException>(() => ClsLicenca.ValidaLicenca(Licenca(sessao, DateTime.Today.AddYears(-1), false)));
			Assert.Throws<LicencaSuspensaException>(() => ClsLicenca.ValidaLicenca(Licenca(sessao, DateTime.Today.AddDays(30), true)));
			Assert.NotNull(ClsLicenca.ValidaLicenca(Licenca(sessao, DateTime.Today.AddDays(30), false)));
		}

		[Fact]
		public void RequisitosDoSistema_RecusamFormatoDeDataEVersaoDoBancoDiferentes()
		{
			NpgsqlConnection conexao = ClsBDPostgreSQL.GetInstancia().Conexao;
			try
			{
				new NpgsqlCommand("SET datestyle = 'ISO, MDY'", conexao).ExecuteNonQuery();
				Assert.StartsWith("Formato da data do banco de dados inválido", Assert.Throws<Exception>(() => global::JalneRo.Padroes.ClsStatica.ValidarRequisitosDoSistema()).Message);

				new NpgsqlCommand("SET datestyle = 'ISO, DMY'; UPDATE dados_empresa SET versao_sistema = '1.0.0.999'", conexao).ExecuteNonQuery();
				Assert.StartsWith("Versão do sistema diferente", Assert.Throws<Exception>(() => global::JalneRo.Padroes.ClsStatica.ValidarRequisitosDoSistema()).Message);
			}
			finally
			{
				new NpgsqlCommand("RESET datestyle; UPDATE dados_empresa SET versao_sistema = '1.0.0.1'", conexao).ExecuteNonQuery();
			}
		}

		/// <summary>The settings ClsStatica.IniciarClassesSingleton loads at login, before the data administrator.</summary>
		[Fact]
		public void Configuracoes_AsDoLoginCarregamDasLinhasSemeadas()
		{
			Assert.True(ClsConfigCliente.GetInstancia().IsCadastrada, "ClsConfigCliente");
			Assert.True(ClsConfigFinanceiro.GetInstancia().IsCadastrada, "ClsConfigFinanceiro");
			Assert.NotNull(ClsConfigJurosMulta.GetInstancia());
			Assert.True(ClsConfigNegociacao.GetInstancia().IsCadastrada, "ClsConfigNegociacao");
			Assert.True(ClsConfigFormaPagamento.GetInstancia().IsCadastrada, "ClsConfigFormaPagamento");
			Assert.True(ClsConfigRelVenda.GetInstancia().IsCadastrada, "ClsConfigRelVenda");
			// Its seeded row joins the default stock sectors, which a new database does not have yet.
			Assert.NotNull(ClsConfigProduto.GetInstancia());
			Assert.NotNull(ClsConfigFiscal.GetInstancia());
			Assert.NotNull(ClsConfigNFe.GetInstancia());
			Assert.NotNull(ClsConfigNcm.GetInstancia());
			Assert.NotNull(ClsFinanceiroAdm.GetInstancia());
			Assert.NotNull(ClsPerfilRequisitos.GetInstancia());
		}

		/// <summary>The fiscal settings screen edits a copy of the settings: an IBS/CBS rate typed there, when the screen is closed
		/// without saving, leaves the settings in use as they were.</summary>
		[Fact]
		public void ConfigFiscal_AliquotaDaCbsMudadaNaCopiaNaoMudaAOriginal()
		{
			ClsConfigFiscalItem saida = ClsConfigFiscal.GetInstancia().Saida;
			decimal? antes = saida.PercCbs;
			ClsConfigFiscal.GetInstancia().Clone().Saida.PercCbs = antes + 1;
			Assert.Equal(antes, saida.PercCbs);
		}

		/// <summary>
		/// The first-steps panel the main window fills at login, with every environment on: each step's check runs on the
		/// shared connection (the service-order statuses once left their reader open), and the service-charge step lists a
		/// charge limited to today's hours through its time-of-day columns and reads them back.
		/// </summary>
		[Fact]
		public void ConfiguracoesIniciais_EtapasDeTodosOsAmbientesVerificamNoLogin()
		{
			var configGeral = global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia();
			var ambientes = configGeral.AmbientesCustomizaveisHabilitados;
			object id = _banco.Consultar("INSERT INTO config_taxa_servico (nome, valor, percentual_ou_valor, habilitar_configuracao_taxa_semanal) VALUES (@nome, 10, true, true) RETURNING id_config_taxa_servico", ("nome", "Taxa " + _sufixo));
			_banco.Consultar("INSERT INTO config_taxa_servico_semanal (id_config_taxa_servico, dia_da_semana, habilitado, hora_inicial, hora_final) VALUES (@id, EXTRACT(DOW FROM CURRENT_DATE), true, '00:00', '23:59') RETURNING 0", ("id", id));
			try
			{
				global::JalneRo.Padroes.ClsDados.GetInstancia(); // loaded at login, before the panel
				configGeral.AmbientesCustomizaveisHabilitados = Enum.GetValues(typeof(global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis)).Cast<global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis>().ToList();
				var concluidas = global::JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais.ClsEtapa.GetEtapas().ToDictionary(e => e.GetType().Name, e => e.VerificaEtapaConcluida());
				Assert.True(concluidas["ClsEtapaTaxasServico"]);
			}
			finally
			{
				configGeral.AmbientesCustomizaveisHabilitados = ambientes;
				_banco.Consultar("DELETE FROM config_taxa_servico_semanal WHERE id_config_taxa_servico = @id RETURNING 0", ("id", id));
				_banco.Consultar("DELETE FROM config_taxa_servico WHERE id_config_taxa_servico = @id RETURNING 0", ("id", id));
			}
		}

		/// <summary>
		/// The screens the technician's and the attendant's logins open (FrmLogin.IniciaTelaPrincipal): the service order
		/// starts on the default status and service type of its settings, and the attendance shows its bound totals.
		/// </summary>
		[Fact]
		public void Perfis_TelasDoTecnicoEDoAtendenteAbremComSeusPadroes()
		{
			var aberta = ("aberta", (object)("Aberta " + _sufixo));
			var encerrada = ("encerrada", (object)("Encerrada " + _sufixo));
			var balcao = ("balcao", (object)("Balcão " + _sufixo));
			_banco.Consultar("INSERT INTO os_situacao (situacao, aprovada) VALUES (@aberta, false), (@encerrada, true) RETURNING 0", aberta, encerrada);
			_banco.Consultar("INSERT INTO os_tipo_atendimento (tipo_atendimento) VALUES (@balcao) RETURNING 0", balcao);
			_banco.Consultar("UPDATE config_os SET id_os_situacao_padrao = (SELECT id_os_situacao FROM os_situacao WHERE situacao = @aberta), " +
				"id_os_situacao_aprovada = (SELECT id_os_situacao FROM os_situacao WHERE situacao = @encerrada), id_os_situacao_encerrada = (SELECT id_os_situacao FROM os_situacao WHERE situacao = @encerrada), " +
				"id_os_tipo_atendimento_padrao = (SELECT id_os_tipo_atendimento FROM os_tipo_atendimento WHERE tipo_atendimento = @balcao) RETURNING 0", aberta, encerrada, balcao);
			ClsJalneRoBanco.Apontar(_banco);
			global::JalneRo.Padroes.ClsDados.GetInstancia();
			global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().AmbientesCustomizaveisHabilitados = Enum.GetValues(typeof(global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis)).Cast<global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis>().ToList();
			ClsConfig.Usuario = NovoUsuario(EnumPerfilUsuario.Tecnico, "tecnico");
			using (var tela = new global::JalneRo.Comercial.OS.FrmOS())
				Assert.Equal("Aberta " + _sufixo, ((System.Windows.Forms.ComboBox)tela.Controls.Find("cmbSituacao", true).Single()).Text);
			ClsConfig.Usuario = NovoUsuario(EnumPerfilUsuario.Atendente, "atendente");
			using (var tela = new global::JalneRo.Comercial.Atendimento.FrmAtendimento())
				Assert.Equal("Itens: 0", tela.Controls.Find("lblNumeroItens", true).Single().Text);
			ClsJalneRoBanco.Apontar(_banco); // the settings as stored again
		}

		/// <summary>The calendar settings the main window reads on load (MDI.OnLoad) from the seeded row.</summary>
		[Fact]
		public void Calendario_ConfiguracaoSemeadaCarrega()
		{
			Assert.Equal(global::JalneRo.Calendar.ClsConfigCalendar.Visualizacoes.quatro_dias, global::JalneRo.Calendar.ClsConfigCalendar.Get().Visualizacao);
		}

		[Fact]
		public void ConfigCliente_CarregaDaLinhaSemeadaESalva()
		{
			ClsConfigCliente config = ClsConfigCliente.GetInstancia();
			Assert.True(config.IsCadastrada);
			ClsConfigCliente original = config.Clone();
			try
			{
				ClsConfigCliente editada = config.Clone();
				editada.HabilitarUltimaVerificacao = true;
				editada.TempoCarenciaUltimaVerificacao = 0;
				Assert.Throws<Exception>(() => config.Update(editada));
				editada.TempoCarenciaUltimaVerificacao = 7;
				editada.MostrarReceitas = true;
				config.Update(editada);

				ClsConfigCliente lida = new ClsConfigCliente();
				Assert.True(lida.HabilitarUltimaVerificacao);
				Assert.Equal(7, lida.TempoCarenciaUltimaVerificacao);
				Assert.True(lida.MostrarReceitas);
				Assert.Equal(7, ClsConfigCliente.GetInstancia().TempoCarenciaUltimaVerificacao);
			}
			finally
			{
				config.Update(original);
			}
		}

		/// <summary>The users' search opens with its boxes inside the window above OK/Sair, and OK takes the current row.</summary>
		[Fact]
		public void UsuarioBusca_CaixasDentroDaJanelaEOkPegaALinhaAtual()
		{
			using (var busca = new FrmUsuarioBusca())
			{
				busca.Show();
				System.Windows.Forms.Control resultados = busca.Controls["gbxResultadosBusca"], botoes = busca.Controls["pnlDefault"];
				Assert.True(resultados.Bottom <= botoes.Top && resultados.Right <= busca.ClientSize.Width && busca.Controls["gbxFiltros"].Right <= busca.ClientSize.Width);
				Assert.False(busca.GetDataGridViewBusca().MultiSelect);
			}
		}

		/// <summary>A printing point saved with its print server address and printing on is found again by its description.</summary>
		[Fact]
		public void PontoImpressao_SalvaEBuscaPelaDescricao()
		{
			var ponto = new global::JalneRo.Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao { Descricao = "Cozinha " + _sufixo, Tipo = global::ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.Epson, EnderecoServidorImpressao = System.Net.IPAddress.Loopback, ImpressaoHabilitada = true };
			ponto.Save();
			var lido = global::JalneRo.Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao.Get(null, ponto.Descricao).Single();
			Assert.Equal(System.Net.IPAddress.Loopback, lido.EnderecoServidorImpressao);
			Assert.True(lido.ImpressaoHabilitada);
			Assert.Equal(global::ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.Epson, lido.Tipo);
			lido.Delete();
		}

		/// <summary>The price-check settings screen opens on the row a new installation ships and saves its password.</summary>
		[Fact]
		public void ConfigBuscaPreco_LinhaSemeadaSalvaASenha()
		{
			var config = global::JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco.ClsConfigBuscaPreco.Get();
			config.Senha = "4321";
			config.Update();
			Assert.Equal("4321", global::JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco.ClsConfigBuscaPreco.Get().Senha);
		}

		/// <summary>The automatic weighing settings screen opens on the row a new installation ships and saves its password.</summary>
		[Fact]
		public void ConfigPesagemAutomatica_LinhaSemeadaSalvaASenha()
		{
			var config = global::JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica.ClsConfigPesagemAutomatica.Get();
			config.Senha = "8765";
			config.Update();
			Assert.Equal("8765", global::JalneRo.Administrativo.Parametrizacoes.ConfigPesagemAutomatica.ClsConfigPesagemAutomatica.Get().Senha);
		}

		/// <summary>The negotiation settings as a new installation seeds them save a changed option (their ticket and group-lines checks pass).</summary>
		[Fact]
		public void ConfigNegociacao_LinhaSemeadaSalvaUmaOpcaoAlterada()
		{
			ClsConfigNegociacao config = ClsConfigNegociacao.GetInstancia();
			bool original = config.AbrirCaixaAutomaticamente;
			ClsConfigNegociacao editada = config.Clone();
			editada.AbrirCaixaAutomaticamente = !original;
			config.Update(editada);
			Assert.Equal(!original, Convert.ToBoolean(_banco.Consultar("SELECT abrir_caixa_automaticamente FROM config_negociacao")));
			editada = config.Clone();
			editada.AbrirCaixaAutomaticamente = original;
			config.Update(editada);
		}

		/// <summary>
		/// The company data screen: it shows every page to create its fields, then only the page chosen shows (the Contabilista
		/// page, not the first one over it), with the accountant's name, and a name typed there reaches the company's data.
		/// </summary>
		[Fact]
		public void DadosEmpresa_SoAPaginaEscolhidaComOContabilista()
		{
			// the company's accountant is the table's first row (the schema makes one)
			object anterior = _banco.Consultar("SELECT nome FROM dados_empresa_contabilista ORDER BY id_dados_empresa_contabilista LIMIT 1");
			const string primeira = "(SELECT min(id_dados_empresa_contabilista) FROM dados_empresa_contabilista)";
			_banco.Consultar("UPDATE dados_empresa_contabilista SET nome = @nome WHERE id_dados_empresa_contabilista = " + primeira + " RETURNING 0", ("nome", "Contador " + _sufixo));
			ClsDadosEmpresa.Destruct();
			try
			{
				using (var tela = new FrmDadosEmpresa())
				{
					tela.Show();
					System.Windows.Forms.Application.DoEvents();
					var abas = (System.Windows.Forms.TabControl)tela.Controls.Find("tbcDadosEmpresa", true).Single();
					abas.SelectedTab = abas.TabPages["tbpContabilista"];
					System.Windows.Forms.Application.DoEvents();
					Assert.Equal(new[] { "tbpContabilista" }, abas.TabPages.Cast<System.Windows.Forms.TabPage>().Where(p => p.Visible).Select(p => p.Name));

					var nome = tela.Controls.Find("txtNomeContabilista", true).Single();
					Assert.Equal("Contador " + _sufixo, nome.Text);
					nome.Text = "Outro " + _sufixo;
					Assert.Equal("Outro " + _sufixo, ((ClsDadosEmpresa)tela.bdsDadosEmpresa.Current).Contabilista.Nome);
				}
			}
			finally
			{
				_banco.Consultar("UPDATE dados_empresa_contabilista SET nome = @nome WHERE id_dados_empresa_contabilista = " + primeira + " RETURNING 0", ("nome", anterior));
				ClsDadosEmpresa.Destruct();
			}
		}

		/// <summary>The company data screen's store insert with no port shows the "Atenção" notice (the port's conversion threw out of the handler).</summary>
		[Fact]
		public void DadosEmpresa_InserirLojaSemPortaAvisa()
		{
			using (var tela = new FrmDadosEmpresa())
			{
				tela.Show();
				System.Windows.Forms.Application.DoEvents();
				tela.Controls.Find("txtPorta", true).Single().Text = "";
				string aviso = null;
				var fechar = new System.Windows.Forms.Timer { Interval = 300 };
				fechar.Tick += (s, e) => { foreach (var dialogo in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela && f.Visible && f.Modal).ToList()) { aviso = dialogo.Text; dialogo.Close(); } };
				fechar.Start();
				try { typeof(FrmDadosEmpresa).GetMethod("btnInserirLoja_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tela, new object[] { null, EventArgs.Empty }); }
				finally { fechar.Dispose(); }
				Assert.Equal("Atenção", aviso);
			}
		}

		/// <summary>The SPED credit type screen's rate box keeps a fractional rate such as its own "0,65" (as a whole-number box it kept only the digits).</summary>
		[Fact]
		public void ConfigTipoCredito_AliquotaFracionaria()
		{
			using (var tela = new global::JalneRo.Administrativo.Parametrizacoes.ConfigSped.ConfigTipoCredito.FrmConfigTipoCreditoTeste())
				Assert.Equal("0,65", tela.Controls.Find("txtAliquota", true).Single().Text);
		}

		/// <summary>The Pix settings screen: its key fields are off while Pix is ticked neither for the till nor for the catalogue,
		/// and on once it is ticked for the till.</summary>
		[Fact]
		public void ConfigPix_CamposDaChaveSeguemACaixaMarcada()
		{
			using (var tela = new global::JalneRo.Administrativo.Parametrizacoes.ConfigPix.FrmConfigPix())
			{
				tela.Show();
				System.Windows.Forms.Application.DoEvents();
				var chave = tela.Controls.Find("gbxQrCodePix", true).Single();
				var caixa = (System.Windows.Forms.CheckBox)tela.Controls.Find("chkHabilitarCaixa", true).Single();
				((System.Windows.Forms.CheckBox)tela.Controls.Find("chkHabilitarCatalogo", true).Single()).Checked = false;
				caixa.Checked = false;
				Assert.False(chave.Enabled);
				caixa.Checked = true;
				Assert.True(chave.Enabled);
			}
		}

		/// <summary>The product settings screen: the scale code size picked in its drop-down list is the one its save takes.</summary>
		[Fact]
		public void ConfigProduto_TamanhoDoCodigoDaBalancaEscolhidoNaLista()
		{
			using (var tela = new FrmConfigProduto())
			{
				tela.Show();
				System.Windows.Forms.Application.DoEvents();
				var tamanho = (System.Windows.Forms.ComboBox)tela.Controls.Find("cmbTamanhoCodProdutoBalanca", true).Single();
				var configuracao = (ClsConfigProduto)((System.Windows.Forms.BindingSource)typeof(FrmConfigProduto).GetField("bdsConfigProduto",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela)).Current;
				int escolhido = configuracao.TamanhoCodProdutoBalanca == 6 ? 5 : 6;
				tamanho.SelectedItem = escolhido.ToString();
				tela.ValidateChildren();
				Assert.Equal(escolhido, configuracao.TamanhoCodProdutoBalanca);
			}
		}

		/// <summary>The entry note settings screen: the button that saves its conversions reads "Alterar" (it read "Buscar").</summary>
		[Fact]
		public void ConfigNotaEntrada_BotaoQueSalvaEAlterar()
		{
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			using (var tela = new global::JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada.FrmConfigNotaEntrada())
				Assert.Equal("Alterar", tela.GetBtnInAlt().Text);
		}

		/// <summary>The online catalogue's settings screen opens (its lock image list has its picture) and reads the payment
		/// ways and delivery options as its save writes them (the enum values as numbers).</summary>
		[Fact]
		public void ConfigCatalogo_TelaAbreELeAsFormasGravadasComoNumeros()
		{
			var formas = new List<global::JalneRo.Administrativo.Atendimento.ConfigCatalogo.EnumCatalogoFormaPagamento> { global::JalneRo.Administrativo.Atendimento.ConfigCatalogo.EnumCatalogoFormaPagamento.Pix };
			_banco.Consultar("UPDATE config_catalogo SET formas_pagamento_entrega_retirada = @formas", ("formas", Newtonsoft.Json.JsonConvert.SerializeObject(formas)));
			try
			{
				Assert.Equal(formas, global::JalneRo.Administrativo.Atendimento.ConfigCatalogo.ClsConfigCatalogo.Get().FormasPagamentoEntregaRetirada);
				using (var tela = new global::JalneRo.Administrativo.Atendimento.ConfigCatalogo.FrmConfigMenuDigital())
					Assert.Single(((System.Windows.Forms.ImageList)typeof(global::JalneRo.Administrativo.Atendimento.ConfigCatalogo.FrmConfigCatalogoOnlineMenuDigital).GetField("imlLockedFeatures", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela)).Images.Keys.Cast<string>(), "locked_feature_16.png");
			}
			finally { _banco.Consultar("UPDATE config_catalogo SET formas_pagamento_entrega_retirada = '[]'"); }
		}
	}
}
