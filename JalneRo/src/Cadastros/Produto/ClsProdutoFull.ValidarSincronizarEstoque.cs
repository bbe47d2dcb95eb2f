/*
 * Checks a product's fields before it is saved, keeps the stock of composed products in step in
 * the database, and exposes the parameterless and connection-only save entry points. Validar runs
 * a fixed sequence of guards and throws an Exception with a Portuguese message at the first rule
 * broken, so later checks only run once earlier ones pass. Validar also changes state: it empties
 * the composition and combo lists of Normal products before the composition rules are tested. It
 * calls ValidarComposicaoRecursiva, which walks the composition tree and throws at the top level
 * if a composed product appears inside its own chain. SincronizarEstoqueProdutoComposto adds the
 * produced quantity to the stored stock and reads the new value back into QtdEstoque.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull : ClsProduto, IDataTreatment
    {
        /// <summary>
        /// Returns nothing and reports failure only by throwing. The order of checks matters: the
        /// Normal-product list clearing must run before the composition checks, and
        /// ValidarComposicaoRecursiva runs only after each composition list has been checked for
        /// items.
        /// </summary>
        private void Validar()
        {
            // verificando descrição
            if (Descricao == null || Descricao.Trim().Length == 0)
                throw new Exception("Descrição do produto não informada.");
            if (Descricao.Contains("\r") || Descricao.Contains("\n"))
                throw new Exception("Descrição do produto não pode ter quebra de linha.");
            // verificando descrição resumida
            if (DescricaoResumida == null)
                throw new Exception("Descrição resumida do produto inválida.");
            // Unlike Descricao, the short description is only rejected when null, so an empty or
            // all-space value passes; here only CR and LF characters are refused.
            if (DescricaoResumida.Contains("\r") || DescricaoResumida.Contains("\n"))
                throw new Exception("Descrição resumida do produto não pode ter quebra de linha.");
            // verificando fornecedor
            if (Fornecedor == null)
                throw new Exception("Fornecedor não informado.");
            // verificando grupo e subgrupo
            if (Grupo == null)
                throw new Exception("Grupo não informado.");
            if (Subgrupo == null)
                throw new Exception("Subgrupo não informado.");
            // verificando unidade de medida
            if (Unidade == null)
                throw new Exception("Unidade não informada.");
            // verificando preço de venda
            if (PrecoVenda < 0m)
                throw new Exception("Preço de venda inválido.");
            // verificando comissão
            if (Comissao < 0m)
                throw new Exception("Comissão inválida.");
            // Zero is accepted as a minimum stock; only negative values fail.
            if (QtdEstoqueMinimo < 0)
                throw new Exception("Estoque mínimo inválido.");
            // verificando Codigo NCM
            if (CodNcm != null && CodNcm.Trim().Length > 0)
            {
                // NCM is optional: null or blank skips the check. Otherwise only the trimmed
                // length is tested, so " 1234567 " trims to 7 characters and throws
                // ExcCodNcmInvalido, while any 8 characters pass.
                if (CodNcm.Trim().Length != 8)
                    throw new ExcCodNcmInvalido();
            }
            // verificando origem da mercadoria
            if (OrigemMercadoria == null)
                throw new Exception("Origem da mercadoria não informada.");
            // verificando código CEST
            if (CEST != null && CEST.Trim().Length > 0)
            {
                // Same rule as NCM but with 7 characters, and it throws a plain Exception instead
                // of a dedicated type.
                if (CEST.Trim().Length != 7)
                    throw new Exception("Código do CEST inválido. Deve ter 7 dígitos.");
            }

            // valida fator de conversão 
            if (FatorConversaoUnidadeFundamental.HasValue && FatorConversaoUnidadeFundamental.Value <= 0.0M)
                throw new Exception("Fator de conversão inválido.\nO valor informado deve ser maior que zero.");

            // The fundamental unit and its factor must come as a pair. A unit with a null factor,
            // or a factor with no unit, throws; together with the check above, a paired factor
            // must also be greater than zero.
            if ((UnidadeFundamental == null && FatorConversaoUnidadeFundamental.HasValue) || (UnidadeFundamental != null && !FatorConversaoUnidadeFundamental.HasValue))
                throw new Exception("Unidade de medida ou fator de conversão inválido(s).");


            // The taxable-unit pairing is enforced only when UtilizarUnidadeTributavel is true;
            // otherwise either field may be set alone without error.
            if (UtilizarUnidadeTributavel && ((UnidadeTributavel != null && !FatorConversaoUnidadeTributavel.HasValue) || (UnidadeTributavel == null && FatorConversaoUnidadeTributavel.HasValue)))
                throw new Exception("Unidade de medida ou fator de conversão tributável inválido(s).");

            if (UtilizarUnidadeTributavel && FatorConversaoUnidadeTributavel.HasValue && FatorConversaoUnidadeTributavel.Value <= 0.0M)
                throw new Exception("Fator de conversão para unidade tributável é inválido.\nO valor informado deve ser maior que zero.");

            // Only Catálogo and Menu Digital are barred for Kit and Combo; Tray and iFood exposure
            // are not restricted by this rule.
            if ((TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit || TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo) && (ExibirNoCatalogo || ExibirNoMenuDigital))
            {
                throw new Exception($"Produtos do tipo '{TipoProdutoComposicao.GetDescription()}' não podem ser habilitados para o Catálogo ou Menu Digital.");
            }

            //VALIDAÇÕES DE COMPOSIÇÃO E COMBO
            //Caso o produto seja normal deve limpar as listas de itens da Composição e Combo
            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Normal)
            {
                // Clearing here lets a Normal product that still carries old items pass the
                // "cannot have composition items" check below instead of failing it.
                if (Composicao.Any()) Composicao.Clear();
                if (ItensCombo.Any()) ItensCombo.Clear();
            }

            // verificando se o tipo de composição não permite composição mas o produto teve itens informados
            if (!TipoProdutoComposicao.GetAttribute<InfoTipoProdutoComposicaoAttribute>().TemComposicao && (Composicao != null && Composicao.Count > 0))
                throw new Exception($"Produtos do tipo '{TipoProdutoComposicao.GetDescription()}' não pode ter itens de composição.");

            // verificando se o tipo do produto deve ter composição mas não foi informado
            if (TipoProdutoComposicao.GetAttribute<InfoTipoProdutoComposicaoAttribute>().TemComposicao && (Composicao == null || Composicao.Count == 0))
                throw new Exception($"Produtos do tipo '{TipoProdutoComposicao.GetDescription()}' precisam ter pelo menos um item de composição.");

            // verificando se o tipo de composição é composto mas não foi informada a quantidade de referência
            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto && (_qtdRefComposicao == null || _qtdRefComposicao.Valor <= 0.0M))
                throw new Exception("Quantidade de referência da composição inválida.");

            // Composto and Multisabores products fail whenever PodeConfigurarControleEstoque()
            // returns false.
            if ((TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto || TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores) && !PodeConfigurarControleEstoque())
                throw new Exception($"Produtos do tipo '{TipoProdutoComposicao.GetDescription()}' não permitem o controle de estoque.");

            // Only does work for Composto products; by this point such a product has at least one
            // composition item.
            ValidarComposicaoRecursiva();

            // verificando se o tipo de produto não é combo mas foram inseridos itens de combo
            if (TipoProdutoComposicao != EnumTipoProdutoComposicao.Combo && (ItensCombo != null && ItensCombo.Any()))
                throw new Exception($"Somente produtos do tipo '{EnumTipoProdutoComposicao.Combo.GetDescription()}' podem ter itens de combo.");

            // verificando se o tipo de produto é combo mas não foram inseridos os itens de combo
            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo && (ItensCombo == null || ItensCombo.Count == 0))
                throw new Exception($"Produtos do tipo '{EnumTipoProdutoComposicao.Combo.GetDescription()}' precisam ter pelo menos um item de combo.");

            // When entry ICMS is informed, its CST must exist and its regime must equal the regime
            // stored in ConfigFiscalEntrada.
            if (InformarIcmsEntrada)
            {
                if (ConfigFiscalEntrada.SitTribICMS == null)
                    throw new Exception($"Situação tributária do ICMS de Entrada não informada.");

                if (ConfigFiscalEntrada.RegimeTributario != ConfigFiscalEntrada.SitTribICMS.Regime)
                    throw new Exception("Regime tributário do ICMS de entrada diferente do regime tributário da empresa");
            }

            // An entry CST for PIS, and below for COFINS, must not be one typed as Saida.
            if (InformarPisEntrada && ConfigFiscalEntrada.SitTribPis.Tipo == EnumTipoPis.Saida)
                throw new Exception($"CST PIS selecionado para a entrada é um CST de saída.\nCST PIS: {ConfigFiscalEntrada.SitTribPis.Codigo}");

            if (InformarCofinsEntrada && ConfigFiscalEntrada.SitTribCofins.Tipo == EnumTipoCofins.Saida)
                throw new Exception($"CST COFINS selecionado para a entrada é um CST de saída.\nCST COFINS: {ConfigFiscalEntrada.SitTribCofins.Codigo}");

            // Compares the effective entry CSTs returned by the ProdOuPadrao helpers, so the rule
            // applies even when the product does not inform its own. For example, PIS "50" with
            // COFINS "51" throws.
            if (!GetSitTribPisEntradaProdOuPadrao().Codigo.Equals(GetSitTribCofinsEntradaProdOuPadrao().Codigo))
            {
                throw new Exception("PIS e/ou COFINS de entrada inválido.\n" +
                                      "O CST referente ao PIS/PASEP deve ser igual ao CST referente à COFINS.");
            }

            // A CST without credit rights must carry a zero rate; any positive rate throws. The
            // COFINS check below mirrors this.
            if (InformarPisEntrada && !ConfigFiscalEntrada.SitTribPis.TemDireitoCredito && ConfigFiscalEntrada.AliquotaPis > 0.0M)
                throw new Exception("PIS de entrada inválido.\nNão deve ter alíquota de PIS em operações sem direito a crédito.");

            if (InformarCofinsEntrada && !ConfigFiscalEntrada.SitTribCofins.TemDireitoCredito && ConfigFiscalEntrada.AliquotaCofins > 0.0M)
                throw new Exception("COFINS de entrada inválido.\nNão deve ter alíquota de COFINS em operações sem direito a crédito.");

            if (InformarPisEntrada)
            {
                // The basic rate is checked against the company's tax regime, read from the
                // ClsDadosEmpresa singleton on each call.
                ClsPis.ValidarAliquotaBasicaPis(AliquotaPisEntrada, SitTribPisEntrada, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);
            }

            if (InformarCofinsEntrada)
            {
                ClsCofins.ValidarAliquotaBasicaCofins(AliquotaCofinsEntrada, SitTribCofinsEntrada, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);
            }

            // The output side mirrors the entry rules with the types reversed: an output CST must
            // not be one typed as Entrada.
            if (InformarPis && SitTribPis.Tipo == EnumTipoPis.Entrada)
                throw new Exception($"CST PIS selecionado para a saída é um CST de entrada.\nCST PIS: {SitTribPis.Codigo}");

            if (InformarCofins && SitTribCofins.Tipo == EnumTipoCofins.Entrada)
                throw new Exception($"CST COFINS selecionado para a saída é um CST de entrada.\nCST COFINS: {SitTribCofins.Codigo}");

            // Same equality rule as for entry, applied to the effective output CSTs.
            if (!GetSitTribPisProdOuPadrao().Codigo.Equals(GetSitTribCofinsProdOuPadrao().Codigo))
            {
                throw new Exception("PIS e/ou COFINS de saída inválido.\n" +
                                      "O CST referente ao PIS/PASEP deve ser igual ao CST referente à COFINS.");
            }

            if (InformarPis)
            {
                ClsPis.ValidarAliquotaBasicaPis(AliquotaPis, SitTribPis, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);
            }

            if (InformarCofins)
            {
                ClsCofins.ValidarAliquotaBasicaCofins(AliquotaCofins, SitTribCofins, ClsDadosEmpresa.GetInstancia().RegimeTributario.Regime);
            }

            if (InformarIbsCbs)
                IbsCbs.Validar();

            // These three output ICMS CSTs are refused whatever the other settings are.
            if (SitTribICMS.Codigo == "02" || SitTribICMS.Codigo == "15" || SitTribICMS.Codigo == "53")
                throw new Exception("O CST selecionado para o ICMS de Saída não possui tratamento adequado para emissão dos documentos fiscais.\n" +
                    $"CST {SitTribICMS.Codigo}");

            if (ProdutoBalanca)
            {
                // The message names either the product code or the barcode, depending on
                // ClsConfigProduto.UsarCodProdutoNaBalanca.
                if (!ValidarCodigoBalanca())
                {
                    throw new Exception($"Este produto não possui um {(ClsConfigProduto.GetInstancia().UsarCodProdutoNaBalanca ? "código" : "código de barras")} válido para balança.\nFavor verificar as configurações.");
                }
            }
            #region Validações MD do CNCP / Combustível

            if (!string.IsNullOrWhiteSpace(CodigoAnp))
            {
                // The value is not trimmed, so leading or trailing spaces count toward the 9
                // characters and fail the numeric test.
                if (CodigoAnp.Length != 9 || !ClsStatica.IsNumerico(CodigoAnp))
                    throw new Exception("Código ANP deve ter 9 dígitos.");
            }

            // An ANP code requires a description. The length rule below applies to any non-blank
            // description, even without a code.
            if (!string.IsNullOrWhiteSpace(CodigoAnp) && string.IsNullOrWhiteSpace(DescricaoAnp))
                throw new Exception("Descrição ANP não informada.");

            if (!string.IsNullOrWhiteSpace(DescricaoAnp))
            {
                if (DescricaoAnp.Length < 2 || DescricaoAnp.Length > 95)
                    throw new Exception("Descrição do produto conforme ANP dever ter entre 2 e 95 caractéres.");
            }

            // Each of the three percentages must lie in 0 to 100 inclusive.
            if (PercentualGlp < 0 || PercentualGlp > 100)
                throw new Exception("O valor para o percentual de GLP deve estar entre 0 e 100.");

            if (PercentualGlgnn < 0 || PercentualGlgnn > 100)
                throw new Exception("O valor para o percentual de GLGNn deve estar entre 0 e 100.");

            if (PercentualGlgni < 0 || PercentualGlgni > 100)
                throw new Exception("O valor para o percentual de GLGNi deve estar entre 0 e 100.");

            decimal somaGlps = PercentualGlp + PercentualGlgnn + PercentualGlgni;
            // Only for ANP code 210203001, the three percentages must sum to 0 or 100. For
            // example, 60+40+0 passes, 60+30+0 = 90 throws, and all zeros pass.
            if (CodigoAnp == "210203001" &&
                (somaGlps != 0 && somaGlps != 100))
                throw new Exception($"O produto é do tipo GLP (Código ANP = {"210203001"}). Pra itens GLP a soma dos campos 'GLP', 'GLGNn' e 'GLGNi' deve ser igual a 100.");

            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
            {
                // The limit is enforced only when enabled; a value of 1 or less fails, so 2 is the
                // smallest accepted value.
                if (LimiteProdutosMultisaboresHabilitado && LimiteProdutosMultisabores <= 1)
                    throw new Exception("Limite de produtos para o produto multisabores deve ser maior ou igual dois.");
            }

            #endregion

            // Weight and dimensions are required only for products that are both physical and
            // shown on Tray.
            if (ExibirNoTray && ProdutoFisico)
            {
                if (PesoProdutoFisico <= 0)
                    throw new Exception("O peso de produtos físicos deve ser maior que zero");

                if (AlturaProdutoFisico <= 0)
                    throw new Exception("A altura de produtos físicos deve ser maior que zero");

                if (LarguraProdutoFisico <= 0)
                    throw new Exception("A largura de produtos físicos deve ser maior que zero");

                if (ComprimentoProdutoFisico <= 0)
                    throw new Exception("O comprimento de produtos físicos deve ser maior que zero");
            }

            // Valida os preços por plataforma
            if (ExibirNoCatalogo)
                PrecoCatalogo?.Validar();
            // Each channel's price is validated only when that channel is enabled; a null price
            // object is skipped by the null-conditional call rather than rejected.
            if (ExibirNoTray)
                PrecoTray?.Validar();
            if (ExibirNoMenuDigital)
                PrecoMenu?.Validar();
            if (ExibirNoiFood)
                PrecoIfood?.Validar();
        }

        // verifica se há recursão na composição, ou seja, se um produto do tipo composto foi inserido na própria composição
        // esta validação é feita recursivamente em toda a árvore de composição, para que não ocorra duplicidade em nenhum
        // dos níveis da composição
        /// <summary>
        /// Valida se a composição do produto contém algum item do tipo Composta invalido
        /// <para>Somente lança uma exception ao retornar ao primeiro nível, caso alguma recursão tenha sido encontrada</para>
        /// </summary>
        /// <param name="listaProdutos">Lista de produtos validados anteriormente</param>
        /// <param name="stackTrace">Histórico com os id's dos produtos já validados</param>
        private void ValidarComposicaoRecursiva(List<ClsProdutoFull> listaProdutos = null, List<string> stackTrace = null)
        {
            // Products that are not Composto return at once, so their items are never walked.
            if (TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto)
            {
                // The top-level call from Validar passes nulls, so the path list and trace are
                // created once here and shared by every nested call.
                if (listaProdutos == null) listaProdutos = new List<ClsProdutoFull>();
                if (stackTrace == null) stackTrace = new List<string>();

                // adiciona-se o produto na lista
                listaProdutos.Add(this);

                // buscando recursões, ou seja, verificando se o mesmo produto aparece duas ou mais vezes na lista de composição
                if (listaProdutos.Count(it => it.GetId() == this.GetId()) > 1)
                {
                    // registra o produto repetido no histórico da recursão
                    stackTrace.Add($"\n{new string(' ', (listaProdutos.Count - 1) * 2)}- {Descricao}");
                }
                else
                {
                    // Only Composto children are descended into; each child is obtained through
                    // Get with the item's id, and that object's own composition is walked.
                    foreach (var item in Composicao.FindAll(it => it.GetItem().TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto))
                    {
                        // busca a composição do item que pode ou não ter mais composições internas
                        var composicao = Get(item.GetItem().GetId());
                        // Trace for A containing B and B containing A. The top A makes the path
                        // [A], B makes [A,B], and the nested A makes [A,B,A]. A now appears twice,
                        // so "- A" is recorded indented by (3-1)*2 = 4 spaces. Unwinding adds B at
                        // 2 spaces and A at 0.
                        composicao.ValidarComposicaoRecursiva(listaProdutos, stackTrace);

                        // caso encontre um recursão, adiciona o produto atual no historico de recursão
                        // para que ao final da recursão possa ser pintado qual produto da recursão está dando problemas
                        if (stackTrace.Count > 0)
                        {
                            // Stops at the first cycle found, so the remaining sibling items are
                            // not checked once a cycle is recorded.
                            stackTrace.Add($"{new string(' ', (listaProdutos.Count - 1) * 2)}- {Descricao}");
                            break;
                        }
                    }
                }

                // Popping the current node keeps the list equal to the current path. It becomes
                // empty only when the top-level call unwinds, which is the one place the exception
                // is raised.
                listaProdutos.Remove(this);

                // caso o historico da recursão tenha algo, pinta a recursão, fora do for, para passar por todos níveis
                // e pintar até o topo
                if (listaProdutos.Count == 0 && stackTrace.Count > 0)
                    throw new Exception("Recursão não permitida na composição",
                        new Exception("O produto composto não pode fazer parte da própria composição, como segue:\r\n" +
                                      string.Join("\r\n", stackTrace.Apply(it => it.Reverse()))));
            }
        }

        private void SincronizarEstoqueProdutoComposto()
        {
            // Passing null makes the update run through the shared ClsBDPostgreSQL instance
            // instead of a caller's connection.
            SincronizarEstoqueProdutoComposto(null);
        }

        private void SincronizarEstoqueProdutoComposto(NpgsqlConnection pConexao)
        {
            // vendo se há alguma quantidade produzida
            if (GetQtdProduzidaComposicao() != 0.0M)
            {
                // The increment happens inside SQL, and RETURNING gives back the resulting stock.
                // For example, stored 10 plus 5 produced stores 15 and assigns 15 to QtdEstoque; a
                // negative produced quantity lowers stock, and zero skips the update entirely.
                var cmd = new NpgsqlCommand(
@"UPDATE produto SET 
                            qtd_estoque = qtd_estoque + @qtd_produzida 
                        WHERE id_produto = @id_produto
                        RETURNING qtd_estoque;");

                cmd.Parameters.Add("@qtd_produzida", NpgsqlDbType.Numeric).Value = GetQtdProduzidaComposicao();
                cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = GetId();

                if (pConexao == null)
                {
                    QtdEstoque = (decimal)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
                }
                else
                {
                    // Executes on the caller's connection, which must already be open.
                    cmd.Connection = pConexao;
                    QtdEstoque = (decimal)cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base Save: a call made through a ClsProduto-typed
        /// reference binds to the base method, not to this one.
        /// </summary>
        public new void Save()
        {
            Save(null);
        }

        public new void Save(NpgsqlConnection pConexao)
        {
            // Delegates to the four-argument Save with the connection and fixed false, null and
            // false arguments.
            Save(pConexao, false, null, false);
        }
    }
}
