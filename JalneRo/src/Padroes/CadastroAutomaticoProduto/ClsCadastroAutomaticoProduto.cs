using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using FenvoVex.Extensions;
using System.Linq;
using AutoMapper;
using Npgsql;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using System.Collections.Generic;
using System.Net;
using System.Drawing;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalneRo.Padroes.CadastroAutomaticoProduto
{
    /// <summary>
    /// Classe resonsável por buscar os dados do produto pelo código de barras específicado e UF da empresa
    /// </summary>
    /// <example>
    /// <code>
    /// ClsCadastroAutomaticoProduto.GetInstancia()
    /// .BuscarInformacoes("codigo de barra", 
    /// (produtoModel) => 
    /// {
    /// 
    /// });
    /// </code>
    /// </example>
	public class ClsCadastroAutomaticoProduto
	{
		private static ClsCadastroAutomaticoProduto _instancia;

		public void BuscarInformacoes(string codigosbarras, Action<ClsProdutoModel> onProdutoEncontrado)
        {
            string UF = ClsDadosEmpresa.GetInstancia()?.Cidade?.SiglaEstado;

            // Cleared on every call because the instance is shared, so an old product never
            // reaches a new dialog.
            produtoModel = null;

            // Checked before the catalog is queried because the lookup path includes the state; a
            // missing company city stops the whole registration.
            if (UF.IsNullOrWhiteSpace())
                throw new Exception("Cidade não informada nos dados da empresa");

            // With an empty barcode nothing is fetched and the dialog opens with a null model.
            if (codigosbarras.NotIsNullOrWhiteSpace())
                ClsAndamentoThread.GetInstancia().Executar(CarregarProdutos, UF, codigosbarras);

            // Reads the field set by the background work; this assumes Executar returns only after
            // that work finishes.
            FrmCadastroAutomaticoProduto frm = new FrmCadastroAutomaticoProduto(produtoModel);

            // The dialog hands back the confirmed product as the sender; callback errors are shown
            // to the user instead of closing it.
            frm.btnConfirmarClick_User += (s1, e1) => 
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    onProdutoEncontrado?.Invoke((ClsProdutoModel)s1);
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            };

            frm.ShowDialog();
        }

        ClsProdutoModel produtoModel = null;

        /// <summary>
        /// Runs on the progress thread; pParams holds the state first, then the barcode, matching
        /// the Executar call. Errors are reported, not thrown, and completion is signalled in every
        /// case.
        /// </summary>
        void CarregarProdutos(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido  pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, params object[] pParams)
        {
            try
            {
                pStatusChanged("Buscando dados do produto");
                produtoModel = ClsCadastroAutomaticoProdutoRepository.GetProduto((string)pParams[0], (string)pParams[1]);
            }
            catch (Exception ex)
            {
                pErroOcorrido(ex);
            }
            finally
            {
                pMetodoConcluido();
            }
            
        }

		/// <summary>
		/// Lazily created single shared instance, with no locking.
		/// </summary>
		public static ClsCadastroAutomaticoProduto GetInstancia()
		{
			if (_instancia == null)
				_instancia = new ClsCadastroAutomaticoProduto();
			return _instancia;
		}
	}

    class ClsCadastroAutomaticoProdutoRepository
    {
        const string TAG_BASE_URL = "url_base_busca_produto";
        const string TAG_TOKEN_BUSCA_PRODUTO_API = "token_busca_produto_api";

        /// <summary>
        /// Asks the catalog for a new token and saves it in config, so later lookups reuse it until
        /// a 403 forces a renewal.
        /// </summary>
        static string GenerateToken()
        {
            RestClient client;
            RestRequest request;
            IRestResponse response;
            string _token;

            var _baseUrl = ClsConfigKeyValue.GetValue<string>(TAG_BASE_URL);

            client = new RestClient(_baseUrl);
            client.UseNewtonsoftJson();
            request = new RestRequest("token/generate", Method.POST);
            request.AddJsonBody(new { hash = "API_HASH_PLACEHOLDER" });
            response = client.Post(request);

            if (response.IsSuccessful)
            {
                var json = JsonConvert.DeserializeObject(response.Content);
                // Takes the first value of the first property in the response object as the token,
                // whatever that property is named.
                _token = ((JObject)json).First.Values<string>().First();
                
                ClsConfigKeyValue.SetValue(TAG_TOKEN_BUSCA_PRODUTO_API, _token, null);
            }
            else
            {
                // Status 0 means the request never got an HTTP reply (no connection, timeout, and
                // the like); the transport error is passed on.
                if (response.StatusCode == 0)
                {
                    throw new Exception(response.ErrorMessage, response.ErrorException.InnerException);
                }
                else
                {
                    throw new Exception("Validação de token indisponível");
                }
            }

            return _token;
        }

        public static ClsProdutoModel GetProduto(string uf, string codBar)
        {
            // A barcode must be at least 7 letters, digits or spaces; for example "789123" fails
            // and "7891234" passes.
            if (string.IsNullOrWhiteSpace(codBar)
                || codBar.Length < 7
                || !Regex.IsMatch(codBar, @"^[a-zA-Z0-9 ]+$"))
                throw new Exception("Código de barras informado é inválido.");
            
            var _baseUrl = ClsConfigKeyValue.GetValue<string>(TAG_BASE_URL);
            var _token = ClsConfigKeyValue.GetValue<string>(TAG_TOKEN_BUSCA_PRODUTO_API);

            // Only the first lookup, or one after the token was cleared, costs an extra login
            // request.
            if (_token.IsNullOrWhiteSpace())
                _token = GenerateToken();

            JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa _dadosEmpresa = ClsDadosEmpresa.GetInstancia();


            // Template for anonymous deserialization: the product is expected under a top-level
            // "data" property.
            var resposta = new
            {
                data = new ClsProdutoModel()
            };

            RestClient client;
            RestRequest request;
            IRestResponse response;

            client = new RestClient(_baseUrl);
            client.UseNewtonsoftJson();
            request = new RestRequest("produtos/consulta/" + uf + "/" + ClsStatica.TratarCaracteresEspeciais(codBar), DataFormat.Json);
            request.AddHeader("token", _token);
            // The tax regime goes as its numeric enum value, so the service sees an integer and
            // not the name.
            request.AddHeader("regimeTributario", $"{(int)_dadosEmpresa.RegimeTributario.TipoRegime}");
            request.AddHeader("cnpj", _dadosEmpresa.CNPJ);
            request.AddHeader("appVersion", (ClsConfig.ModoHom ? "Link Pro" : "Link Paf") + " " + ClsConfig.VersaoAssembly);
            response = client.Get(request);

            if (response.IsSuccessful)
            {
                var r = JsonConvert.DeserializeAnonymousType(response.Content, resposta);

                // A successful reply with no "data" counts as not found and raises an error.
                if (r?.data == null)
                    throw new Exception($"Nenhum Produto encontrado para o código de barras '{codBar}'");

                var produto = r.data.Apply(it =>
                {
                    // State and barcode are set from the request, not the reply, so they always
                    // match what was asked.
                    it.uf = uf;
                    it.codigo_barras = codBar;

                    // The flattened icms_fcp_uf_* setters dereference this object without a null
                    // check, so it must never be null.
                    if (it.icms_fcp_uf == null)
                        it.icms_fcp_uf = new ClsIcmsFcpUfModel();
                });

                return produto;
            }
            else
            {
                // A 403 means the token was refused: a new one is fetched and the lookup repeated.
                // Each retry that gets another 403 renews the token again, with no limit on
                // attempts.
                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    try
                    {
                        GenerateToken();
                        return GetProduto(uf, codBar);
                    }
                    catch (Exception ex)
                    {
                        // This also wraps errors from the repeated lookup, so any failure there
                        // shows as an authorization problem.
                        throw new Exception("Erro ao consultar produto", new Exception("Acesso não autorizado\r\n" + ex.Message));
                    }
                }
                else if (response.StatusCode == 0)
                {
                    throw new Exception(response.ErrorMessage, response.ErrorException.InnerException);
                }
                else
                {
                    // Any other HTTP failure shows its status code and description.
                    throw new Exception($"{response.StatusCode}\n{response.StatusDescription}");
                }
            }
        }


    }

    /// <summary>
    /// Classe que resentar modelo de FCP UF
    /// </summary>
    public class ClsFcpUfModel
    {
        /// <summary>
        /// Sigla do estado tendo 2 digitos
        /// </summary>
        public string uf { get; set; }
        /// <summary>
        /// Porcentagem de FCP
        /// </summary>
        public decimal p_fcp { get; set; }
    }

    /// <summary>
    /// Classe que resentar modelo de ICMS FCP UF
    /// </summary>
    public class ClsIcmsFcpUfModel
    {
        /// <summary>
        /// Variável que representa Id do Produto ICMS UF
        /// </summary>
        public int? id_produto_icms_uf { get; set; }
        /// <summary>
        /// Variável que representa UF
        /// </summary>
        public string uf { get; set; }
        /// <summary>
        /// Variável que representa CST
        /// </summary>
        public string cst { get; set; }
        /// <summary>
        /// Variável que representa CSOSN
        /// </summary>
        public string csosn { get; set; }
        /// <summary>
        /// Variável que representa Percentual de redução de base de cálculo
        /// </summary>
        public decimal p_red_bc { get; set; }
        /// <summary>
        /// Variável que representa Percentual de aliquota de ICMS
        /// </summary>
        public decimal p_aliq { get; set; }
        /// <summary>
        /// Variável que representa Percentual de FCP
        /// </summary>
        public decimal p_fcp { get; set; }
        /// <summary>
        /// Variável que representara data e hora da conferencia
        /// </summary>
        public DateTime? data_hora_conferencia { get; set; }
        /// <summary>
        /// Variável que representara codigo do beneficio fiscal
        /// </summary>
        public string cbenef{ get; set; }


    }

    /// <summary>
    /// Classe que resentar modelo do produto
    /// </summary>
    public class ClsProdutoModel
    {
        /// <summary>
        /// Variável que representa o Id do produto
        /// </summary>
        public int? id_produto { get; set; }
        /// <summary>
        /// Variável que representa Descrição do produto
        /// </summary>
        public string descricao { get; set; }
        /// <summary>
        /// Variável que representa Unidade 
        /// </summary>
        public string unidade { get; set; }
        /// <summary>
        /// Variável que representa Descrição da unidade
        /// </summary>
        public string unidade_descricao { get; set; }
        /// <summary>
        /// Variável que representa Numero de casas decimais do Produto
        /// </summary>
        public int? numero_casas_decimais { get; set; }
        /// <summary>
        /// Variável que representa Grupo ao qual o produto pertence
        /// </summary>
        public string grupo { get; set; }
        /// <summary>
        /// Variável que representa Sub-Grupo ao qual o produto pertence
        /// </summary>
        public string subgrupo { get; set; }
        /// <summary>
        /// Variável que representa Marca do produto
        /// </summary>
        public string marca { get; set; }
        /// <summary>
        /// Variável que representa CST PIS COFINS do produto
        /// </summary>
        public string cst_pis_cofins { get; set; }
        /// <summary>
        /// Variável que representa Aliquota PIS do produto
        /// </summary>
        public decimal aliq_pis { get; set; }
        /// <summary>
        /// Variável que representa Aliquota COFINS do produto
        /// </summary>
        public decimal aliq_cofins { get; set; }
        /// <summary>
        /// Variável que representa a NCM do produto
        /// </summary>
        public string ncm { get; set; }
        /// <summary>
        /// Variável que representa o Ex Tipi do NCM
        /// </summary>
        public string ex_tipi { get; set; }
        /// <summary>
        /// Variável que representa o CEST do produto
        /// </summary>
        public string cest { get; set; }
        /// <summary>
        /// Variável que representa o FCP do produto
        /// </summary>
        public List<ClsFcpUfModel> fcp_uf { get; set; }
        /// <summary>
        /// Variável que representa se o produto tem FCP UF
        /// </summary>
        public bool tem_fcp => fcp_uf != null && fcp_uf.Any();
        /// <summary>
        /// Variável que representa se o produto não tem FCP UF
        /// </summary>
        public bool nao_tem_fcp => !tem_fcp;
        /// <summary>
        /// Variável que representa o ICMS FCP UF do produto
        /// </summary>
        public ClsIcmsFcpUfModel icms_fcp_uf { get; set; } = new ClsIcmsFcpUfModel();
        /// <summary>
        /// Variável que representa o Foto do produto
        /// </summary>
        public string foto { get; set; }
        /// <summary>
        /// Variável que representa UF
        /// </summary>
        public string uf { get; set;}
        /// <summary>
        /// Variável que representa o código de barras
        /// </summary>
        public string codigo_barras { get; set; }
        /// <summary>
        /// Variável que representa o resultado da busca do serviço
        /// </summary>
        public bool carregado => id_produto.HasValue;
        /// <summary>
        /// Variável que representa se o produto tem foto
        /// </summary>
        public bool tem_foto => foto != null;
        /// <summary>
        /// Variável que representa se o produto não tem foto
        /// </summary>
        public bool nao_tem_foto => !tem_foto;
        /// <summary>
        /// Variável que representa o id_produto_icms_uf
        /// </summary>
        public int? icms_fcp_uf_id_produto_icms_uf { get => icms_fcp_uf?.id_produto_icms_uf; set => icms_fcp_uf.id_produto_icms_uf = value; }
        /// <summary>
        /// Variável que representa a UF de destino
        /// </summary>
        public string icms_fcp_uf_uf { get => icms_fcp_uf?.uf; set => icms_fcp_uf.uf = value; }
        /// <summary>
        /// Variável que representa o CST
        /// </summary>
        public string icms_fcp_uf_cst { get => icms_fcp_uf?.cst; set => icms_fcp_uf.cst = value; }
        /// <summary>
        /// Variável que representa o CSOSN
        /// </summary>
        public string icms_fcp_uf_csosn { get => icms_fcp_uf?.csosn; set => icms_fcp_uf.csosn = value; }
        /// <summary>
        /// Variável que representa a percentual de redução da Base de Cálculo do ICMS efetiva: Valor = (p_red_bc / 100)
        /// </summary>
        public decimal icms_fcp_uf_p_red_bc { get => icms_fcp_uf?.p_red_bc ?? decimal.Zero; set => icms_fcp_uf.p_red_bc = value; }
        /// <summary>
        /// Variável que representa a percentual de aliquota no qual será calculado o ICMS efetiva: Valor = (p_aliq / 100)
        /// </summary>
        public decimal icms_fcp_uf_p_aliq { get => icms_fcp_uf?.p_aliq ?? decimal.Zero; set => icms_fcp_uf.p_aliq = value; }
        /// <summary>
        /// Variável que representa a percentual de aliquota do FCP efetiva: Valor = (p_fcp / 100)
        /// </summary>
        public decimal icms_fcp_uf_p_fcp { get => icms_fcp_uf?.p_fcp ?? decimal.Zero; set => icms_fcp_uf.p_fcp = value; }
        /// <summary>
        /// Variável que representa a data hora da conferencia
        /// </summary>
        public DateTime? icms_fcp_uf_data_hora_conferencia { get => icms_fcp_uf?.data_hora_conferencia; set => icms_fcp_uf.data_hora_conferencia = value; }
        /// <summary>
        /// Variável que representa o cbenef
        /// </summary>
        public string icms_fcp_uf_cbenef { get => icms_fcp_uf?.cbenef; set => icms_fcp_uf.cbenef = value; }
        /// <summary>
        /// Variável que representa se o FCP foi conferido ou não
        /// </summary>
        public bool? icms_fcp_uf_conferido => icms_fcp_uf_data_hora_conferencia != null;
        /// <summary>
        /// Variável que representa cor da situação
        /// </summary>
        public Color cor_situacao => icms_fcp_uf_conferido == true ? Color.Green : Color.Red;
        /// <summary>
        /// Variável que representa texto do display a respeito da conferência.
        /// </summary>
        public string situacao_display => icms_fcp_uf_conferido != true ? "Não conferido" : $"Conferido em\n" + ((icms_fcp_uf_data_hora_conferencia != null) ? icms_fcp_uf_data_hora_conferencia?.ToString("dd/MM/yyyy") : null);
    }
}
