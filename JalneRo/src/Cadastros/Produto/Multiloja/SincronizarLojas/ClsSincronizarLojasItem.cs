using System;
using System.Collections.Generic;
using Npgsql;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.ProdutoFornecedor;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using System.Linq;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;


namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
    /// <summary>
    /// Esta classe tem como objetivo sincronizar os produtos de um lote com uma loja.
    /// </summary>
    public class ClsSincronizarLojasItem
    {
        /// <summary>
        /// Delegate responsável por notificar a alteração da situação do produto no processo de sincronização.
        /// </summary>
        /// <param name="pProdutoSincronizacao"></param>
        public delegate void EventStatusSincronizacaoChanged(ClsSincronizarLojasItem pProdutoSincronizacao);
        /// <summary>
        /// Evento responsável por ser executado caso a situção do produto seja alterada.
        /// </summary>
        public event SincronizarLojas.EventStatusSincronizacaoChanged SituacaoSincronizacaoChanged;
        /// <summary>
        /// Retorna o lote de sincronização onde a loja no qual esse item do gerenciador de loja está inserido.
        /// </summary>
        private ClsSincronizarLojas _owner;
        //Loja
        private ClsDadosEmpresaLoja _loja;
        //Situação da sincronização do produto
        private StatusSincronizacao _situacaoSincronizacao = StatusSincronizacao.NaoIniciada;
        /// <summary>
        /// Delegate responsável por verificar o cancelamento da sincronização.
        /// </summary>
        /// <returns></returns>
        public delegate bool EventVerificarCancelamentoSincronizacao();
        /// <summary>
        /// Evento responsável por ser executado para que se verifique o cancelamento da sincronização.
        /// </summary>
        public event SincronizarLojas.EventVerificarCancelamentoSincronizacao VerificarCancelamentoSincronizacao;
        /// <summary>
        /// Delegate responsável por cancelar a sincronização.
        /// </summary>
        public delegate void EventCancelarSincronizacao();
        /// <summary>
        /// Evento responsável por cancelar a sincronização.
        /// </summary>
        public event SincronizarLojas.EventCancelarSincronizacao CancelarSincronizacao;
        //Remessa de itens sincronizados/não sincronizados
        private List<ClsSincronizarLojasItemErro> _erros = new List<ClsSincronizarLojasItemErro>();

        /// <summary>
        /// String contendo a descrição e código da loja para ser mostrado num datagridview.
        /// </summary>
        public string LojaDisplay
        {
            get
            {
                return (string.IsNullOrWhiteSpace(_loja.CodigoDisplay) ? "" : _loja.CodigoDisplay + " - ") + _loja.Display;
            }
        }
        //Detalhes do status
        private string _detalhesSituacaoSincronizando = "";
        /// <summary>
        /// String contendo a situação da sincronização da loja para ser mostrado num datagridview.
        /// </summary>
        public string SituacaoDisplay
        {
            get
            {
                switch (_situacaoSincronizacao)
                {
                    case StatusSincronizacao.NaoIniciada:
                        {
                            return "";
                        }
                    case StatusSincronizacao.Sincronizando:
                        {
                            return "Sincronizando " + _detalhesSituacaoSincronizando;
                        }
                    case StatusSincronizacao.BemSucedida:
                        {
                            return "Finalizado";
                        }
                    case StatusSincronizacao.ErroProduto:
                        {
                            return _erros.Count.ToString() + " não sincronizado(s)";
                        }
                    case StatusSincronizacao.ErroSincronizacao:
                        {
                            return "Não sincronizado";
                        }
                    default:
                        {
                            throw new Exception("Situação não identificada.");
                        }
                }
            }
        }

        /// <summary>
        /// Retorna a lista de erros existentes.
        /// </summary>
        public List<ClsSincronizarLojasItemErro> Erros
        {
            get { return _erros; }
        }



        /// <summary>
        /// Classe para controle individual de cada loja sincronizada.
        /// </summary>
        /// <param name="pOwner">Gerenciador de sincronização.</param>
        /// <param name="pLoja">Loja a ser sincronizada.</param>
        public ClsSincronizarLojasItem(ClsSincronizarLojas pOwner, ClsDadosEmpresaLoja pLoja)
        {
            if (pOwner == null)
            {
                throw new Exception("Gerenciador de sincronização não informado.");
            }
            if (pLoja == null)
            {
                throw new Exception("Loja não informada.");
            }

            _owner = pOwner;
            _loja = pLoja;
        }

        /// <summary>
        /// Retorna o lote de sincronização onde a loja no qual esse item do gerenciador de loja está inserido.
        /// </summary>
        public ClsSincronizarLojas GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Retorna a loja.
        /// </summary>
        public ClsDadosEmpresaLoja GetLoja()
        {
            return _loja;
        }

        /// <summary>
        /// Retorna o status da sincronização da loja.
        /// </summary>
        public StatusSincronizacao GetSituacaoSincronizacao()
        {
            return _situacaoSincronizacao;
        }

        /// <summary>
        /// Define a situação da sincronização.
        /// </summary>
        /// <param name="pSituacaoSincronizacao"></param>
        /// <param name="pDetalhesSituacaoSincronizando"></param>
        public void SetSituacaoSincronizacao(StatusSincronizacao pSituacaoSincronizacao, string pDetalhesSituacaoSincronizando)
        {
            _situacaoSincronizacao = pSituacaoSincronizacao;
            _detalhesSituacaoSincronizando = pDetalhesSituacaoSincronizando;
            if (this.SituacaoSincronizacaoChanged != null)
            {
                this.SituacaoSincronizacaoChanged(this);
            }
        }

        /// <summary>
        /// Método responsável por sincronizar todos os produtos informados na classe ClsSincronizarLojas e salvar na loja.
        /// Atenção: Necessário formar todas as informações para os produtos antes de invocar esse método.
        /// </summary>
        public void Sincronizar()
        {
            //Verifica se todas as informações necessárias estão setadas.
            if (_owner.Produtos == null || _owner.Produtos.Count == 0)
            {
                // Sincronizar needs the owner's product list to be non-empty. An empty list fails
                // here before any connection is opened, so the status stays unchanged and no
                // errors are recorded.
                throw new Exception("Nenhum produto informado.");
            }

            //Clona os produtos que serão enviados para as lojas sendo que a classe ClsProdutoFull pode interferir
            //nas informações da classe pai ClsProduto.
            List<ClsProdutoFull> lstProdutosLocal = new List<ClsProdutoFull>();
            // The products are cloned so that foto loading, supplier and brand reassignment, and
            // the stock reset further down only change these copies. The owner's list is shared
            // with the other stores in the batch, and each store gets its own untouched copies.
            foreach (ClsProdutoFull prodFull in _owner.Produtos)
            {
                lstProdutosLocal.Add(prodFull.Clone());
            }

            // Errors are cleared at the start of each run. Erros and SituacaoDisplay only ever
            // describe the most recent call.
            _erros.Clear();

            //criação de conexões e commands
            NpgsqlConnection conexaoLocal = ClsBDPostgreSQL.GetNewConnectionEmRede();
            // Three connections are used. The local one reads the head office catalogue. The
            // multiloja one runs the comparison queries, which see the store's tables through the
            // foreign-data schema. The store connection does every write.
            NpgsqlConnection conexaoAdmPadrao = ClsBDPostgreSQL.GetNewConnectionUserMultiloja();
            NpgsqlConnection conexaoLoja = _loja.GetNewConnection();

            NpgsqlCommand cmmLocal = new NpgsqlCommand("", conexaoLocal);
            NpgsqlCommand cmmAdm = new NpgsqlCommand("", conexaoAdmPadrao);
            NpgsqlCommand cmmLoja = new NpgsqlCommand("", conexaoLoja);

            // Any failure before the product loop ends the whole store run with ErroSincronizacao.
            // The finally block below closes all three connections on every exit path.
            try
            {

                //Cria wrapper com as informações da loja atual.
                //Esse wrapper será utilizado para conectar-se com o servidor de banco de dados da loja.
                JalneRo.Padroes.ForeignDataWrapper.ClsFdwLoja fdwLoja = new JalneRo.Padroes.ForeignDataWrapper.ClsFdwLoja(GetLoja());
                //Inicia leitura do banco de dados da Loja -----------

                SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, null);

                //Abre a conexão local
                conexaoLocal.Open();

                //abre a conexão administrativa geral
                conexaoAdmPadrao.Open();


                // A store that cannot be reached is reported with its own message. The inner
                // exception's text is kept in that message.
                try
                {
                    //Abre a conexão com a loja
                    conexaoLoja.Open();
                }
                catch (Exception ex) { throw new Exception("Não foi possível conectar ao servidor da loja. " + ex.Message); }

                //FOTOS ------------------------------------------------------------------------------------------
                //Carrega as fotos dos produtos caso a sincronização de fotos esteja marcada.
                if (_owner.OpcoesSincronizacao.Foto)
                {
                    // Photos load before anything is written. If a photo fails to load, no store
                    // data has been changed yet.
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "- Carregando fotos 0%");
                    int fotosCarregadas = 0;
                    foreach (ClsProdutoFull produtoFoto in lstProdutosLocal)
                    {
                        produtoFoto.FotoManager.CarregarFoto();
                        fotosCarregadas++;
                        // Integer percentage. For example, with 3 products the sequence is 33, 66,
                        // 100. Count is never zero because of the check above.
                        SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, string.Format("- Carregando fotos {0}%", fotosCarregadas * 100 / lstProdutosLocal.Count));
                    }
                }

                //UNIDADES ------------------------------------------------------------------------------------------
                bool unidadesDiferentes = false;
                // The temporary prefix marks units that were moved aside during re-linking. The
                // unit comparison ignores store units whose description already starts with it.
                string prefixoUnidadeSincAdm = "SINC_";

                // The result is true when any unit differs in description, decimal places or full
                // description between the head office (public) and the store schema. The FULL JOIN
                // also catches units that exist on only one side.
                cmmAdm.CommandText = String.Format(@"
                    SELECT EXISTS(
	                    SELECT *
	                        FROM public.prod_unidade 
	                        FULL JOIN {0}.prod_unidade ON {0}.prod_unidade.descricao = public.prod_unidade.descricao
	                        WHERE
                                (
		                            {0}.prod_unidade.descricao IS NULL OR
		                            {0}.prod_unidade.descricao NOT ILIKE '{1}%' 
	                            )
	                            AND
                                (
	                                public.prod_unidade.descricao IS DISTINCT FROM {0}.prod_unidade.descricao OR
	                                public.prod_unidade.numero_casas_decimais IS DISTINCT FROM {0}.prod_unidade.numero_casas_decimais OR
	                                public.prod_unidade.descricao_completa IS DISTINCT FROM {0}.prod_unidade.descricao_completa
                                )
                    )AS tem_unidades_diferentes;",
                    fdwLoja.NomeEsquema,
                    prefixoUnidadeSincAdm
                );

                //Verifica se existe unidades com descrições diferentes no local e na loja.
                unidadesDiferentes = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmmAdm);

                //Caso tenham unidades diferentes sincroniza todas as unidades com todos os produtos que possuem relação.
                if (unidadesDiferentes)
                {
                    // Units are rebuilt in four stages, all sent as one command. First, each store
                    // unit gets a prefixed copy and products are moved onto the copies. Second,
                    // the originals are deleted and the head office units are inserted. Third,
                    // products are re-linked by sync code. Fourth, leftover prefixed units are
                    // removed or folded back. The moves must come before the delete so that no
                    // product is left pointing at a deleted unit.
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "unidades");

                    //Primeiro sincroniza todas as unidades colocando como descrição o padrão no prefixo de descrição setado acima.
                    //Para que os produtos sejam vinculados corretamente, concatena o prefixo com a descrição e vincula caso de produto para produto.
                    //Após os produtos serem totalmente vinculados, deleta todas as unidades sem o prefixo SINC_.
                    cmmLoja.CommandText = String.Format(@"
                        INSERT INTO prod_unidade (descricao, numero_casas_decimais, descricao_completa, inativo)
                            SELECT '{0}' || un.descricao, un.numero_casas_decimais, un.descricao_completa, un.inativo
                            FROM public.prod_unidade AS un
                            WHERE un.descricao NOT ILIKE '{0}%'
                            AND NOT EXISTS(SELECT un2.id_prod_unidade FROM prod_unidade AS un2 WHERE un2.descricao = '{0}' || un.descricao);

                        UPDATE produto 
                            SET id_prod_unidade = 
	                        (
		                        SELECT id_prod_unidade 
		                        FROM prod_unidade AS un
		                        WHERE un.descricao = '{0}' || prod_unidade.descricao
	                        )
                            FROM prod_unidade 
                            WHERE prod_unidade.id_prod_unidade = produto.id_prod_unidade
                            AND prod_unidade.descricao NOT ILIKE '{0}%';

                        UPDATE produto 
                            SET id_prod_unidade_fundamental = 
	                        (
		                        SELECT id_prod_unidade 
		                        FROM prod_unidade AS un
		                        WHERE un.descricao = '{0}' || prod_unidade.descricao
	                        )
                            FROM prod_unidade 
                            WHERE prod_unidade.id_prod_unidade = produto.id_prod_unidade_fundamental
                            AND prod_unidade.descricao NOT ILIKE '{0}%';

                        DELETE FROM prod_unidade 
                            WHERE descricao NOT ILIKE '{0}%';

                        {1}",
                        prefixoUnidadeSincAdm,
                        // Monta um insert para todas as unidades matriz
                        "INSERT INTO prod_unidade (descricao, numero_casas_decimais, descricao_completa) VALUES " + string.Join(", ",
                            ClsUnidade.Get(conexaoLocal).Select((it, indice) =>
                            {
                                // One parameter pair is added per head office unit, keyed by its
                                // position. If the head office has no units, the VALUES list is
                                // empty and the command fails.
                                cmmLoja.Parameters.AddWithValue("@unidade_descricao_" + indice, it.Descricao ?? "");
                                cmmLoja.Parameters.AddWithValue("@unidade_descricao_completa_" + indice, it.DescricaoCompleta ?? "");
                                return string.Format("(@unidade_descricao_{0}, {1}, @unidade_descricao_completa_{0})", indice, it.NumeroCasasDecimais);
                            })
                        ) + ";"
                    );

                    //Busca todos os produtos com suas determinadas unidades no local,
                    //agrupa por descrição da unidade do produto e pega os códigos de todos os produtos relacionados no Sincronizar
                    //Após pegar os produtos com sua descrição, aplica update no produto para vincular a unidade correta
                    cmmLocal.CommandText = @"

                        SELECT prod_unidade.descricao, ARRAY_AGG(codigo_sinc) AS codigos
		                    FROM produto
		                    INNER JOIN prod_unidade USING(id_prod_unidade)
		                    GROUP BY prod_unidade.descricao;";

                    // Each row is one local unit description together with every sync code of the
                    // products that use it. The row becomes one UPDATE on the store, matched by
                    // description.
                    NpgsqlDataReader drProdUnidades = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmmLocal);

                    // This counter is shared by the unit and fundamental-unit loops. That keeps
                    // @descricao_N and @codigos_N unique across both loops within one command.
                    int unidadeProdutoCount = 0;

                    while (drProdUnidades.Read())
                    {
                        unidadeProdutoCount++;
                        cmmLoja.CommandText +=
                        String.Format(@"

                            UPDATE produto SET id_prod_unidade = prod_unidade.id_prod_unidade
                                FROM prod_unidade
                                WHERE prod_unidade.descricao = @descricao_{0}
                                AND produto.codigo_sinc = ANY(@codigos_{1});",
                                unidadeProdutoCount,
                                unidadeProdutoCount
                            );

                        // Description and codes are sent as typed parameters. The codes go as a
                        // varchar array for the ANY(...) match.
                        cmmLoja.Parameters.Add(String.Format("@descricao_{0}", unidadeProdutoCount), NpgsqlTypes.NpgsqlDbType.Varchar).Value = drProdUnidades.GetString(drProdUnidades.GetOrdinal("descricao"));
                        cmmLoja.Parameters.Add(String.Format("@codigos_{0}", unidadeProdutoCount), NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Varchar).Value = (string[])drProdUnidades.GetValue(drProdUnidades.GetOrdinal("codigos"));
                    }
                    drProdUnidades.Close();
                    //Busca todos os produtos com suas determidadas unidades fundamentais no local,
                    //agrupa por descrição da unidade fundamental do produto e pega os códigos de todos os produtos relacionados no Sincronizar
                    //Após pegar os produtos com sua descrição, aplica update no produto para vincular a unidade fundamental correta
                    cmmLocal.CommandText = @"

                        SELECT prod_unidade.descricao, ARRAY_AGG(codigo_sinc) AS codigos
		                    FROM produto
		                    INNER JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade_fundamental
		                    GROUP BY prod_unidade.descricao;";

                    // The second reader repeats the same grouping, this time for the fundamental
                    // unit column.
                    drProdUnidades = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmmLocal);

                    while (drProdUnidades.Read())
                    {
                        unidadeProdutoCount++;
                        cmmLoja.CommandText +=
                        String.Format(@"

                            UPDATE produto SET id_prod_unidade_fundamental = prod_unidade.id_prod_unidade
                                FROM prod_unidade
                                WHERE prod_unidade.descricao = @descricao_{0}
                                AND produto.codigo_sinc = ANY(@codigos_{1});",
                                unidadeProdutoCount,
                                unidadeProdutoCount
                            );

                        cmmLoja.Parameters.Add(String.Format("@descricao_{0}", unidadeProdutoCount), NpgsqlTypes.NpgsqlDbType.Varchar).Value = drProdUnidades.GetString(drProdUnidades.GetOrdinal("descricao"));
                        cmmLoja.Parameters.Add(String.Format("@codigos_{0}", unidadeProdutoCount), NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Varchar).Value = (string[])drProdUnidades.GetValue(drProdUnidades.GetOrdinal("codigos"));
                    }
                    drProdUnidades.Close();

                    // Prefixed units still referenced by a product are kept here. They are the
                    // store units that have no head office equivalent.
                    cmmLoja.CommandText +=
                    String.Format(@"
                        DELETE FROM prod_unidade 
                            WHERE descricao ILIKE '{0}%' 
                            AND NOT EXISTS(SELECT id_produto FROM produto WHERE produto.id_prod_unidade = prod_unidade.id_prod_unidade OR produto.id_prod_unidade_fundamental = prod_unidade.id_prod_unidade);
                        ",
                        prefixoUnidadeSincAdm
                    );

                    //Soma o prefixo na descrição das unidades que estão sendo inseridas na loja
                    //Após adicionar todas as unidades, atualiza 
                    cmmLoja.CommandText +=
                    String.Format(@"
                        INSERT INTO prod_unidade (descricao, numero_casas_decimais, descricao_completa, inativo)
                            SELECT replace(un.descricao, '" + prefixoUnidadeSincAdm + @"', ''), un.numero_casas_decimais, un.descricao_completa, un.inativo
                            FROM public.prod_unidade AS un
                            WHERE un.descricao ILIKE '" + prefixoUnidadeSincAdm + @"%'
                            AND NOT EXISTS(SELECT un2.id_prod_unidade FROM prod_unidade AS un2 WHERE un2.descricao = replace(un.descricao, '" + prefixoUnidadeSincAdm + @"', ''));

                        UPDATE produto 
                            SET id_prod_unidade = 
	                        (
		                        SELECT id_prod_unidade 
		                        FROM prod_unidade AS un
		                        WHERE un.descricao = replace(prod_unidade.descricao, '" + prefixoUnidadeSincAdm + @"', '')
	                        )
                            FROM prod_unidade 
                            WHERE prod_unidade.id_prod_unidade = produto.id_prod_unidade
                            AND prod_unidade.descricao ILIKE '" + prefixoUnidadeSincAdm + @"%';

                        UPDATE produto 
                            SET id_prod_unidade_fundamental = 
	                        (
		                        SELECT id_prod_unidade 
		                        FROM prod_unidade AS un
		                        WHERE un.descricao = replace(prod_unidade.descricao, '" + prefixoUnidadeSincAdm + @"', '')
	                        )
                            FROM prod_unidade 
                            WHERE prod_unidade.id_prod_unidade = produto.id_prod_unidade_fundamental
                            AND prod_unidade.descricao ILIKE '" + prefixoUnidadeSincAdm + @"%';

                        DELETE FROM prod_unidade 
                            WHERE descricao ILIKE '" + prefixoUnidadeSincAdm + @"%';
                        ");

                    //Executa os comandos no banco de dados
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmmLoja);
                }

                //GRUPOS E SUBGRUPOS

                //Verifica se existe alguma diferença na lista de grupos ou subgrupos da matriz com a loja
                bool gruposSubgruposAlterados = false;
                //Prefixo padrão que comandou o nome dos grupos e subgrupos na loja.
                string prefixoGpSubgpSincAdm = "SINC_";

                // The result is true when any group/subgroup pair (description, code, inactive
                // flag) differs between head office and store. The pairs are matched on both the
                // group and the subgroup description.
                cmmAdm.CommandText = String.Format(@"
                    SELECT EXISTS
                    (
	                    SELECT *
	                    FROM 
		                    (
			                    SELECT 
				                    public.prod_grupo.descricao AS descricao_grupo,
				                    public.prod_grupo.prod_grupo_codigo, 
                                    public.prod_grupo.inativo AS prod_grupo_inativo,
				                    public.prod_subgrupo.descricao AS descricao_subgrupo, 
				                    public.prod_subgrupo.prod_subgrupo_codigo,
                                    public.prod_subgrupo.inativo AS prod_subgrupo_inativo
			                    FROM public.prod_grupo
			                    LEFT JOIN public.prod_subgrupo ON public.prod_subgrupo.id_prod_grupo = public.prod_grupo.id_prod_grupo
		                ) AS grupo_subgrupo_local
		                LEFT JOIN 
		                (
			                SELECT 
				                {0}.prod_grupo.descricao AS descricao_grupo,
				                {0}.prod_grupo.prod_grupo_codigo, 
                                {0}.prod_grupo.inativo AS prod_grupo_inativo,
				                {0}.prod_subgrupo.descricao AS descricao_subgrupo, 
				                {0}.prod_subgrupo.prod_subgrupo_codigo,
                                {0}.prod_subgrupo.inativo AS prod_subgrupo_inativo
			                FROM {0}.prod_grupo 
			                LEFT JOIN {0}.prod_subgrupo ON {0}.prod_subgrupo.id_prod_grupo = {0}.prod_grupo.id_prod_grupo
		                )AS grupo_subgrupo_loja
		                ON grupo_subgrupo_loja.descricao_grupo = grupo_subgrupo_local.descricao_grupo 
		                AND grupo_subgrupo_loja.descricao_subgrupo = grupo_subgrupo_local.descricao_subgrupo 
	                    WHERE
                            grupo_subgrupo_loja.descricao_grupo IS DISTINCT FROM '{1}%' AND 
                            (
		                        grupo_subgrupo_local.descricao_grupo IS DISTINCT FROM grupo_subgrupo_loja.descricao_grupo OR
		                        grupo_subgrupo_local.prod_grupo_codigo IS DISTINCT FROM grupo_subgrupo_loja.prod_grupo_codigo OR
		                        grupo_subgrupo_local.descricao_subgrupo IS DISTINCT FROM grupo_subgrupo_loja.descricao_subgrupo OR
		                        grupo_subgrupo_local.prod_subgrupo_codigo IS DISTINCT FROM grupo_subgrupo_loja.prod_subgrupo_codigo OR
                                grupo_subgrupo_local.prod_subgrupo_inativo IS DISTINCT FROM grupo_subgrupo_loja.prod_subgrupo_inativo OR
                                grupo_subgrupo_local.prod_grupo_inativo IS DISTINCT FROM grupo_subgrupo_loja.prod_grupo_inativo 
                            )
                    )AS tem_grupos_ou_subgrupos_diferentes;",
                    fdwLoja.NomeEsquema,
                    prefixoGpSubgpSincAdm
                );

                // The cast assumes EXISTS returns a non-null boolean.
                gruposSubgruposAlterados = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmmAdm);

                //Caso tenham diferenças, executa a importação dos grupos e subgrupos
                if (gruposSubgruposAlterados)
                {

                    // Groups follow the same prefix dance as units. Store groups and subgroups get
                    // prefixed copies with their code negated. Products move onto the copies. The
                    // originals are deleted and the head office groups are inserted. Products are
                    // re-linked by sync code. Leftover prefixed rows are folded back or deleted.
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "grupos 0%");
                    //Carrega todos os grupos com os subgrupos
                    List<ClsGrupoFull> allGrupos = ClsGrupoFull.Get(conexaoLocal, (string)null);

                    //Abaixo estão os comandos que serão executados na loja, dentro das comandas tem alguns métodos para pegar
                    //a string de valores que será concatendada para executar os comandos SQL
                    cmmLoja.CommandText =
                    String.Format(@"
                        -- Insere grupo padrão
                        INSERT INTO prod_grupo (descricao, prod_grupo_codigo)
                            SELECT 
                                '{0}' || prod_grupo.descricao, prod_grupo_codigo * -1
                            FROM
                                prod_grupo
                            WHERE 
                                prod_grupo.descricao NOT ILIKE '{0}%'
                                AND NOT EXISTS(SELECT id_prod_grupo FROM prod_grupo as gp WHERE descricao = '{0}' || prod_grupo.descricao);

                        -- Insere subgrupo padrão
                        INSERT INTO prod_subgrupo(descricao, id_prod_grupo, prod_subgrupo_codigo)
                            SELECT 
                                '{0}' || prod_subgrupo.descricao, 
                                (
					                SELECT id_prod_grupo 
					                FROM prod_grupo 
					                WHERE prod_grupo.descricao = '{0}' || (SELECT descricao FROM prod_grupo WHERE prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo)
                                ), 
                                prod_subgrupo_codigo * -1
                            FROM
                                prod_subgrupo
                            WHERE 
				                prod_subgrupo.descricao NOT ILIKE '{0}%'
				                AND NOT EXISTS (
					                SELECT id_prod_subgrupo 
					                FROM prod_subgrupo as sgp
					                WHERE descricao = '{0}' || prod_subgrupo.descricao
					                    AND id_prod_grupo = (
                                            SELECT id_prod_grupo 
                                            FROM prod_grupo as gp 
                                            WHERE gp.descricao = '{0}' || (
                                                SELECT descricao 
                                                FROM prod_grupo 
                                                WHERE prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                                            )
                                        )
                                );

                        -- Atualiza todos os produtos para o subgrupo padrão
                        UPDATE produto SET 
                            id_prod_subgrupo = (SELECT id_prod_subgrupo FROM prod_subgrupo as sgp WHERE sgp.descricao = '{0}' || prod_subgrupo.descricao AND sgp.id_prod_grupo = (
                                            SELECT id_prod_grupo 
                                            FROM prod_grupo as gp 
                                            WHERE gp.descricao = 'SINC_' || (
                                                SELECT descricao 
                                                FROM prod_grupo 
                                                WHERE prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                                            )))
                            FROM prod_subgrupo
                            WHERE prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo AND prod_subgrupo.descricao NOT LIKE '{0}%';

                        update prod_grupo set id_prod_grupo_ifood = 
			            (SELECT id_prod_grupo_ifood FROM prod_grupo
			            as gp 
			                WHERE  gp.prod_grupo_codigo  = prod_grupo.prod_grupo_codigo	* -1		    
			                )
			            where prod_grupo_codigo < 0;

                        -- Deleta demais grupos e subgrupos
                        DELETE FROM prod_grupo WHERE descricao NOT ILIKE '{0}%';

                        -- Insere todos os grupos
                        {1}

                        update prod_grupo set id_prod_grupo_ifood = 
			            (SELECT id_prod_grupo_ifood FROM prod_grupo
			            as gp 
			                WHERE  gp.prod_grupo_codigo  = prod_grupo.prod_grupo_codigo	* -1		    
			                )
			            where prod_grupo_codigo > 0;

                        -- Insere todos os subgrupos
                        {2}",
                        prefixoGpSubgpSincAdm,
                        "INSERT INTO prod_grupo(descricao, prod_grupo_codigo, inativo) VALUES " +

                            //Aqui une todos os grupos para anexar no comando de inserção do grupo na loja.
                            //O numero de parâmetros está como global dentro da expressão, pois caso fosse um parâmetro definido fora da expressão lambda,
                            //os valores não seriam modificados na iteração de cada grupo, sempre seriam os valores definidos no final da iteração, pois é
                            //passado como pointer o parametro e não um valor exato.
                            new Func<string>(() =>
                            {
                                // Each lambda keeps its own counter, so the parameter names
                                // restart per list and do not clash. The group and subgroup
                                // prefixes are distinct.
                                int parameterIndex = 0;
                                string parameterPrefix = "@prod_grupo_descricao_";

                                return string.Join(", ", allGrupos.Select(it =>
                                {
                                    parameterIndex++;
                                    string parameterName = String.Format("{0}{1}", parameterPrefix, parameterIndex);
                                    cmmLoja.Parameters.AddWithValue(parameterName, it.Descricao);

                                    // The code and the inactive flag are written straight into the
                                    // SQL text. Only the description is passed as a parameter.
                                    return string.Format("({0}, {1}, {2})", parameterName, it.Codigo, it.Inativo);
                                }));
                            })() + ";",
                        "INSERT INTO prod_subgrupo(descricao, id_prod_grupo, prod_subgrupo_codigo, inativo) VALUES " +
                            //Necessário ser feita com as mesmas regras da expressão lambda do grupo.
                            new Func<string>(() =>
                            {
                                // The subgroup's parent group is found by its description. This
                                // relies on group descriptions being unique among the rows just
                                // inserted.
                                int parameterIndex = 0;
                                string parameterGroupPrefix = "@prod_subgrupo_grupo_descricao_";
                                string parameterSubGroupPrefix = "@prod_subgrupo_descricao_";

                                return string.Join(", ", allGrupos.SelectMany(it => it.SubGrupos).Select(it =>
                                {
                                    parameterIndex++;
                                    string parameterGroupName = String.Format("{0}{1}", parameterGroupPrefix, parameterIndex);
                                    string parameterSubGroupName = String.Format("{0}{1}", parameterSubGroupPrefix, parameterIndex);
                                    cmmLoja.Parameters.AddWithValue(parameterGroupName, it.GetOwner().Descricao);
                                    cmmLoja.Parameters.AddWithValue(parameterSubGroupName, it.Descricao);
                                    // The index is incremented a second time, so subgroup
                                    // parameter numbers advance by two. For example, the names go
                                    // 1, 3, 5. They stay unique either way.
                                    parameterIndex++;
                                    return string.Format(
                                        "({0}, (SELECT id_prod_grupo FROM prod_grupo WHERE prod_grupo.descricao = {1}), {2}, {3})",
                                        parameterSubGroupName,
                                        parameterGroupName,
                                        it.Codigo,
                                        it.Inativo
                                    );
                                }));
                            })() + ";"
                    );

                    //Executa a busca de todos os grupos com seus respectivos subgrupos e produtos associados para que seja possível atualizar o grupos dos produtos
                    //que foram inseridos os grupos e subgrupos. Foi utilizado os agregadores por produto para juntar todos os códigos SINC da matriz.
                    //Essa query pode variar de acordo com o número de subgrupos na matriz.
                    cmmLocal.CommandText = @"
                        SELECT 
	                        prod_subgrupo.descricao AS descricao_subgrupo, 
	                        prod_grupo.descricao AS descricao_grupo,
	                        ARRAY_AGG(codigo_sinc) AS codigos
                          FROM produto
                            INNER JOIN prod_subgrupo USING(id_prod_subgrupo)
                            INNER JOIN prod_grupo USING(id_prod_grupo)
                          GROUP BY 
                            prod_subgrupo.descricao, 
                            prod_grupo.descricao;";

                    // One row per (subgroup, group) description pair, with the sync codes of its
                    // local products. The matching UPDATE re-links store products by those codes.
                    NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmmLocal);

                    int subgrupoProduto = 0;
                    //Itera todos os grupos e subgrupos e produtos para poder gerar um comando que será anexado aos comandos de inserção dos subgrupos
                    //na loja. Esses comandos de atualização de conferem os grupos dos subgrupos com os dados informados pelo leitor.
                    while (dr.Read())
                    {
                        //Soma o número de subgrupos para que o grupo não seja acumulado e sempre utilize os margadores manuais
                        cmmLoja.CommandText +=
                            String.Format(@"
                                UPDATE produto
                                    SET id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                                  FROM prod_subgrupo
                                  INNER JOIN prod_grupo USING(id_prod_grupo)  
                                  WHERE prod_subgrupo.descricao = @descricao_subgrupo{0}
                                    AND prod_grupo.descricao = @descricao_grupo{1}
                                    AND produto.codigo_sinc = ANY(@codigos{2});",
                                        subgrupoProduto,
                                        subgrupoProduto,
                                        subgrupoProduto
                            );
                        //Utiliza o número do subgrupo para montar o nome do parâmetro
                        cmmLoja.Parameters.Add(String.Format("@descricao_subgrupo{0}", subgrupoProduto), NpgsqlTypes.NpgsqlDbType.Varchar).Value = dr.GetString(dr.GetOrdinal("descricao_subgrupo"));
                        // A null description from the database would make GetString throw. The
                        // grouping is done over inner joins, so each row has both descriptions
                        // when the columns are non-null.
                        cmmLoja.Parameters.Add(String.Format("@descricao_grupo{0}", subgrupoProduto), NpgsqlTypes.NpgsqlDbType.Varchar).Value = dr.GetString(dr.GetOrdinal("descricao_grupo"));
                        cmmLoja.Parameters.Add(String.Format("@codigos{0}", subgrupoProduto), NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Varchar).Value = (string[])dr.GetValue(dr.GetOrdinal("codigos"));

                        // The counter increments after the parameters are added, so the first set
                        // of names ends in 0.
                        subgrupoProduto++;
                    }
                    dr.Close();

                    // The progress labels here are fixed steps, not measured values.
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "grupos 80%");

                    cmmLoja.CommandText +=
                        String.Format(@"
                        --deleta os grupos com a descrição padrão que não estejam relacionados com algum produto
                        DELETE FROM prod_grupo 
                           WHERE descricao ILIKE '{0}%' 
                           AND NOT EXISTS
                           (
                                SELECT id_produto
                                  FROM produto
                                    INNER JOIN prod_subgrupo USING(id_prod_subgrupo)
                                    INNER JOIN prod_grupo as gp USING(id_prod_grupo)
                                  WHERE prod_grupo.id_prod_grupo = gp.id_prod_grupo
                           );

                        -- Insere grupos sem a descrição padrão
                        INSERT INTO prod_grupo (descricao, prod_grupo_codigo)
                            SELECT 
                                replace(prod_grupo.descricao, '{0}', ''), prod_grupo_codigo * -1
                            FROM
                                prod_grupo
                            WHERE 
                                prod_grupo.descricao ILIKE '{0}%'
                                AND NOT EXISTS(SELECT id_prod_grupo FROM prod_grupo as gp WHERE descricao = replace(prod_grupo.descricao, '{0}', ''));

                        -- Insere subgrupos sem a descrição padrão
                        INSERT INTO prod_subgrupo(descricao, id_prod_grupo, prod_subgrupo_codigo)
                            SELECT 
                                replace(prod_subgrupo.descricao, '{0}', ''), 
                                (
					                SELECT id_prod_grupo 
					                FROM prod_grupo 
					                WHERE prod_grupo.descricao = replace((SELECT descricao FROM prod_grupo WHERE prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo), '{0}', '')
                                ), 
                                prod_subgrupo_codigo * -1
                            FROM
                                prod_subgrupo
                            WHERE 
				                prod_subgrupo.descricao ILIKE '{0}%'
				                AND NOT EXISTS (
					                SELECT id_prod_subgrupo 
					                FROM prod_subgrupo as sgp
					                WHERE descricao = replace(prod_subgrupo.descricao, '{0}', '')
					                    AND id_prod_grupo = (SELECT id_prod_grupo FROM prod_grupo as gp WHERE gp.descricao = replace((SELECT descricao FROM prod_grupo WHERE prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo), '{0}', ''))
                                );

                        -- Atualiza todos os produtos para o subgrupo sem a descrição padrão
                        UPDATE produto 
                            SET id_prod_subgrupo = 
                                (
                                    SELECT id_prod_subgrupo 
                                    FROM prod_subgrupo as sgp
                                    WHERE 
                                        sgp.descricao = replace(prod_subgrupo.descricao, 'SINC_', '') 
                                        AND sgp.id_prod_grupo = (
					                        SELECT id_prod_grupo 
					                        FROM prod_grupo as gp 
					                        WHERE gp.descricao = (
						                        SELECT replace(descricao, 'SINC_', '') 
						                        FROM prod_grupo 
						                        WHERE prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
					                        )
                                        )
                                )
                                FROM prod_subgrupo
                                WHERE prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                                AND prod_subgrupo.descricao LIKE 'SINC_%';

                        -- Deleta demais grupos e subgrupos com a descrição padrão
                        DELETE FROM prod_grupo 
                            WHERE descricao ILIKE '{0}%';",
                            prefixoGpSubgpSincAdm
                    );

                    //Executa os comandos no banco de dados
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmmLoja);


                    // After this point units and groups match the head office, so products saved
                    // next can reference them.
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "grupos 100%");

                }

                //Fim do teste do pre-processamento --------------------------


                //PRODUTOS ------------------------------------------------------------------------------------------
                //Configuração da barra de progresso, os 20% de insert são o teste de conexão e as unidades, os 80%,
                //são as inserções dos produtos.
                decimal progresso = 0;
                // Product progress starts at 0. It takes 10 after the store reads and 80 spread
                // over the products, then jumps to 100 at the end.
                SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "produtos " + progresso.ToString("0") + "%");

                //Armazena todos os produtos que foram salvos ou atualizados na loja para uso posterior.
                List<ClsProdutoFull> lstProdutosLoja = new List<ClsProdutoFull>();
                List<ClsProdutoFornecedor> lstProdutoFornecedorLoja = new List<ClsProdutoFornecedor>();
                List<ClsFornecedorFull> lstAllFornecedoresLoja = new List<ClsFornecedorFull>();
                List<ClsMarca> lstMarcasLoja = new List<ClsMarca>();

                try
                {

                    //Consulta a versão do banco de dados da (Loja) matriz para que os mesmos dados sejam sincronizados na loja.
                    NpgsqlCommand cmmVersao = new NpgsqlCommand("SELECT versao_sistema FROM dados_empresa;");
                    cmmVersao.Connection = conexaoLoja;
                    string versaoLoja = (string)cmmVersao.ExecuteScalar();

                    //Caso seja diferente, envia mensagem ao usuário.
                    if (!string.Equals(ClsConfig.VersaoAssembly, versaoLoja))
                    {
                        throw new Exception(string.Format("A versão do banco de dados da loja é diferente da versão do sistema. Banco de dados: {0}. Sistema: {1}.", versaoLoja, ClsConfig.VersaoAssembly));
                    }

                    //Caso o valor esteja marcado como TRUE na loja, atualiza como FALSE, pois desta forma, caso a matriz transfira as informações, não serão travadas as máquinas da loja.
                    if (ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja)
                    {
                        // This runs when the head office's own flag is set, and it writes FALSE to
                        // the store's dados_empresa.
                        cmmVersao = new NpgsqlCommand("UPDATE dados_empresa SET adm_cadastros_loja = FALSE;");
                        cmmVersao.Connection = conexaoLoja;
                        cmmVersao.ExecuteNonQuery();
                    }





                    // Verifica quais produtos,fornecedores e marcas ja existem na loja (local em comum) para saber
                    // o que pode ser atualizado/inserido
                    NpgsqlCommand cmmProdutosLoja = new NpgsqlCommand();
                    NpgsqlCommand cmmFornecedoresLoja = new NpgsqlCommand();
                    NpgsqlCommand cmmProdutoFornecedorLoja = new NpgsqlCommand();
                    NpgsqlCommand cmmMarcaLoja = new NpgsqlCommand();

                    cmmProdutosLoja.Connection = conexaoLoja;
                    cmmFornecedoresLoja.Connection = conexaoLoja;
                    cmmProdutoFornecedorLoja.Connection = conexaoLoja;
                    cmmMarcaLoja.Connection = conexaoLoja;

                    // One varchar parameter is created per sync code. Since the product list is
                    // non-empty, the IN list never has zero entries.
                    List<string> codigosSincProduto = lstProdutosLocal.Select(it => it.CodigoSinc).ToList();

                    for (int i = 0; i < codigosSincProduto.Count; i++) { cmmProdutosLoja.Parameters.Add("@parametro_prod" + i, NpgsqlTypes.NpgsqlDbType.Varchar).Value = codigosSincProduto[i]; }
                    cmmProdutosLoja.CommandText = String.Format(@"
                        SELECT id_produto, codigo_sinc, codigo_barra, preco_venda, cean, cean_trib
                        FROM produto 
                            LEFT JOIN prod_cod_barras USING(id_produto) 
                        WHERE codigo_sinc IN ({0});", string.Join(", ", cmmProdutosLoja.Parameters.ToArray().Select(it => it.ParameterName).ToList())
                    );


                    // This collects the main supplier of every product plus every supplier linked
                    // through produto_fornecedor, without duplicates, so that all of them can be
                    // looked up in the store in one query.
                    List<long> codigosFornecedores = lstProdutosLocal.Select(it => it.Fornecedor.Codigo).ToList();
                    codigosFornecedores.AddRange(lstProdutosLocal.SelectMany(it => ClsProdutoFornecedor.Get(it, conexaoLocal).Select(pf => pf.GetFornecedor().Codigo).ToList()).ToList());
                    codigosFornecedores = codigosFornecedores.Distinct().ToList();

                    for (int i = 0; i < codigosFornecedores.Count; i++) { cmmFornecedoresLoja.Parameters.Add("@parametro_fornec" + i, NpgsqlTypes.NpgsqlDbType.Bigint).Value = codigosFornecedores[i]; }
                    cmmFornecedoresLoja.CommandText = String.Format(@"
                        SELECT id_fornecedor, fornecedor_codigo 
                        FROM fornecedor 
                        WHERE fornecedor_codigo IN ({0});", string.Join(", ", cmmFornecedoresLoja.Parameters.ToArray().Select(it => it.ParameterName).ToList())
                    );





                    //Isso para relacionar produto com fornecedor
                    //Cria os comandos para buscar na loja os produtos_fornecedores já cadastrados
                    foreach (NpgsqlParameter p in cmmProdutosLoja.Parameters) { cmmProdutoFornecedorLoja.Parameters.Add(p.Clone()); }
                    // The product and supplier parameters are cloned, because one parameter object
                    // cannot belong to two commands. Their names stay distinct through the _prod
                    // and _fornec prefixes.
                    foreach (NpgsqlParameter p in cmmFornecedoresLoja.Parameters) { cmmProdutoFornecedorLoja.Parameters.Add(p.Clone()); }

                    cmmProdutoFornecedorLoja.CommandText = String.Format(@"
                       SELECT 
                           pf.*,
                           p.produto_codigo,
                           p.codigo_sinc,
                           f.fornecedor_codigo
                       FROM produto_fornecedor pf
                           INNER JOIN produto p USING(id_produto)
                           INNER JOIN fornecedor f ON pf.id_fornecedor = f.id_fornecedor
                       WHERE p.codigo_sinc IN ({0})
                           AND f.fornecedor_codigo IN ({1});",
                       string.Join(", ", cmmProdutosLoja.Parameters.ToArray().Select(it => it.ParameterName).ToList()),
                       string.Join(", ", cmmFornecedoresLoja.Parameters.ToArray().Select(it => it.ParameterName).ToList())
                   );



                    //Relaciona produto com marca
                    List<long> codigosMarca = lstProdutosLocal.FindAll(it => it.Marca != null).Select(it => it.Marca.Codigo).Distinct().ToList();
                    string strMarcaCmd = "";
                    // With no brands, the command text stays empty, and the brand read below is
                    // skipped.
                    if (codigosMarca.Count > 0)
                    {
                        for (int i = 0; i < codigosMarca.Count; i++) { cmmMarcaLoja.Parameters.Add("@parametro" + i, NpgsqlTypes.NpgsqlDbType.Bigint).Value = codigosMarca[i]; }
                        strMarcaCmd = String.Format(@"
                            SELECT id_marca, marca_codigo, descricao AS marca_descricao, obs AS marca_obs, id_tray
                            FROM marca 
                            WHERE marca_codigo IN ({0});", string.Join(", ", cmmMarcaLoja.Parameters.ToArray().Select(it => it.ParameterName).ToList())
                        );
                    }




                    //Inclui todos os produtos_fornecedores na memória já cadastrados na loja, caso não sejam incluidos não
                    //será possível carregar o produto para atualizar ou incluir novos valores.
                    cmmMarcaLoja.CommandText = strMarcaCmd;

                    //Executa os comandos para buscar os ids relacionados a produtos/marcas/fornecedores na loja
                    NpgsqlDataReader dbrProdLoja = cmmProdutosLoja.ExecuteReader();
                    ClsProdutoFull produtoLoja;
                    while (dbrProdLoja.Read())
                    {
                        string codigoSincProduto = dbrProdLoja.GetString(dbrProdLoja.GetOrdinal("codigo_sinc"));
                        // The query left-joins barcodes, so a product repeats once per barcode.
                        // Only the first row creates the object, and later rows only add barcodes.
                        produtoLoja = lstProdutosLoja.Find(p => p.CodigoSinc == codigoSincProduto);
                        if (produtoLoja == null)
                        {
                            produtoLoja = new ClsProdutoFull(
                            dbrProdLoja.GetInt64(dbrProdLoja.GetOrdinal("id_produto")),
                            null, codigoSincProduto, "", "", null, false, false, Decimal.Zero, Decimal.Zero, null, null, "", Decimal.Zero, new List<ClsProdutoCodBarras>(), "", null, Decimal.Zero, Decimal.Zero, dbrProdLoja.GetDecimal(dbrProdLoja.GetOrdinal("preco_venda")), Decimal.Zero, Decimal.Zero, Decimal.Zero, Decimal.Zero, Decimal.Zero, Decimal.Zero, Decimal.Zero, null, null, Decimal.Zero, null, Decimal.Zero, Decimal.Zero, Decimal.Zero, JalneRo.Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia().MontarProdutoCompostoFazerVenda, JalneRo.Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia().UsarCustoComposicaoComoPrecoCusto, new List<ClsProdutoComposicao>(), new List<JalneRo.Cadastros.Produto.Combo.ClsProdutoCombo>(), false, false, null, false, false, false, Decimal.Zero, Decimal.Zero, Decimal.Zero, EnumTipoProduto.MercadoriaParaRevenda, EnumTipoProdutoComposicao.Normal, 0, null, null, null, null, false, false, true, Decimal.Zero, null, null, null, null, null, false, GarriLor.Tributacao.ClsIcmsOrigem.GetDefault(), null, null, "", "", Decimal.Zero, Decimal.Zero, Decimal.Zero, Decimal.Zero, new List<ClsProdutoSetorEstoque>(), false, null, "", dbrProdLoja.IsDBNull(dbrProdLoja.GetOrdinal("cean")) ? "" : dbrProdLoja.GetString(dbrProdLoja.GetOrdinal("cean")), dbrProdLoja.IsDBNull(dbrProdLoja.GetOrdinal("cean_trib")) ? "" : dbrProdLoja.GetString(dbrProdLoja.GetOrdinal("cean_trib")), null, EnumFormaCalculoPrecoVendaMultisabores.Proporcional, false, new List<ClsProdutoFcpUF>(), null, null, null, null, null, true, 0, 0, 0, 0, false, false, false, false, null, null, null, null, Decimal.Zero, null, null, null, null, null, null, Decimal.Zero, false, false, false);
                            lstProdutosLoja.Add(produtoLoja);
                        }



                        //Verifica se a coluna de código de barra veio nula, pois códigos de barra fazem parte de um left join e podem estar nulos
                        if (!dbrProdLoja.IsDBNull(dbrProdLoja.GetOrdinal("codigo_barra")))
                        {
                            ClsProdutoCodBarras codBarras = new ClsProdutoCodBarras(
                                0,
                                dbrProdLoja.GetString(dbrProdLoja.GetOrdinal("codigo_barra")),
                                produtoLoja
                            );

                            produtoLoja.CodBarras.Add(codBarras);
                        }
                    }
                    dbrProdLoja.Close();



                    //RELACIONAMENTO COM FORNECEDORES
                    NpgsqlDataReader dbrFornecedoresLoja = cmmFornecedoresLoja.ExecuteReader();
                    while (dbrFornecedoresLoja.Read())
                    {
                        // Only the id and code of the store supplier are filled in. That is enough
                        // to match it by code and update it.
                        lstAllFornecedoresLoja.Add(new ClsFornecedorFull(
                            "", "", "", "", "",
                            new List<FenvoVex.Componentes.Fone.ClsFone>(),
                            null, "",
                            GarriLor.NFe.EnumIndicadorInscEstadual.Contribuinte,
                            "", "", "", "", "",
                            new ClsFornecedor(
                                dbrFornecedoresLoja.GetInt64(dbrFornecedoresLoja.GetOrdinal("id_fornecedor")),
                                dbrFornecedoresLoja.GetInt64(dbrFornecedoresLoja.GetOrdinal("fornecedor_codigo")),
                                false,
                                "",
                                "",
                                ""
                            )
                        ));
                    }
                    dbrFornecedoresLoja.Close();



                    // Incluir relacionamento do produto com fornecedor
                    NpgsqlDataReader dbrProdFornLoja = cmmProdutoFornecedorLoja.ExecuteReader();
                    while (dbrProdFornLoja.Read())
                    {
                        string codigoSincProduto = dbrProdFornLoja.GetString(dbrProdFornLoja.GetOrdinal("codigo_sinc"));
                        long codigoFornecedor = dbrProdFornLoja.GetInt64(dbrProdFornLoja.GetOrdinal("fornecedor_codigo"));

                        ClsProdutoFull produtoLojaTemp = lstProdutosLoja.Find(it => it.CodigoSinc == codigoSincProduto);
                        ClsFornecedor fornecedorLojaTemp = lstAllFornecedoresLoja.Find(it => it.Codigo == codigoFornecedor);

                        // If the product or supplier is not found in the lists above, a null owner
                        // is stored here.
                        lstProdutoFornecedorLoja.Add(new ClsProdutoFornecedor(
                            dbrProdFornLoja.GetInt64(dbrProdFornLoja.GetOrdinal("id_produto_fornecedor")),
                            produtoLojaTemp,
                            fornecedorLojaTemp,
                            dbrProdFornLoja.IsDBNull(dbrProdFornLoja.GetOrdinal("codigo")) ? null : dbrProdFornLoja.GetString(dbrProdFornLoja.GetOrdinal("codigo")),
                            dbrProdFornLoja.GetString(dbrProdFornLoja.GetOrdinal("unidade")),
                            dbrProdFornLoja.GetDecimal(dbrProdFornLoja.GetOrdinal("qtd_produto")),
                            dbrProdFornLoja.IsDBNull(dbrProdFornLoja.GetOrdinal("codigo_barra")) ? null : dbrProdFornLoja.GetString(dbrProdFornLoja.GetOrdinal("codigo_barra")),
                            true
                        ));
                    }
                    dbrProdFornLoja.Close();




                    //RELACIONA PRODUTOS COM MARCA
                    if (!string.IsNullOrWhiteSpace(cmmMarcaLoja.CommandText))
                    {
                        NpgsqlDataReader dbrMarcaLoja = cmmMarcaLoja.ExecuteReader();
                        while (dbrMarcaLoja.Read())
                        {
                            lstMarcasLoja.Add(new ClsMarca(
                                dbrMarcaLoja.GetInt64(dbrMarcaLoja.GetOrdinal("id_marca")),
                                dbrMarcaLoja.GetInt64(dbrMarcaLoja.GetOrdinal("marca_codigo")),
                                dbrMarcaLoja.GetString(dbrMarcaLoja.GetOrdinal("marca_descricao")),
                                dbrMarcaLoja.IsDBNull(dbrMarcaLoja.GetOrdinal("marca_obs")) ? "" : dbrMarcaLoja.GetString(dbrMarcaLoja.GetOrdinal("marca_obs")),
                                dbrMarcaLoja.IsDBNull(dbrMarcaLoja.GetOrdinal("id_tray")) ? (long?)null : dbrMarcaLoja.GetInt64(dbrMarcaLoja.GetOrdinal("id_tray"))
                            ));
                        }
                        dbrMarcaLoja.Close();
                    }

                }
                catch (Exception ex)
                {
                    //Envia erro de sincronização para mostrar ao usuário mais adiante.
                    _erros.Add(new ClsSincronizarLojasItemErro(null, ex));
                    // Any failure while reading store data aborts this store before any product is
                    // written. The store connection is closed here, and the finally block closes
                    // the others.
                    SetSituacaoSincronizacao(StatusSincronizacao.ErroSincronizacao, null);

                    //Fecha a conexão de lojas para que o usuário não mantenha uma conexão quando aconteça um erro
                    if (conexaoLoja != null && conexaoLoja.State != System.Data.ConnectionState.Closed && conexaoLoja.State != System.Data.ConnectionState.Broken) { conexaoLoja.Close(); }
                    //Cancela a sincronização atual.
                    return;
                }



                //Atualiza a barra de progresso e vai dar início ao processo de salvamento dos dados na loja.
                //Necessário pois nos primeiros comandos, se não existir produtos diferentes ou os mesmos produtos na loja
                //nada vai ser enviado e caso nada seja enviado o progresso vai ficar em 15%.
                //Desta forma os primeiros 20% são referentes ao comando de criação das unidades.), Na mesma vai muda de comando para percorrer todos os produtos
                //que serão criados ou atualizados na loja.
                progresso += 10;
                // Product progress reaches 10% after the reads.
                SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "produtos " + progresso.ToString("0") + "%");

                //Remessas de fornecedores/marcas/produtos que serão inseridas na loja.
                List<ClsFornecedorFull> allFornecedoresLoja = new List<ClsFornecedorFull>();
                List<ClsMarca> marcasLoja = new List<ClsMarca>();
                List<ClsProdutoFull> produtosCompostosLoja = new List<ClsProdutoFull>();

                //Loop de produtos para atualização dos itens na loja
                int contadorProdutosLoja = 0;
                // Each product is synchronized on its own. A failure is recorded for that product
                // and the loop continues, so one bad product does not stop the rest.
                foreach (ClsProdutoFull produto in lstProdutosLocal)
                {
                    //Como esse loop será controlado na Thread com delegate's para apresentar o progresso na tela, é necessário utilizar o try/catch/finally dentro
                    //do loop para que a informação de progresso não fique travada caso um erro aconteça numa iteração.
                    contadorProdutosLoja++;
                    try
                    {
                        //Carrega os fornecedores/marcas local e loja que serão utilizados no processo de sincronização.
                        List<ClsFornecedorFull> fornecedoresLocal = new List<ClsFornecedorFull>();
                        //Carrega os dados do fornecedor local e do fornecedor loja
                        fornecedoresLocal.Add(ClsFornecedorFull.Get(produto.Fornecedor, conexaoLocal));
                        //Faz o mesmo processo do fornecedor do produto com o fornecedor do produto fornecedor
                        //adiciona todos os fornecedores nesse comando
                        fornecedoresLocal.AddRange(
                            ClsProdutoFornecedor.Get(produto, conexaoLocal).Select(it =>
                            ClsFornecedorFull.Get(it.GetFornecedor(), conexaoLocal)).ToList()
                        );

                        //percorre todos os fornecedores
                        foreach (ClsFornecedorFull fornecedorLocal in fornecedoresLocal)
                        {
                            // This runs once per product, and a supplier can appear in several
                            // products. A supplier is inserted the first time it is seen and
                            // updated only once per run. allFornecedoresLoja holds the ones
                            // already handled in this run.
                            ClsFornecedorFull fornecedorLoja = lstAllFornecedoresLoja.Find(f => f.Codigo == fornecedorLocal.Codigo);

                            //Regra de sincronização para fornecedores:
                            //Caso o fornecedor não exista dentro da loja, salva-o.
                            if (fornecedorLoja == null)
                            {
                                fornecedorLocal.Save(conexaoLoja);
                                lstAllFornecedoresLoja.Add(fornecedorLocal);
                                allFornecedoresLoja.Add(fornecedorLocal);
                            }
                            //Caso o fornecedor já exista na loja e o mesmo ainda não foi mencionado/usado na sincronização atual, atualiza suas informações.
                            else if (!allFornecedoresLoja.Exists(f => fornecedorLocal.Codigo == f.Codigo))
                            {
                                fornecedorLoja.Update(fornecedorLocal, conexaoLoja);
                                allFornecedoresLoja.Add(fornecedorLocal);
                            }
                        }

                        //O fornecedor do produto não necessita ser verificado se está atualizado pois já sabemos que a rotina está atualizando seu fornecedor em todos os produtos.
                        //Redirecionando o fornecedor do produto para o fornecedor que contém a lojaSync com o fornecedor do produto inserido na variável "fornecedoresLocal".
                        produto.Fornecedor = lstAllFornecedoresLoja.Find(it => it.Codigo == fornecedoresLocal.First().Codigo);

                        //Busca o produto pelo código SINC na lista de produtos já existentes na loja.
                        //Dessa forma, mantém a cópia da lista em memória sem precisar checar com o banco de dados novamente.
                        ClsProdutoFull produtoLoja = lstProdutosLoja.Find(p => p.CodigoSinc == produto.CodigoSinc);

                        ClsMarca marcaLocal = produto.Marca;

                        //Caso o produto tenha marca
                        if (marcaLocal != null)
                        {
                            //Verifica se a marca já existe na loja
                            ClsMarca marcaLojaTemp = lstMarcasLoja.Find(m => m.Codigo == marcaLocal.Codigo);

                            //Caso não exista, insere e adiciona a marca na lista de já importadas para a loja.
                            if (marcaLojaTemp == null)
                            {
                                marcaLocal.Save(conexaoLoja);
                                lstMarcasLoja.Add(marcaLocal);

                                produto.Marca = marcaLocal;
                                marcasLoja.Add(marcaLocal);
                            }
                            else
                            {
                                // A brand found in the store is updated once per run. The product
                                // is then pointed at the store's brand object so that its id is
                                // used.
                                if (!marcasLoja.Exists(m => marcaLocal.Codigo == m.Codigo))
                                {
                                    // Atualiza as informações da marca na loja apenas uma vez por sincronização.
                                    marcaLojaTemp.Update(marcaLocal, conexaoLoja);
                                    marcasLoja.Add(marcaLocal);
                                }
                                //Atribui ao produto atual, a marca que já está salva na loja.
                                produto.Marca = marcaLojaTemp;
                            }
                        }

                        if (produtoLoja == null)
                        {
                            // New products start with zero stock in the store. Stock is never
                            // copied from the head office.
                            produto.QtdEstoque = 0;
                            produto.Save(conexaoLoja, false, _owner.OpcoesSincronizacao, false);

                            //Adiciona a referência do produto para evitar recarregar a partir do banco.
                            lstProdutosLoja.Add(produto);

                            //Verifica se o produto é composto
                            if (produto.Composicao.Count > 0)
                            {
                                produtosCompostosLoja.Add(produto);
                            }
                        }
                        else
                        {
                            produtoLoja.Update(produto, conexaoLoja, false, null, _owner.OpcoesSincronizacao, false);
                            // The composition is rebuilt later when either side has items. That
                            // also clears store items for a product that is no longer composite.
                            if (produtoLoja.Composicao.Count > 0 || produto.Composicao.Count > 0)
                            {
                                produtosCompostosLoja.Add(produto);
                            }
                        }

                        //Atualiza a data de sincronização do produto.
                        produto.AtualizaDataHoraSincronizacao(conexaoLocal);


                        //RELACIONAR FORNECEDORES COM PRODUTOS
                        List<ClsProdutoFornecedor> lstPfLocal = ClsProdutoFornecedor.Get(produto, conexaoLocal);
                        foreach (ClsProdutoFornecedor pfLocal in lstPfLocal)
                        {
                            // A link counts as existing only when every field matches. A changed
                            // code, unit, quantity or barcode leads to a new insert rather than an
                            // update of the old row.
                            ClsProdutoFornecedor pfLoja = lstProdutoFornecedorLoja.Find(it =>
                                it.GetProduto().CodigoSinc == pfLocal.GetProduto().CodigoSinc &&
                                it.GetFornecedor().Codigo == pfLocal.GetFornecedor().Codigo
                                && it.Codigo == pfLocal.Codigo
                                && it.Unidade == pfLocal.Unidade
                                && it.QtdProduto == pfLocal.QtdProduto
                                && it.CodBarras == pfLocal.CodBarras
                            );

                            if (pfLoja == null)
                            {
                                pfLocal.Save(conexaoLoja);
                                lstProdutoFornecedorLoja.Add(pfLocal);
                            }
                            else
                            {
                                pfLoja.Update(pfLocal, conexaoLoja);
                            }
                        }

                        //Verifica se a sincronização foi cancelada antes de atualizar a barra de progresso.
                        if (VerificarCancelamentoSincronizacao != null && CancelarSincronizacao != null && VerificarCancelamentoSincronizacao())
                        {
                            //Fecha a conexão de lojas para que o usuário não mantenha uma conexão quando aconteça um erro
                            conexaoLoja.Close();
                            //Cancela a sincronização atual.
                            CancelarSincronizacao();
                            //Aborta o processo de sincronização para essa loja.
                            return;
                        }
                    }
                    //Caso entre nessa exception, é possível continuar o laço normalmente.
                    catch (NpgsqlException ex)
                    {
                        //Verifica se é o erro de código duplicado, pois quer dizer que existe um produto na loja com os mesmos dados de outro que está sendo sincronizado, provavelmente um clone do produto pode ter alterado o código sinc.
                        if (ex.Code == "23505")
                            _erros.Add(new ClsSincronizarLojasItemErro(produto, new Exception("Existe produto cadastrado com mesmos dados mas com código diferente. Mensagem: " + ex.Message)));
                        else
                            _erros.Add(new ClsSincronizarLojasItemErro(produto, ex));
                    }
                    catch (Exception ex)
                    {
                        _erros.Add(new ClsSincronizarLojasItemErro(produto, ex));
                    }
                    finally
                    {
                        //Na segunda etapa, o server tem que atualizar os 80% restantes da barra de progresso.
                        //Como esse procedimento é rapido, a barra de progresso fica travada em 95% aparentemente.
                        progresso += (80 / (decimal)lstProdutosLocal.Count);
                        SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "produtos " + Math.Round(progresso, 0) + "%");

                    }
                }

                //COMBOS
                if (lstProdutosLocal.Any(it => it.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo))
                {
                    NpgsqlCommand cmmCombo = null;

                    foreach (ClsProdutoFull prodFullCombo in lstProdutosLocal.FindAll(it => it.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo))
                    {
                        try
                        {
                            // Each combo is deleted and reinserted inside its own transaction, so
                            // a failure rolls back only that combo. The items are linked by sync
                            // code and run after all products exist in the store.
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand("Begin Work;", conexaoLoja));

                            //Deleta toda a composição do combo e reinsere
                            cmmCombo = new NpgsqlCommand(@"
                                DELETE FROM 
                                    produto_combo 
                                WHERE 
                                    id_produto = (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc_produto_combo);", conexaoLoja);
                            cmmCombo.Parameters.Add("@codigo_sinc_produto_combo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = prodFullCombo.CodigoSinc;
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmmCombo);

                            prodFullCombo.ItensCombo.ForEach(produtoCombo =>
                            {
                                cmmCombo = new NpgsqlCommand(@"
                                    INSERT INTO produto_combo(
                                        id_produto,
                                        descricao, 
                                        limite_minimo, 
                                        limite_maximo, 
                                        preco
                                    ) VALUES (
                                        (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc),
                                        @descricao, 
                                        @limite_minimo, 
                                        @limite_maximo, 
                                        @preco
                                    ) RETURNING 
                                        id_produto_combo;", conexaoLoja);
                                cmmCombo.Parameters.AddWithValue("@codigo_sinc", produtoCombo.Owner.CodigoSinc);
                                cmmCombo.Parameters.AddWithValue("@descricao", produtoCombo.Descricao);
                                cmmCombo.Parameters.AddWithValue("@limite_minimo", produtoCombo.LimiteMinimo);
                                cmmCombo.Parameters.AddWithValue("@limite_maximo", produtoCombo.LimiteMaximo);
                                cmmCombo.Parameters.AddWithValue("@preco", produtoCombo.Preco);
                                // The new combo id links that combo's option products.
                                long idProdutoCombo = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmmCombo);

                                produtoCombo.OpcoesProduto.ForEach(opcaoProduto =>
                                {
                                    cmmCombo = new NpgsqlCommand(@"
                                    INSERT INTO produto_combo_opcao_produto(
                                        id_produto,
                                        id_produto_combo
                                    ) VALUES (
                                        (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc),
                                        @id_produto_combo
                                    ) RETURNING 
                                        id_produto_combo_opcao_produto;", conexaoLoja);
                                    cmmCombo.Parameters.AddWithValue("@codigo_sinc", opcaoProduto.Produto.CodigoSinc);
                                    cmmCombo.Parameters.AddWithValue("@id_produto_combo", idProdutoCombo);
                                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmmCombo);
                                });
                            });

                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand("Commit Work;", conexaoLoja));
                        }
                        catch (Exception ex)
                        {
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand("Rollback;", conexaoLoja));
                            _erros.Add(new ClsSincronizarLojasItemErro(prodFullCombo, ex));
                            continue;
                        }
                    }
                }


                //Apagar todas a composição dos produtos compostos na loja e adiciona novamente
                foreach (ClsProdutoFull p in produtosCompostosLoja)
                {
                    // Compositions are rebuilt after every product has been saved, because items
                    // are referenced by sync code and may be among products that were just
                    // inserted. Only NpgsqlException is caught, so any other error ends the store
                    // run.
                    try
                    {
                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand("Begin Work;", conexaoLoja));

                        NpgsqlCommand cmm = new NpgsqlCommand(@"
                                DELETE FROM prod_composicao 
                                WHERE id_produto_composto = (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc_composto);");

                        cmm.Parameters.Add("@codigo_sinc_composto", NpgsqlTypes.NpgsqlDbType.Varchar).Value = p.CodigoSinc;
                        cmm.Connection = conexaoLoja;

                        cmm.ExecuteNonQuery();

                        foreach (ClsProdutoComposicao composicao in p.Composicao)
                        {
                            string cmdInsertComposicao = @"INSERT INTO prod_composicao(
                                    id_produto_composto, 
                                    id_produto_item, 
                                    qtd)
                                VALUES (
                                    (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc_composto), 
                                    (SELECT id_produto FROM produto WHERE codigo_sinc = @codigo_sinc_item), 
                                    @qtd)
                                RETURNING id_prod_composicao;";

                            NpgsqlCommand cmmInsertComposicao = new NpgsqlCommand(cmdInsertComposicao, conexaoLoja);

                            cmmInsertComposicao.Parameters.Add("@codigo_sinc_composto", NpgsqlTypes.NpgsqlDbType.Varchar).Value = p.CodigoSinc;
                            cmmInsertComposicao.Parameters.Add("@codigo_sinc_item", NpgsqlTypes.NpgsqlDbType.Varchar).Value = composicao.GetItem().CodigoSinc;

                            cmmInsertComposicao.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = composicao.Qtd;

                            cmmInsertComposicao.ExecuteNonQuery();
                        }

                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand("Commit Work;", conexaoLoja));
                    }
                    catch (NpgsqlException ex)
                    {
                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand("Rollback;", conexaoLoja));
                        _erros.Add(new ClsSincronizarLojasItemErro(p, ex));
                    }
                }

                progresso = 100;
                SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando, "produtos " + progresso.ToString("0") + "%");
            }
            catch (NpgsqlException ex)
            {
                _erros.Add(new ClsSincronizarLojasItemErro(null, new Exception(ex.Message + Environment.NewLine + ex.Detail, ex)));
                SetSituacaoSincronizacao(StatusSincronizacao.ErroSincronizacao, null);
                return;
            }
            catch (Exception ex)
            {
                _erros.Add(new ClsSincronizarLojasItemErro(null, ex));
                SetSituacaoSincronizacao(StatusSincronizacao.ErroSincronizacao, null);
                return;
            }
            finally
            {
                //Fecha as conexões
                if (conexaoLoja != null && conexaoLoja.State != System.Data.ConnectionState.Closed && conexaoLoja.State != System.Data.ConnectionState.Broken) { conexaoLoja.Close(); }
                if (conexaoLocal.State != System.Data.ConnectionState.Closed && conexaoLocal.State != System.Data.ConnectionState.Broken) { conexaoLocal.Close(); }
                if (conexaoAdmPadrao != null && conexaoAdmPadrao.State != System.Data.ConnectionState.Closed) { conexaoAdmPadrao.Close(); }
            }

            // Per-product errors produce ErroProduto. Store-level failures return earlier with
            // ErroSincronizacao.
            if (_erros.Count == 0)
            {
                SetSituacaoSincronizacao(StatusSincronizacao.BemSucedida, null);
            }
            else
            {
                SetSituacaoSincronizacao(StatusSincronizacao.ErroProduto, null);
            }
        }
    }
}
