/*
 * Links local company and product data to a remote fiscal-classification service. It builds signed
 * SSO payloads, confirms and removes the link, uploads the product catalog as a zipped JSON file,
 * and pushes or deletes product batches. It also writes the classification the service returns
 * back onto local products. Outgoing products are built by MontarProdutoContract, keyed by a
 * prefixed local id; ExcluirProdutos sends the same key, and AplicarAtualizacaoFiscal matches
 * results back through CodigoExternoId. Company data, license id and fiscal configuration are read
 * through GetInstancia or Get on each call, so edits there apply to the next call.
 */
using Newtonsoft.Json;
using NpgsqlTypes;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using JalneRo.Padroes.Listeners;
using JalneRo.Tributone.Api;
using JalneRo.Tributone.Api.DataContracts;
using JalneRo.Tributone.Api.Enums;
using JalneRo.Tributone.Api.Resources;
using FenvoVex.Extensions;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using EnumRegimeTributario = GarriLor.DadosEmpresa.EnumRegimeTributario;

namespace JalneRo.Tributone.Services
{
	/// <summary>
	/// Holds no fields; every method creates its own resource objects and connections, so instances
	/// are interchangeable.
	/// </summary>
	public class ClsTributoneService
	{
		/// <summary>
		/// Validates name, city and UF before anything is built, so an incomplete company record
		/// fails here with a readable message instead of producing a payload the service would
		/// reject.
		/// </summary>
		public ClsTributoneSsoContract GetSsoIntegracao()
		{
			var dadosEmpresa = ClsDadosEmpresa.GetInstancia();

			if (string.IsNullOrWhiteSpace(dadosEmpresa.NomeFantasia))
				throw new Exception("Nome fantasia não preenchido nos dados da empresa.");

			if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.Cidade?.DescricaoCidade))
				throw new Exception("Cidade não preenchida nos dados da empresa.");

			if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.SiglaEstado))
				throw new Exception("UF não preenchido nos dados da empresa.");

			// The timestamp is Unix milliseconds in UTC, so two calls never produce the same
			// payload and therefore never the same signature.
			var datosStr = JsonConvert.SerializeObject(new
			{
				idCliente = ClsLicenca.GetIdCliente(),
				sistema = "Link",
				nomeEmpresa = dadosEmpresa.NomeFantasia,
				cnpj = dadosEmpresa.CPFCNPJSemFormatacao,
				timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
			});

			// The signature is computed over the Base64 text, not the raw JSON, so the receiver
			// must verify against exactly this string.
			var sso = Convert.ToBase64String(Encoding.UTF8.GetBytes(datosStr));
			var sig = ClsTributoneApiHttpClient.GenerateSig(sso);

			return new ClsTributoneSsoContract(sso, sig);
		}

		/// <summary>
		/// Reads the same address fields that GetSsoIntegracao validates, but without null checks;
		/// of the passed contract only Sig is sent.
		/// </summary>
		public string ConfirmarIntegracao(ClsTributoneSsoContract ssoIntegracao)
		{
			var dadosEmpresa = ClsDadosEmpresa.GetInstancia();

			var contract = new ClsTributoneConfirmacaoVinculoContract(

				idClientePortal: ClsLicenca.GetIdCliente().ToString(),
				cpfCnpj: dadosEmpresa.CPFCNPJSemFormatacao,
				nome: dadosEmpresa.NomeFantasia,
				regimeTributario: ConverterRegimeTributario(dadosEmpresa.RegimeTributario.Regime),
				cidade: dadosEmpresa.GetEndereco().Cidade.DescricaoCidade,
				uf: dadosEmpresa.GetEndereco().SiglaEstado
			);

			// The service's reply string is returned unchanged to the caller.
			var produtosTributone = new ClsTributoneIntegracoesResource().ConfirmarVinculo(contract, ssoIntegracao.Sig);

			return produtosTributone;
		}

		/// <summary>
		/// The zip lives in a temporary file only for the duration of the upload; the finally block
		/// removes it whether the upload succeeds or throws.
		/// </summary>
		public void EnviarCargaInicial()
		{
			var zipFilePath = MontarZipProdutos();

			try
			{
				// The using block closes the stream before the finally block runs, so File.Delete
				// does not hit an open handle.
				using (var zipFileStream = new FileStream(zipFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					var resource = new ClsTributoneCargaInicialResource();
					resource.Enviar(zipFileStream);
				}
			}
			finally
			{
				File.Delete(zipFilePath);
			}
		}

		/// <summary>
		/// The stored token is pushed into the shared HTTP client instance before the call, so the
		/// unlink request and any later request through that instance use it.
		/// </summary>
		public void Desvincular()
		{
			var configTributone = ClsConfigTributone.Get(null);

			if (!configTributone.Habilitado)
				throw new Exception("O Gestor Fiscal já está desabilitado. Se o erro persistir, reabra o módulo de configuração.");

			ClsTributoneApiHttpClient.GetInstancia().SetToken(configTributone.Token);

			var integracoesResource = new ClsTributoneIntegracoesResource();

			integracoesResource.Desvincular();
		}

		/// <summary>
		/// These three wrappers create a new resource per call and pass results and ids through
		/// unchanged.
		/// </summary>
		public ClsTributonePollingResponseContract GetSincronizacoesPolling() => new ClsTributoneSincronizacoesResource().Polling();

		public List<ClsTributoneSincronizacaoProdutoContract> GetSincronizacoesProdutos() => new ClsTributoneSincronizacoesResource().Produtos();

		public void NotificarProdutosSincronizados(List<Guid> ids) => new ClsTributoneSincronizacoesResource().ProdutosProcessados(ids);

		/// <summary>
		/// Output order follows the sincronizacoes list. A sync entry whose product was deleted, or
		/// whose group or subgroup no longer exists, makes First throw and aborts the whole batch
		/// before anything is sent.
		/// </summary>
		public List<ClsTributoneProdutoLoteResponseContract> SalvarProdutos(List<ClsTributoneSincronizacao> sincronizacoes)
		{
			var produtosCadastrados = ClsProduto.GetByIds(sincronizacoes.Select(e => e.IdEntidade).ToList()).ToList();
			// Groups with their subgroups are loaded once for the batch and searched in memory for
			// each product.
			var grupos = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsGrupoFull.Get(conn, (string)null));

			var produtos = sincronizacoes.Select(e =>
			{
				var produto = produtosCadastrados.First(produtoCadastrado => produtoCadastrado.GetId() == e.IdEntidade);
				var grupo = grupos.First(g => g.GetId() == produto.GetIdGrupo());

				return MontarProdutoContract(produto, grupo, grupo.SubGrupos.First(s => s.GetId() == produto.GetIdSubGrupo()));
			}).ToList();

			var resposta = new ClsTributoneProdutosResource().SalvarLote(produtos);

			return resposta;
		}

		public List<ClsTributoneProdutoLoteResponseContract> ExcluirProdutos(List<ClsTributoneSincronizacao> sincronizacoes)
		{
			// Codes use the same prefix-plus-id format as MontarProdutoContract, so the service
			// can find what it stored; for example, product 42 becomes the prefix followed by
			// "42".
			var codigosType = sincronizacoes.Select(e => $"{ClsTributoneProdutoContract.PrefixCodigoExterno}{e.IdEntidade}").ToList();
			var resposta = new ClsTributoneProdutosResource().ExcluirLote(codigosType);

			return resposta;
		}

		/// <summary>
		/// Iterates over the products that still exist locally, so returned entries for deleted
		/// products are skipped. If the response lists one product twice, the first entry wins.
		/// </summary>
		public void AplicarAtualizacaoFiscal(List<ClsTributoneSincronizacaoProdutoContract> produtosTributone)
		{
			var idsProdutosCadastrados = produtosTributone.Select(e => e.Produto.CodigoExternoId).ToList();
			var produtosCadastrados = ClsProduto.GetByIds(idsProdutosCadastrados).ToList();

			foreach (var produto in produtosCadastrados)
			{
				var produtoTributone = produtosTributone.First(e => e.Produto.CodigoExternoId == produto.GetId());

				// A missing NCM throws inside the loop. Because Update runs only after the loop,
				// no product in the batch is saved.
				produto.CodNcm = produtoTributone.Produto.Ncm ?? throw new Exception("O NCM não foi informado.");
				produto.CEST = produtoTributone.Produto.Cest;
				
				// ICMS
				produto.InformarIcms = true;
				// CSOSN is preferred over CST when both are present. The code must exist in the
				// product's own list of ICMS situations, otherwise the whole batch aborts.
				produto.SitTribICMS = produto.SituacoesTributariasICMS.FirstOrDefault(st => st.Codigo == (produtoTributone.Produto.CsosnIcms ?? produtoTributone.Produto.CstIcms)) ?? throw new Exception("A Situação Tributária de ICMS não foi encontrada.");
				// Null rates and reductions from the service are stored as 0 rather than left at
				// their previous values.
				produto.ValorAliquotaICMS = produtoTributone.Produto.AliquotaIcms ?? 0;
				// The base modality is always set to value-of-operation, whatever the service
				// returned.
				produto.ModalidadeBCICMS = ClsIcmsNormalModalidadeBC.GetValorOperacao();
				produto.PercentualReducaoBCICMS = produtoTributone.Produto.ReducaoBcIcms ?? 0;

				// PIS
				produto.InformarPis = true;
				// PIS and COFINS share one CST from the service. Unlike ICMS, an unknown code
				// leaves the situation null and keeps the old rate instead of throwing.
				produto.SitTribPis = produto.SituacoesTributariasPis.FirstOrDefault(st => st.Codigo == produtoTributone.Produto.CstPisCofins);
				// The rate is not taken from the service but derived from the matched situation
				// and the company's tax regime.
				if (produto.SitTribPis != null)
					produto.AliquotaPis = ClsPis.GetAliquotaBasica(produto.SitTribPis, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);

				// COFINS
				produto.InformarCofins = true;
				produto.SitTribCofins = produto.SituacoesTributariasCofins.FirstOrDefault(st => st.Codigo == produtoTributone.Produto.CstPisCofins);
				if (produto.SitTribCofins != null)
					produto.AliquotaCofins = ClsCofins.GetAliquotaBasica(produto.SitTribCofins, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);

				// CBenef
				produto.CodigoBeneficioFiscal = produtoTributone.Produto.CBenef ?? "";

				// IBS/CBS
				produto.InformarIbsCbs = true;
				// CST and classification code are copied as received, nulls included; only the
				// percentages are coalesced to 0.
				produto.CstIbsCbs = produtoTributone.Produto.CstCbsIbs;
				produto.CodClassTribIbsCbs = produtoTributone.Produto.CodClassTribCbsIbs;
				produto.PercRedAliqCbs = produtoTributone.Produto.ReducaoCbs ?? 0;
				produto.PercCbs = produtoTributone.Produto.AliquotaCbs ?? 0;
				produto.PercRedAliqIbsUf = produtoTributone.Produto.ReducaoIbs ?? 0;
				produto.PercIbsUf = produtoTributone.Produto.AliquotaIbsUf ?? 0;

				// FCP
				produto.FcpNesteEstado = produtoTributone.Produto.Fcp ?? 0;
			}

			// All modified products are written in one call on one new connection, after every
			// product in the batch was prepared.
			ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsProdutoTributone.Update(produtosCadastrados, conn));
		}

		/// <summary>
		/// Without an SSO contract, a fresh one is fetched from the API client. Sso and Sig are
		/// appended to the URL verbatim, and Process.Start opens it with the system's default
		/// handler.
		/// </summary>
		public void NavegarParaTributone(string url, ClsTributoneSsoContract sso = null)
		{
			if (sso == null)
				sso = ClsTributoneApiHttpClient.GetSsoContract();

			System.Diagnostics.Process.Start($"{url}?sso={sso.Sso}&sig={sso.Sig}");
		}

		/// <summary>
		/// The product count requires loading the full catalog list, the same list the initial
		/// upload sends.
		/// </summary>
		public void NavegarParaPaginaInstitucional()
		{
			var solicitacao = JsonConvert.SerializeObject(new
			{
				idCliente = ClsLicenca.GetIdCliente(),
				qdtProdutos = GetProdutosCargaInicial().Count
			});

			var solicitacaoBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(solicitacao));

			System.Diagnostics.Process.Start($"https://gestorfiscal.net.br?solicitacao={solicitacaoBase64}");
		}

		/// <summary>
		/// Product contracts are built before the configuration check, so a product with a missing
		/// group or subgroup throws in both branches. A null configuration selects the
		/// demonstration request; a present one must be enabled.
		/// </summary>
		public ClsTributoneClassificacaoFiscalResponseContract ProcessarClassificacaoFiscalNotaEntrada(ClsNotaEntradaFull notaEntrada, CancellationToken cancellationToken = default)
		{
			var configTributone = ClsConfigTributone.Get(null);

			// Products are loaded from the note items' product ids, not from the items themselves,
			// so fiscal data comes from the current registration.
			var produtos = ClsProduto.GetByIds(notaEntrada.Itens.Select(p => p.GetProduto().GetId()).ToList()).ToList();
			var grupos = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsGrupoFull.Get(conn, (string)null));

			var produtosContract = produtos
				.Select(produto =>
				{
					var grupo = grupos.First(g => g.GetId() == produto.GetIdGrupo());

					return MontarProdutoContract(produto, grupo, grupo.SubGrupos.First(s => s.GetId() == produto.GetIdSubGrupo()));
				})
				.ToList();

			if (configTributone == null)
			{
				var dadosEmpresa = ClsDadosEmpresa.GetInstancia();

				if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.Cidade?.DescricaoCidade))
					throw new Exception("Cidade não preenchida nos dados da empresa.");

				if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.SiglaEstado))
					throw new Exception("UF não preenchido nos dados da empresa.");

				// The demonstration request carries company identity and catalog size instead of
				// note data.
				var contract = new ClsTributoneClassificacaoFiscalNotaEntradaDemonstracaoContract(
					uf: dadosEmpresa.GetEndereco().SiglaEstado,
					regimeTributario: ConverterRegimeTributario(dadosEmpresa.RegimeTributario.Regime),
					cpfCnpj: dadosEmpresa.CPFCNPJSemFormatacao,
					idClientePortal: ClsLicenca.GetIdCliente().ToString(),
					quantidadeProdutosBaseCliente: GetProdutosCargaInicial().Count,
					produtos: produtosContract
				);

				return new ClsTributoneClassificacaoFiscalResource().NotaEntradaDemonstracao(contract, cancellationToken);
			}
			else
			{
				if (!configTributone.Habilitado)
					throw new Exception("É necessário habilitar o Gestor Fiscal para realizar a classificação fiscal dos produtos.");

				var contract = new ClsTributoneClassificacaoFiscalNotaEntradaRequestContract(
					notaEntrada: new ClsTributoneNotaEntradaContract(
						chaveAcesso: notaEntrada.ChaveAcesso,
						serie: notaEntrada.Serie,
						numero: notaEntrada.Numero,
						emissaoEm: notaEntrada.DataEmissao,
						entradaEm: notaEntrada.Data,
						nomeFornecedor: notaEntrada.Emitente?.NomeFantasia,
						cnpjFornecedor: notaEntrada.Emitente?.CpfCnpj
					),
					produtos: produtosContract
				);

				var response = new ClsTributoneClassificacaoFiscalResource().NotaEntrada(contract, cancellationToken);

				// Runs only after the service answered. If the request throws, the synchronization
				// queue for these products is left untouched.
				ClsTributoneSincronizacao.DeleteComProximoEnvioAtrasado(produtos.Select(e => e.GetId()).ToList(), EnumTributoneSincronizacaoEntidade.Produto);

				return response;
			}
		}

		/// <summary>
		/// Group and subgroup come from the full product object, so no group query is made.
		/// Configuration is passed in by the caller rather than read here; null selects the
		/// demonstration request, as for notes.
		/// </summary>
		public ClsTributoneClassificaoFiscalProdutoResponseContract ProcessarClassificacaoFiscalProduto(ClsProdutoFull produto,ClsConfigTributone config, CancellationToken cancellationToken = default)
		{
			ClsGrupo grupo = produto.Grupo;
			ClsSubGrupo subGrupo = produto.Subgrupo;

			var produtoContract = MontarProdutoContract(produto, grupo, subGrupo);

			if (config == null)
			{
				var dadosEmpresa = ClsDadosEmpresa.GetInstancia();

				if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.Cidade?.DescricaoCidade))
					throw new Exception("Cidade não preenchida nos dados da empresa.");

				if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.SiglaEstado))
					throw new Exception("UF não preenchido nos dados da empresa.");

				var contract = new ClsTributoneClassificacaoFiscalProdutoDemonstracaoContract(
					uf: dadosEmpresa.GetEndereco().SiglaEstado,
					regimeTributario: ConverterRegimeTributario(dadosEmpresa.RegimeTributario.Regime),
					cpfCnpj: dadosEmpresa.CPFCNPJSemFormatacao,
					idClientePortal: ClsLicenca.GetIdCliente().ToString(),
					quantidadeProdutosBaseCliente: GetProdutosCargaInicial().Count,
					produto: produtoContract
				);

				return new ClsTributoneClassificacaoFiscalResource().ProdutoDemonstracao(contract, cancellationToken);
			}
			else
			{
				if (!config.Habilitado)
					throw new Exception("É necessário habilitar o Gestor Fiscal para realizar a classificação fiscal do produto.");

				var response =  new ClsTributoneClassificacaoFiscalResource().Produto(produtoContract, cancellationToken);

				// Cleanup for the single product runs on its own new connection, after a
				// successful response.
				ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
				{
					ClsTributoneSincronizacao.DeleteComProximoEnvioAtrasado(new List<long> { produto.GetId() }, EnumTributoneSincronizacaoEntidade.Produto, conn);
				});
				return response;
			}
		}

		/// <summary>
		/// Only an HTTP 401 is intercepted. The configuration is re-read, listeners are notified
		/// only when it is now disabled, and the original exception is rethrown with its stack
		/// intact; other errors pass through unchanged.
		/// </summary>
		public ClsTributoneDashboardContract GetDashboardData()
		{
			try
			{
				var data = new ClsTributoneDashboardResource().Integracoes();

				return data;
			}
			catch (System.Web.HttpException ex) when (ex.GetHttpCode() == 401)
			{
				var configTributone = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsConfigTributone.Get(conn));

				if (!configTributone.Habilitado)
					ClsBaseListenerManager<bool>.Notify(configTributone.Habilitado);

				throw;
			}
		}

		/// <summary>
		/// Performs the same city and UF checks as the demonstration branches, but returns false
		/// instead of throwing, so callers can test before starting a classification.
		/// </summary>
		public bool PodeUsarClassificacaoFiscal()
		{
			var dadosEmpresa = ClsDadosEmpresa.GetInstancia();

			if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.Cidade?.DescricaoCidade))
				return false;

			if (string.IsNullOrWhiteSpace(dadosEmpresa.GetEndereco()?.SiglaEstado))
				return false;

			return true;
		}

		/// <summary>
		/// Serializes every catalog product into one JSON array and zips it as a single
		/// "produtos.json" entry. The result is written under a fixed name in the temp folder,
		/// overwriting any earlier file; the caller owns its deletion.
		/// </summary>
		private string MontarZipProdutos()
		{
			var grupos = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn => ClsGrupoFull.Get(conn, (string)null));
			var produtos = GetProdutosCargaInicial();

			var produtosJson = JsonConvert.SerializeObject(produtos.Select(e =>
			{
				var grupo = grupos.First(g => g.GetId() == e.GetIdGrupo());
				var subGrupo = grupo.SubGrupos.First(s => e.GetIdSubGrupo() == s.GetId());

				return MontarProdutoContract(e, grupo, grupos.First(g => g.GetId() == e.GetIdGrupo()).SubGrupos.FirstOrDefault(s => s.GetId() == e.GetIdSubGrupo()));
			}));

			var bytes = ClsDotNetZip.Zip("produtos.json", produtosJson);

			var path = Path.Combine(Path.GetTempPath(), "produtos.zip");
			File.WriteAllBytes(path, bytes);

			return path;
		}

		/// <summary>
		/// Uploads and product counts share this single source, so the counts reported to the
		/// service match what the upload sends.
		/// </summary>
		private List<ClsProduto> GetProdutosCargaInicial()
		{
			return ClsProduto.Get(false);
		}

		/// <summary>
		/// Both ids are left null because the service assigns them; the link to the local product
		/// is the prefixed external code. Empty or blank barcodes are dropped. Fiscal values come
		/// from the ...ProdOuPadrao getters.
		/// </summary>
		private ClsTributoneProdutoContract MontarProdutoContract(ClsProduto produto, ClsGrupo grupo, ClsSubGrupo subgrupo)
		{
			return new ClsTributoneProdutoContract
			(
				idProduto: null,
				idCliente: null,
				codigoExterno: $"{ClsTributoneProdutoContract.PrefixCodigoExterno}{produto.GetId()}",
				codigosBarras: produto.CodBarras.Where(e => e.CodigoBarras.NotIsNullOrWhiteSpace()).Select(e => e.CodigoBarras).ToList(),
				nome: produto.Descricao,
				grupo: grupo.Descricao,
				subgrupo: subgrupo.Descricao,
				ncm: produto.CodNcm,
				cest: produto.CEST,
				cstIcms: ClsConfigFiscal.GetInstancia().Saida.IsRegimeNormal ? produto.GetIcmsSaidaProdOuPadrao().SitTrib.Codigo : null,
				csosnIcms: ClsConfigFiscal.GetInstancia().Saida.IsRegimeSimples ? produto.GetIcmsSaidaProdOuPadrao().SitTrib.Codigo : null,
				aliquotaIcms: produto.GetAliquotaICMSProdOuPadrao(),
				reducaoBcIcms: produto.GetIcmsSaidaProdOuPadrao().PercentualReducaoBC,
				cstPisCofins: produto.GetSitTribPisProdOuPadrao().Codigo,
				cBenef: produto.CodigoBeneficioFiscal,
				cstCbsIbs: produto.GetIbsCbsSaidaProdOuPadrao().CstIbsCbs,
				codClassTribCbsIbs: produto.GetIbsCbsSaidaProdOuPadrao().CodClassTribIbsCbs,
				reducaoCbs: produto.GetIbsCbsSaidaProdOuPadrao().PercRedAliqCbs,
				reducaoIbs: produto.GetIbsCbsSaidaProdOuPadrao().PercRedAliqIbsUf,
				aliquotaCbs: produto.GetIbsCbsSaidaProdOuPadrao().PercCbs,
				aliquotaIbsUf: produto.GetIbsCbsSaidaProdOuPadrao().PercIbsUf,
				aliquotaIbsMun: produto.GetIbsCbsSaidaProdOuPadrao().PercIbsMun,
				fcp: produto.FcpNesteEstado,
				motivoRestricao: GetMotivoRestricaoProduto(produto)
			)
			;
		}

		/// <summary>
		/// The switch reads the company's current regime rather than the argument; every caller
		/// passes that same value. Any regime outside the five mapped ones throws, aborting the
		/// confirmation or demonstration request.
		/// </summary>
		private EnumTributoneRegimeTributario ConverterRegimeTributario(EnumRegimeTributario regime)
		{
			switch (ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime)
			{
				case EnumRegimeTributario.SimplesNacional:
					return EnumTributoneRegimeTributario.SimplesNacional;
				case EnumRegimeTributario.LucroPresumido:
					return EnumTributoneRegimeTributario.LucroPresumido;
				case EnumRegimeTributario.LucroReal:
					return EnumTributoneRegimeTributario.LucroReal;
				case EnumRegimeTributario.SimplesNacionalExcessoSublimite:
					return EnumTributoneRegimeTributario.SimplesNacionalExcessoSublimite;
				case EnumRegimeTributario.SimplesNacionalMEI:
					return EnumTributoneRegimeTributario.SimplesNacionalMEI;
				default:
					throw new Exception("Regime tributário não aceito no Gestor Fiscal.");
			}
		}

		/// <summary>
		/// Checks run in order and the first match wins; for example, a kit that is also own
		/// production reports own production. Null means the product has no restriction.
		/// </summary>
		private string GetMotivoRestricaoProduto(ClsProduto produto)
		{
			if (produto.ProdutoBalanca)
				return "Produto de balança.";

			if (produto.ProdutoPesadoCaixa)
				return "Produto pesado no caixa.";

			if (produto.ProducaoPropria)
				return "Produto de produção própria.";

			switch (produto.TipoProdutoComposicao)
			{
				case EnumTipoProdutoComposicao.Multisabores:
					return "Produto do tipo multisabores.";
				case EnumTipoProdutoComposicao.Kit:
					return "Produto do tipo kit.";
				case EnumTipoProdutoComposicao.Combo:
					return "Produto do tipo combo.";
				default:
					return null;
			}
		}
	}
}
