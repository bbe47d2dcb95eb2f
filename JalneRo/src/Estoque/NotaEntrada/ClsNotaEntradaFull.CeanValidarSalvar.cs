/*
 * Validates, inserts and deletes incoming-invoice (nota_entrada) records, and copies product data
 * from the invoice's items back onto registered products. Each of the three Existe… checks looks
 * only at the last item of each product and compares it with the stored product. Each matching
 * Atualizar… method then runs a single UPDATE that joins the vw_nota_entrada_item_sem_duplicidade
 * view by this invoice's id. Save calls Validar first, builds every INSERT parameter, and then,
 * inside one transaction, inserts the header, stores the returned id and saves the child
 * collections. Delete also uses a transaction, removing linked stock entries before the invoice
 * row when configured.
 */
using FenvoVex;
using FenvoVex.Extensions;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Estoque.Entrada;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using Npgsql;
using GarriLor.NFe.EventosNFe;
using GarriLor.NotaFiscal;
using System;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull : ClsNotaEntrada, Relatorios.Fiscal.Sped.ISpedNotaFiscal, ISintegraNotaFiscal, IEventoNFeOwner
    {
        /// <summary>
        /// Groups items by product id and inspects only the last item of each group, so an earlier
        /// item with different values for the same product is ignored. Only the ANP code check
        /// requires IsProdutoCadastrado; the other five fields are compared whenever the item's
        /// value is non-blank or greater than zero. For example, a last item with PercentualGlp 0
        /// never triggers on that field, whatever the product holds. An empty Itens list returns
        /// false.
        /// </summary>
        public bool ExisteProdutosComValoresAnpDiferentes() => Itens.GroupBy(it => it.GetProduto().GetId()).Any(grupo =>
             (grupo.Last().IsProdutoCadastrado && !string.IsNullOrWhiteSpace(grupo.Last().CodigoAnp) && ClsProduto.GetById(grupo.Key).CodigoAnp != grupo.Last().CodigoAnp) ||
             (!string.IsNullOrWhiteSpace(grupo.Last().DescricaoAnp) && ClsProduto.GetById(grupo.Key).DescricaoAnp != grupo.Last().DescricaoAnp) ||
             (grupo.Last().PercentualGlp > 0 && ClsProduto.GetById(grupo.Key).PercentualGlp != grupo.Last().PercentualGlp) ||
             (grupo.Last().PercentualGlgnn > 0 && ClsProduto.GetById(grupo.Key).PercentualGlgnn != grupo.Last().PercentualGlgnn) ||
             (grupo.Last().PercentualGlgni > 0 && ClsProduto.GetById(grupo.Key).PercentualGlgni != grupo.Last().PercentualGlgni) ||
             (grupo.Last().ValorPartidaGlp > 0 && ClsProduto.GetById(grupo.Key).ValorPartidaGlp != grupo.Last().ValorPartidaGlp)
        );

        /// <summary>
        /// A caller may pass the database wrapper to run against; otherwise the shared
        /// ClsBDPostgreSQL instance is used.
        /// </summary>
        public void AtualizarValoresAnpProdutos(IFenvoVexDB database = null)
        {
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            // All six ANP columns are copied together from the view row, including null or zero
            // values. IS DISTINCT FROM treats NULL as a comparable value, so a null product field
            // against a non-null item field counts as different, while two nulls do not. Products
            // whose six values already match are not touched.
            var cmdUpdateAnpProdutos = new NpgsqlCommand(@"
                UPDATE 
                    produto 
                SET 
                    codigo_anp = nota_entrada_item.codigo_anp,
                    descricao_anp = nota_entrada_item.descricao_anp,
                    percentual_glp = nota_entrada_item.percentual_glp,
                    percentual_glgnn = nota_entrada_item.percentual_glgnn,
                    percentual_glgni = nota_entrada_item.percentual_glgni,
                    valor_partida_glp = nota_entrada_item.valor_partida_glp
                FROM 
                    vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
                WHERE 
                    nota_entrada_item.id_nota_entrada = @id_nota_entrada AND 
                    nota_entrada_item.id_produto = produto.id_produto AND 
                    (
                        produto.codigo_anp IS DISTINCT FROM nota_entrada_item.codigo_anp OR
                        produto.descricao_anp IS DISTINCT FROM nota_entrada_item.descricao_anp OR
                        produto.percentual_glp IS DISTINCT FROM nota_entrada_item.percentual_glp OR
                        produto.percentual_glgnn IS DISTINCT FROM nota_entrada_item.percentual_glgnn OR
                        produto.percentual_glgni IS DISTINCT FROM nota_entrada_item.percentual_glgni OR
                        produto.valor_partida_glp IS DISTINCT FROM nota_entrada_item.valor_partida_glp
                    );
            ");

            // GetId() returns the id stored by SetId, which Save sets from the INSERT's RETURNING
            // value. Before a successful Save, this id is whatever SetId last received.
            cmdUpdateAnpProdutos.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            database.ExecutaQuery(cmdUpdateAnpProdutos);
        }

        /// <summary>
        /// Requires a registered product and a non-blank CEAN on the last item. The stored CEAN is
        /// then compared with CEANACadastrar, not with the item's CEAN field.
        /// </summary>
        public bool ExisteProdutosComCEANDiferente() => Itens.GroupBy(it => it.GetProduto().GetId())
                                                             .Any(grupo => grupo.Last().IsProdutoCadastrado && !string.IsNullOrWhiteSpace(grupo.Last().CEAN) && ClsProduto.GetById(grupo.Key).CEAN != grupo.Last().CEANACadastrar);

        public void AtualizarCEANProdutos(IFenvoVexDB database = null)
        {
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            // The value written depends on qtd_produto. With qtd_produto 1, the item's cean is
            // written; with any other value, cean_trib is written. For example, an item with
            // qtd_produto 6, cean "A" and cean_trib "B", against a product whose cean is null,
            // passes the filter because null IS DISTINCT FROM "A", and the product receives "B".
            // Rows whose item cean is null are skipped entirely.
            var cmdUpdateCEANProdutos = new NpgsqlCommand(@"
                UPDATE 
                    produto 
                SET 
                    cean = CASE WHEN nota_entrada_item.qtd_produto = 1 THEN nota_entrada_item.cean ELSE nota_entrada_item.cean_trib END 
                FROM 
                    vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
                WHERE 
                    nota_entrada_item.id_nota_entrada = @id_nota_entrada AND 
                    nota_entrada_item.cean IS NOT NULL AND 
                    nota_entrada_item.id_produto = produto.id_produto AND 
                    produto.cean IS DISTINCT FROM nota_entrada_item.cean;
            ");

            // The id is bound as Bigint to match the id_nota_entrada filter in the view.
            cmdUpdateCEANProdutos.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            database.ExecutaQuery(cmdUpdateCEANProdutos);
        }

        /// <summary>
        /// Same last-item-per-product rule as the CEAN check, comparing the stored CEANTrib with
        /// the item's CEANTrib directly.
        /// </summary>
        public bool ExisteProdutosComCEANTribDiferente() => Itens.GroupBy(it => it.GetProduto().GetId())
            .Any(grupo => grupo.Last().IsProdutoCadastrado &&
                                        !string.IsNullOrWhiteSpace(grupo.Last().CEANTrib) &&
                                            ClsProduto.GetById(grupo.Key).CEANTrib != grupo.Last().CEANTrib);

        public void AtualizarCEANTribProdutos(IFenvoVexDB database = null)
        {
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            // Items with a null cean_trib are excluded, so a missing value on the invoice never
            // clears the product's existing cean_trib.
            var cmdUpdateCEANTribProdutos = new NpgsqlCommand(@"
                UPDATE 
                    produto 
                SET 
                    cean_trib = nota_entrada_item.cean_trib
                FROM 
                    vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
                WHERE 
                    nota_entrada_item.id_nota_entrada = @id_nota_entrada AND 
                    nota_entrada_item.cean_trib IS NOT NULL AND 
                    nota_entrada_item.id_produto = produto.id_produto AND 
                    produto.cean_trib IS DISTINCT FROM nota_entrada_item.cean_trib;
            ");

            // Runs through the supplied wrapper, or the shared instance when none was passed.
            cmdUpdateCEANTribProdutos.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            database.ExecutaQuery(cmdUpdateCEANTribProdutos);
        }

        /// <summary>
        /// BeginWork is called outside the try block, so a failure while starting the transaction
        /// does not reach the RollBack below.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                // Stock entries are removed only when automatic entry generation is enabled. They
                // are deleted before the invoice row and inside the same transaction, so a failure
                // in either step undoes both.
                if (ClsConfigNotaEntrada.GetInstancia().GerarEntradaAutomaticamente)
                {
                    // Lists the entries that ClsEntrada.Get returns for this invoice's id. Each
                    // one is then loaded in full and deleted through its own Delete method.
                    var LstEntradas = ClsEntrada.Get(0, GetId(), null);
                    LstEntradas.ForEach(it => ClsEntradaFull.Get(it, null).Delete());
                }

                // Only the nota_entrada row is deleted here by id.
                NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM nota_entrada WHERE id_nota_entrada = @id_nota_entrada;");
                cmd.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                // Rolls back both the entry deletions and the invoice deletion, then rethrows the
                // original exception to the caller.
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Runs before any parameter is built or any transaction is opened, so invalid data throws
        /// without touching the database.
        /// </summary>
        private void Validar()
        {
            // The fiscal document's own validation runs first, so its errors take precedence over
            // the checks below.
            GetNotaFiscal().Validar();
            
            // Fails if two items share an OrdemSeq. For example, sequences 1, 2, 2 give 3 items
            // but only 2 groups, so this throws. An empty item list passes.
            if (Itens.Count != Itens.GroupBy(it => it.OrdemSeq).ToList().Count) throw new Exception("Ordem sequencial dos itens inválida");
            if (Emitente == null) throw new Exception("Fornecedor não informado.");
            // An id of 0 means the supplier exists on the object but has not been persisted.
            if (Emitente.GetId() == 0) throw new Exception("Fornecedor não cadastrado.");
            if (Transportadora != null && Transportadora.GetId() == 0) throw new Exception("Transportadora não cadastrada.");
            // The access key is optional. When present, only its length is checked, and it must be
            // exactly 44 characters.
            if (ChaveAcesso.NotIsNullOrWhiteSpace() && ChaveAcesso.Length != 44) throw new Exception("Chave de Acesso Inválida. Quando informada, deve conter 44 digitos.");
        }

        private void ValidarNotaFinalizada()
        {
            // The message names the OrdemSeq of the first item whose product is not registered.
            if (!Finalizada) throw new ExcProdutoNaoCadastrado("Nota Fiscal não está finalizada.\nProduto do item " + Itens.First(it => !it.IsProdutoCadastrado).OrdemSeq + " não cadastrado.");
        }

        public bool TemDevolucaoFornecedor()
        {
            // COUNT always returns a row, so the comparison yields a non-null boolean that the
            // cast below can unbox. Return items are matched to this invoice through the
            // id_nota_entrada_item join.
            var cmdDevolucaoFornecedor = new NpgsqlCommand(@"
                    SELECT COUNT(id_devolucao_fornecedor_item) > 0
                    FROM devolucao_fornecedor_item
	                    INNER JOIN nota_entrada_item using (id_nota_entrada_item)
                    WHERE id_nota_entrada = @id_nota_entrada;");
            cmdDevolucaoFornecedor.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            bool RetornoDevFornecedor = (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmdDevolucaoFornecedor);

            return RetornoDevFornecedor;
        }

        /// <summary>
        /// After a successful Save, the object carries the new id. After a failed Save, its id is
        /// 0.
        /// </summary>
        public void Save()
        {
            Validar();
            // RETURNING gives the generated id_nota_entrada as the scalar result that
            // ExecutaQueryScalar reads below.
            String strCommand = @"INSERT INTO nota_entrada(
                    id_transportadora, 
                    id_fornecedor, 
                    numero, 
                    serie, 
                    data_emissao, 
                    data_saida, 
                    placa_veiculo, 
                    rntc_veiculo, 
                    uf_placa_veiculo, 
                    fatura_numero, 
                    info_adic_contribuinte, 
                    info_adic_fisco, 
                    forma_pagamento, 
                    modalidade_frete, 
                    aplicacao_material, 
                    valor_original_cobranca, 
                    valor_desconto_cobranca, 
                    valor_liquido_cobranca, 
                    valor_bc_icms, 
                    valor_icms, 
                    valor_bc_icms_st, 
                    valor_icms_st, 
                    valor_produtos, 
                    valor_desconto, 
                    valor_ipi, 
                    valor_pis, 
                    valor_cofins, 
                    valor_total, 
                    valor_bc_issqn, 
                    valor_issqn, 
                    xml_nfe, 
                    chave_acesso_nfe,
                    modelo,
                    natureza_operacao,
                    valor_frete, 
                    valor_seguro, 
                    valor_outras_despesas,
                    gerado_da_compra_ou_entrada,
                    id_entrada,
                    data_hora,
                    log_importacao,
                    valor_diferencial_aliquota_icms, 
                    incidencia_tributaria,
                    finalizada) 
                VALUES(
                    @id_transportadora, 
                    @id_fornecedor, 
                    @numero, 
                    @serie, 
                    @data_emissao, 
                    @data_saida, 
                    @placa_veiculo, 
                    @rntc_veiculo, 
                    @uf_placa_veiculo, 
                    @fatura_numero, 
                    @info_adic_contribuinte, 
                    @info_adic_fisco, 
                    @forma_pagamento, 
                    @modalidade_frete, 
                    @aplicacao_material, 
                    @valor_original_cobranca, 
                    @valor_desconto_cobranca, 
                    @valor_liquido_cobranca, 
                    @valor_bc_icms, 
                    @valor_icms, 
                    @valor_bc_icms_st, 
                    @valor_icms_st, 
                    @valor_produtos, 
                    @valor_desconto, 
                    @valor_ipi, 
                    @valor_pis, 
                    @valor_cofins, 
                    @valor_total, 
                    @valor_bc_issqn, 
                    @valor_issqn, 
                    @xml_nfe, 
                    @chave_acesso_nfe,
                    @modelo,
                    @natureza_operacao,
                    @valor_frete, 
                    @valor_seguro, 
                    @valor_outras_despesas,
                    @gerado_da_compra_ou_entrada,
                    @id_entrada,
                    @data_hora,
                    @log_importacao,
                    @valor_diferencial_aliquota_icms, 
                    @incidencia_tributaria,
                    @finalizada) 
                RETURNING id_nota_entrada;";
            NpgsqlCommand cmd = new NpgsqlCommand(strCommand);

            // TRANSPORTE
            cmd.Parameters.Add("@modalidade_frete", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)Transporte.ModalidadeFrete;
            // Each placeholder in the INSERT must have a parameter. Blank or absent transport
            // values are therefore still added, just without a Value. When TemFrete is false, all
            // four transport parameters are added this way, regardless of what Transporte holds.
            if (TemFrete)
            {
                if (Transporte.Transportadora == null) cmd.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint); else cmd.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Transporte.Transportadora.GetId();
                // Whitespace-only plate, RNTC or state values are treated the same as null.
                if (Transporte.PlacaVeiculo == null || Transporte.PlacaVeiculo.Trim().Length == 0) cmd.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text); else cmd.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = Transporte.PlacaVeiculo;
                if (Transporte.RNTC == null || Transporte.RNTC.Trim().Length == 0) cmd.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text); else cmd.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = Transporte.RNTC;
                if (Transporte.SiglaEstado == null || Transporte.SiglaEstado.Trim().Length == 0) cmd.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text); else cmd.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = Transporte.SiglaEstado;
            }
            else
            {
                cmd.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint);
                cmd.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
                cmd.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
                cmd.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
            }

            // INICIO 
            cmd.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Emitente.GetId();
            cmd.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorDiferencialAliquota;
            // A number of zero or less gets a parameter without a Value instead of being stored as
            // a number.
            if (Numero > 0) cmd.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer).Value = Numero; else cmd.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer);
            cmd.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = Serie;
            cmd.Parameters.Add("@data_emissao", NpgsqlTypes.NpgsqlDbType.Date).Value = DataEmissao;
            // The exit date is bound only when TemDataSaida is set; otherwise its parameter has no
            // Value.
            if (TemDataSaida) cmd.Parameters.Add("@data_saida", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DataSaida; else cmd.Parameters.Add("@data_saida", NpgsqlTypes.NpgsqlDbType.Timestamp);
            // COBRANCA
            if (Cobranca == null)
            {
                cmd.Parameters.Add("@fatura_numero", NpgsqlTypes.NpgsqlDbType.Text);
                cmd.Parameters.Add("@valor_original_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
                cmd.Parameters.Add("@valor_desconto_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
                cmd.Parameters.Add("@valor_liquido_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
            }
            else
            {
                cmd.Parameters.Add("@fatura_numero", NpgsqlTypes.NpgsqlDbType.Text).Value = Cobranca.NumeroFatura;
                cmd.Parameters.Add("@valor_original_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Cobranca.ValorOriginal;
                cmd.Parameters.Add("@valor_desconto_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Cobranca.ValorDesconto;
                cmd.Parameters.Add("@valor_liquido_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = Cobranca.ValorLiquido;
            }
            // Whitespace-only text counts as absent, and stored text is trimmed.
            if (InformacoesAdicionais == null || InformacoesAdicionais.Trim().Length == 0) cmd.Parameters.Add("@info_adic_contribuinte", NpgsqlTypes.NpgsqlDbType.Text); else cmd.Parameters.Add("@info_adic_contribuinte", NpgsqlTypes.NpgsqlDbType.Text).Value = InformacoesAdicionais.Trim();
            if (string.IsNullOrWhiteSpace(InformacoesAdicionaisFisco)) cmd.Parameters.Add("@info_adic_fisco", NpgsqlTypes.NpgsqlDbType.Text); else cmd.Parameters.Add("@info_adic_fisco", NpgsqlTypes.NpgsqlDbType.Text).Value = InformacoesAdicionaisFisco.Trim();
            // Stores the payment form's Codigo, not the object itself.
            if (FormaPagamento == null) cmd.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Integer); else cmd.Parameters.Add("@forma_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = FormaPagamento.Codigo;


            // AplicacaoMaterial is stored as the text of its ToString, not as a number.
            cmd.Parameters.Add("@aplicacao_material", NpgsqlTypes.NpgsqlDbType.Text).Value = AplicacaoMaterial.ToString();
            cmd.Parameters.Add("@valor_bc_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorBCICMS;
            cmd.Parameters.Add("@valor_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorICMS;
            cmd.Parameters.Add("@valor_bc_icms_st", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorBCICMSST;
            cmd.Parameters.Add("@valor_icms_st", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorICMSST;
            cmd.Parameters.Add("@valor_produtos", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorProdutos;
            cmd.Parameters.Add("@valor_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorDesconto;
            cmd.Parameters.Add("@valor_ipi", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorIPI;
            cmd.Parameters.Add("@valor_pis", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorPIS;
            cmd.Parameters.Add("@valor_cofins", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorCOFINS;
            cmd.Parameters.Add("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorTotal;
            cmd.Parameters.Add("@valor_bc_issqn", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorBCISSQN;
            cmd.Parameters.Add("@valor_issqn", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorISSQN;
            // The raw NF-e XML held in _xmlNFe is bound with the Xml type.
            cmd.Parameters.Add("@xml_nfe", NpgsqlTypes.NpgsqlDbType.Xml).Value = _xmlNFe;

            if (ChaveAcesso.NotIsNullOrWhiteSpace()) cmd.Parameters.Add("@chave_acesso_nfe", NpgsqlTypes.NpgsqlDbType.Text).Value = ChaveAcesso; else cmd.Parameters.Add("@chave_acesso_nfe", NpgsqlTypes.NpgsqlDbType.Text);
            // Any model other than NaoInformado is stored as its enum integer padded to two
            // digits. For example, a value of 1 is stored as "01".
            if (Modelo != EnumModeloNF.NaoInformado) cmd.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)Modelo).ToString("00"); else cmd.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text);
            if (NaturezaOperacao.NotIsNullOrWhiteSpace()) cmd.Parameters.Add("@natureza_operacao", NpgsqlTypes.NpgsqlDbType.Text).Value = NaturezaOperacao.Trim(); else cmd.Parameters.Add("@natureza_operacao", NpgsqlTypes.NpgsqlDbType.Text);

            cmd.Parameters.Add("@valor_frete", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorFrete;
            cmd.Parameters.Add("@valor_seguro", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorSeguro;
            cmd.Parameters.Add("@valor_outras_despesas", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorOutrasDespesas;

            // The source decides the flag. Avulso adds the parameter without a value, Compra sets
            // true and Entrada sets false. Any other value throws before the transaction opens.
            switch (_fonte)
            {
                case EnumNotaEntradaFonte.Avulso:
                    cmd.Parameters.Add("@gerado_da_compra_ou_entrada", NpgsqlTypes.NpgsqlDbType.Boolean);
                    break;
                case EnumNotaEntradaFonte.Compra:
                    cmd.Parameters.Add("@gerado_da_compra_ou_entrada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = true;
                    break;
                case EnumNotaEntradaFonte.Entrada:
                    cmd.Parameters.Add("@gerado_da_compra_ou_entrada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = false;
                    break;
                default:
                    throw new Exception("Fonte da nota de entrada não identificada.");
            }

            // A linked automatic entry id is stored only when it is positive.
            if (_idEntradaAutomatica > 0) cmd.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _idEntradaAutomatica; else cmd.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint);
            cmd.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = Data;
            if (String.IsNullOrWhiteSpace(LogImportacao)) cmd.Parameters.Add("@log_importacao", NpgsqlTypes.NpgsqlDbType.Text); else cmd.Parameters.Add("@log_importacao", NpgsqlTypes.NpgsqlDbType.Text).Value = LogImportacao;
            // The tax incidence comes from the fiscal document, the same object that Validar
            // checked.
            cmd.Parameters.Add("@incidencia_tributaria", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)GetNotaFiscal().IncidenciaTributaria;
            cmd.Parameters.Add("@finalizada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Finalizada;
            // All parameters are built before BeginWork, so errors raised while building them need
            // no rollback.
            ClsBDPostgreSQL d = ClsBDPostgreSQL.GetInstancia();
            d.BeginWork();
            try
            {
                // The id is stored on the object before the child collections are saved. Those
                // saves run in the same transaction, so a failure in any of them also undoes the
                // header insert.
                SetId((long)d.ExecutaQueryScalar(cmd));


                // Duplicates are saved only when billing exists, and volumes only when transport
                // exists.
                if (Cobranca != null)
                {
                    foreach (Cobranca.ClsNotaEntradaCobrancaDuplicata it in Cobranca.Duplicatas) it.Save();
                }
                if (Transporte != null)
                {
                    foreach (Transporte.ClsNotaEntradaTransporteVolume it in Transporte.Volumes) it.Save();
                }
                // Items, contributor notes and referenced processes are saved unconditionally, in
                // this order.
                foreach (ClsNotaEntradaItem it in Itens) it.Save();

                foreach (ObsContribuinte.ClsNotaEntradaObsContribuinte it in ObservacoesContribuinte) it.Save();
                foreach (ProcessoReferenciado.ClsNotaEntradaProcessoReferenciado it in ProcessosReferenciados) it.Save();

                // An entry is generated only when none is linked yet, configuration enables
                // automatic generation, and the invoice is finalized. It runs before the commit,
                // so a failure there rolls back the whole invoice.
                if (GetIdEntradaAutomatica() == 0 && ClsConfigNotaEntrada.GetInstancia().GerarEntradaAutomaticamente && Finalizada) GerarEntrada(true);
                    
                d.CommitWork();
            }
            catch
            {
                d.RollBack();
                // Resets the id after rollback, so the object does not keep an id for a row that
                // was never committed.
                SetId(0);
                throw;
            }
        }
    }
}
