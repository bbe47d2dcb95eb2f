/*
 * Gives every module screen and report a fixed integer code. The codes are grouped by the leading
 * digit of the four-digit mask described below: 1 administrative, 2 registrations, 3 commercial, 4
 * stock, 5 financial, 6 reports. Each member carries a DescriptionAttribute with its display
 * label. Most members also carry a ClsAcessoRapido attribute holding a form or report type, and
 * attribute data can only be reached by reflection on the member's field. An enum member is just
 * its int, so any code that keeps or compares these codes depends on the number, not on the name
 * or declaration order. No two members here share a value.
 */
using DaldeVio.Financeiro.Movimentacao;

namespace JalneRo.Administrativo.Usuario
{
    /// <summary>
    /// Enumeração que armazena os módulos do sistema
    /// </summary>
    public enum EnumModulo
    {
        /*********************************************
         * Máscaras
         * abcd
         * a - Area de cadastros, setando o número 1
         * b - Tela, setando como 001 até X, 002 se tiver mais telas, 003...
         * */

        //Administrativo
        [System.ComponentModel.Description("Usuários"), ClsAcessoRapido(typeof(FrmUsuario))]
        adm_usuarios = 1001,
        /// <summary>
        /// Worked mask example: 1002 splits into area digit 1 and screen 002, the second
        /// administrative screen. The area comes only from the value's first digit. The group
        /// comment above a member and its name prefix mean nothing to the compiler.
        /// </summary>
        [System.ComponentModel.Description("NortaNia"), ClsAcessoRapido(typeof(Administrativo.DaldeTra.FrmDaldeTra))]
        adm_nortania = 1002,
        [System.ComponentModel.Description("Dados da Empresa"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.DadosEmpresa.FrmDadosEmpresa))]
        adm_dados_empresa = 1003,
        /// <summary>
        /// Value 1 lies outside the four-digit mask. Splitting off the area by integer division
        /// gives 1 / 1000 = 0 here, against 1001 / 1000 = 1 for adm_usuarios. The mask slot 1004 is
        /// not given to any member. This member has no ClsAcessoRapido, so a reflective lookup for
        /// its form type finds nothing.
        /// </summary>
        [System.ComponentModel.Description("Conta Bancária")]
        adm_conta_bancaria = 1,
        /// <summary>
        /// The label text ends with this member's own number, 1005. The label is a plain literal,
        /// so changing the value leaves the label showing the old code.
        /// </summary>
        [System.ComponentModel.Description("Configurações do Produto - 1005"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigProduto.FrmConfigProduto))]
        adm_produto = 1005,
        [System.ComponentModel.Description("Produto - Config. por NCM"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigNcm.FrmConfigNcm))]
        adm_produto_config_ncm = 1006,
        [System.ComponentModel.Description("Cliente"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigCliente.FrmConfigCliente))]
        adm_cliente = 1007,
        [System.ComponentModel.Description("Configurações da Negociação"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigNegociacao.FrmConfigNegociacao))]               
        adm_negociacao = 1008,
        [System.ComponentModel.Description("Ordem de Serviço"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigOS.FrmConfigOS))]                
        adm_os = 1009, 
        [System.ComponentModel.Description("Financeiro"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigFinanceiro.FrmConfigFinanceiro))]                
        adm_financeiro = 1010,
        /// <summary>
        /// Like adm_conta_bancaria, this member uses a short code (2) and has no form type. Its
        /// label "Boleto" is the same text as financiero_boleto (5001), so a lookup from label back
        /// to member cannot tell the two apart. Go from the value instead.
        /// </summary>
        [System.ComponentModel.Description("Boleto")]
        adm_boleto = 2,
        /// <summary>
        /// 1011 is declared after adm_boleto (2). The compiler gives each member only the value
        /// written beside it, so mixing short codes into the 10xx run changes no other member's
        /// number.
        /// </summary>
        [System.ComponentModel.Description("Fiscal"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigFiscal.FrmConfigFiscal))]                
        adm_fiscal = 1011,
        [System.ComponentModel.Description("NF-e"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigNFe.FrmConfigNFe))]                
        adm_nfe = 1012,
        /// <summary>
        /// This is short code 3, yet unlike 1 and 2 it does carry a form type, taken from the
        /// GarriLor namespace. The mask slot 1013, between adm_nfe (1012) and adm_nota_fiscal
        /// (1014), is not assigned to any member.
        /// </summary>
        [System.ComponentModel.Description("Informações Comp."), ClsAcessoRapido(typeof(GarriLor.InformacaoComplementar.FrmInformacaoComplementarConfig))]                
        adm_informacoes_comp = 3,
        /// <summary>
        /// The label "Nota Fiscal" also appears on estoque_nota_fiscal (4003), which names a
        /// different form type. The two members are told apart only by value.
        /// </summary>
        [System.ComponentModel.Description("Nota Fiscal"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigNotaEntrada.FrmConfigNotaEntrada))]                
        adm_nota_fiscal = 1014,
        [System.ComponentModel.Description("Venda"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigRelatorio.Venda.FrmConfigRelVenda))]                
        adm_venda = 1015,
        /// <summary>
        /// This member shares the label "Etiquetas" with estoque_etiquetas (4013), but the attached
        /// types differ. This one names the search form and the stock one names the
        /// print-confirmation form, so one label is linked to two different types depending on the
        /// member.
        /// </summary>
        [System.ComponentModel.Description("Etiquetas"), ClsAcessoRapido(typeof(Etiqueta.FrmEtiquetaBusca))]                
        adm_etiquetas = 1016,
        [System.ComponentModel.Description("Formas Pagamento"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigFormaPagamento.FrmConfigFormaPagamento))]                
        adm_formas_pagamento = 1017,
        [System.ComponentModel.Description("Mensagem Promocional"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigMensagemPromocional.FrmConfigMensagemPromocional))]                
        adm_mensagem_promocional = 1018,
        /// <summary>
        /// The label "Compra" is also used by estoque_compra (4001), which names a form in the
        /// Estoque namespace instead of Parametrizacoes.
        /// </summary>
        [System.ComponentModel.Description("Compra"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigCompra.FrmConfigCompra))]                                
        adm_compra = 1019,        
        [System.ComponentModel.Description("Log de Autenticações"), ClsAcessoRapido(typeof(Administrativo.Usuario.Perfil.FrmLogAutenticacao))]                                
        adm_log_autenticacao = 1020,
        /// <summary>
        /// Numbering jumps from 1020 to 1022, and 1021 is not assigned. The form type lives under
        /// Financeiro.Adm although the member is in area 1. The namespace of the attached type and
        /// the area digit are independent of each other.
        /// </summary>
        [System.ComponentModel.Description("Contas Automáticas"), ClsAcessoRapido(typeof(Financeiro.Adm.FrmFinanceiroAdm))]                                
        adm_contas_automaticas = 1022,
        [System.ComponentModel.Description("Contas Automáticas por Origem"), ClsAcessoRapido(typeof(DaldeVio.PlanoDeContasOrigem.FrmPlanoDeContasOrigem))]                                
        adm_contas_automaticas_origem = 1023,
        [System.ComponentModel.Description("Configurações Gerais"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigGeral.FrmConfigGeral))]                                
        adm_config_geral = 1024,
        [System.ComponentModel.Description("Calendário"), ClsAcessoRapido(typeof(Calendar.FrmCalendar))]                                
        adm_calendario = 1025,
        [System.ComponentModel.Description("Licença do Sistema"), ClsAcessoRapido(typeof(Administrativo.Licenca.FrmLicenca))]                                
        adm_licencas = 1026,
        [System.ComponentModel.Description("Configurações de Desconto Condicional"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigDescontoCondicional.FrmConfigDescontoCondicional))]                                
        adm_config_desconto_condicional = 1027,
        [System.ComponentModel.Description("Registro de Atividades"), ClsAcessoRapido(typeof(Administrativo.Audit.FrmAudit))]                                
        adm_registro_de_atividades = 1028,
        [System.ComponentModel.Description("Configurações de Contas de Clientes"), ClsAcessoRapido(typeof(Administrativo.Atendimento.ConfigComanda.FrmConfigComandas))]                                
        adm_config_comandas = 1029,
        [System.ComponentModel.Description("Configurações de Pontos de Impressão"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressao))]                                
        adm_pontos_impressao = 1030,
        [System.ComponentModel.Description("Configurações de Mesas"), ClsAcessoRapido(typeof(Administrativo.Atendimento.ConfigMesa.FrmConfigMesa))]                                
        adm_config_mesas = 1031,
        [System.ComponentModel.Description("Configurações de Moedas"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigMoeda.FrmConfigMoeda))]                                
        adm_config_moedas = 1032,
        [System.ComponentModel.Description("Configurações de Taxas de Serviço"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico.FrmConfigTaxaServico))]                                
        adm_config_taxa_servico = 1033,
        [System.ComponentModel.Description("Configurações de Taxas de Delivery"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery.FrmConfigTaxaDelivery))]                                
        adm_config_taxa_delivery = 1034,
        [System.ComponentModel.Description("Configurações Tray"), ClsAcessoRapido(typeof(Administrativo.Atendimento.ConfigIntegracoes.FrmConfigTray))]                                
        adm_config_tray = 1035,
        /// <summary>
        /// This is the first of six members that all name Padroes.Importador.FrmImportadorExcel:
        /// 1036, 1037, 1038, 1041, 1047 and 1048. Because the type is the same, the type alone
        /// cannot say which import is meant. Only the member value separates products, clients,
        /// client financials, the fiscal updater, suppliers and payables. The cadastro_ prefix does
        /// not move the member out of area 1, because the value's first digit decides the area.
        /// </summary>
        [System.ComponentModel.Description("Importador de Produtos"), ClsAcessoRapido(typeof(Padroes.Importador.FrmImportadorExcel))]                                
        cadastro_importador_produto = 1036,
        [System.ComponentModel.Description("Importador de Clientes"), ClsAcessoRapido(typeof(Padroes.Importador.FrmImportadorExcel))]                                
        cadastro_importador_cliente = 1037,
        [System.ComponentModel.Description("Importador do Financeiro de Clientes"), ClsAcessoRapido(typeof(Padroes.Importador.FrmImportadorExcel))]                                
        cadastro_importador_financeiro_cliente= 1038,
        [System.ComponentModel.Description("Configurações do Pix"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigPix.FrmConfigPix))]                                
        adm_config_pix = 1039,
        [System.ComponentModel.Description("Verificação de NCM"), ClsAcessoRapido(typeof(Cadastros.Produto.VerificacaoNcm.FrmVerificacaoNcm))]                                
        cadastro_produto_virificacao_ncm = 1040,
        /// <summary>
        /// 1041 is another member in the importer group: it reuses the same FrmImportadorExcel type
        /// as 1036-1038, 1047 and 1048. Like 1040 above it, it has a cadastro_ prefix but an area-1
        /// value.
        /// </summary>
        [System.ComponentModel.Description("Produtos - Atualizador Fiscal"), ClsAcessoRapido(typeof(Padroes.Importador.FrmImportadorExcel))]                                
        cadastro_importador_produto_fiscal = 1041,
        [System.ComponentModel.Description("Pagamento Integrado"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigPagamentoIntegrado.FrmConfigPagamentoIntegrado))]
        adm_config_pagamento_integrado = 1042,
        [System.ComponentModel.Description("Configurações iFood"), ClsAcessoRapido(typeof(Administrativo.Atendimento.ConfigIntegracoes.FrmConfigIFood))]        
        adm_config_ifood = 1043,
        [System.ComponentModel.Description("Catálogo Online"), ClsAcessoRapido(typeof(Administrativo.Atendimento.ConfigCatalogo.FrmConfigCatalogoOnline))]
        adm_config_catalogo_online = 1044,
        [System.ComponentModel.Description("Ordem de Pagamento"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigOrdemPagamento.FrmConfigOrdemPagamento))]
        adm_config_ordem_pagamento = 1045,
        [System.ComponentModel.Description("Link Móvel"), ClsAcessoRapido(typeof(GarnoRio.FrmRegistrarGarnoRio))]
        adm_config_registrar_garnorio = 1046,
        [System.ComponentModel.Description("Importador de Fornecedores"), ClsAcessoRapido(typeof(Padroes.Importador.FrmImportadorExcel))]
        cadastro_importador_fornecedores = 1047,
        [System.ComponentModel.Description("Importador do Financeiro de Fornecedor"), ClsAcessoRapido(typeof(Padroes.Importador.FrmImportadorExcel))]
        cadastro_importador_contas_pagar= 1048,
        [System.ComponentModel.Description("Menu Digital"), ClsAcessoRapido(typeof(Administrativo.Atendimento.ConfigCatalogo.FrmConfigMenuDigital))]                                
        adm_config_menu_digital = 1049,
        [System.ComponentModel.Description("Pagamento online"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigContaDigital.FrmConfigContaDigital))]
        adm_config_conta_digital = 1050,
        [System.ComponentModel.Description("Pesagem Automática (Beta)"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigPesagemAutomatica.FrmConfigPesagemAutomatica))]
        adm_config_pesagem_automatica = 1051,
        [System.ComponentModel.Description("Consulta Preço"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigBuscaPreco.FrmConfigBuscaPreco))]
        adm_config_busca_preco = 1052,
        [System.ComponentModel.Description("Configuração de NFS-e"), ClsAcessoRapido(typeof(GarvoTro.Config.FrmConfigNFSe))]
        adm_nfse = 1053,
        [System.ComponentModel.Description("Conecta Entregador"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigConectaEntregador.FrmConfigConectaEntregador))]                                
        adm_config_conecta_entregador = 1054,
        /// <summary>
        /// This member and adm_config_lojas_online (1056) carry only a Description. Code that reads
        /// ClsAcessoRapido from either of them gets no type, so any use of that attribute has to
        /// allow for its absence.
        /// </summary>
        [System.ComponentModel.Description("Renovar Licença")]
        adm_renovar_licenca = 1055,
        [System.ComponentModel.Description("Lojas Online")]
        adm_config_lojas_online = 1056,
        /// <summary>
        /// This is the last administrative code. 1057 is the highest 1xxx value here, so the next
        /// free value in the mask sequence is 1058.
        /// </summary>
        [System.ComponentModel.Description("Gestor Fiscal"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigTributone.FrmConfigTributone))]                                
        adm_config_tributone = 1057,

        //Cadastros
        [System.ComponentModel.Description("Cadastro do Cliente"), ClsAcessoRapido(typeof(Cadastros.Cliente.FrmCliente))]
        cadastro_cliente = 2001,
        /// <summary>
        /// In area 2, 2002 is screen 002 of the registrations block that cadastro_cliente starts at
        /// 2001. Several registration forms come from other namespaces: GarvoTro, GarriLor, TEF and
        /// Administrativo.Parametrizacoes. The form's location does not follow the area.
        /// </summary>
        [System.ComponentModel.Description("Cadastro do Cliente - Cartão Fidelidade"), ClsAcessoRapido(typeof(Cadastros.CartaoFidelidade.FrmCartaoFidelidade))]
        cadastro_cliente_cartao_fidelidade = 2002,
        [System.ComponentModel.Description("Cadastro do Cliente - Profissão"), ClsAcessoRapido(typeof(Cadastros.Profissao.FrmProfissao))]
        cadastro_cliente_profissao= 2003,
        [System.ComponentModel.Description("Cadastro do Cliente - Ramo de Atividade"), ClsAcessoRapido(typeof(Cadastros.RamoAtividade.FrmRamoAtividade))]
        cadastro_cliente_ramo_atividade = 2004,
        [System.ComponentModel.Description("Cadastro do Produto"), ClsAcessoRapido(typeof(Cadastros.Produto.FrmProduto))]
        cadastro_produto = 2005,
        [System.ComponentModel.Description("Tabela Preço"), ClsAcessoRapido(typeof(Cadastros.Produto.TabelaPreco.FrmTabelaPreco))]
        cadastro_tabela_preco = 2006,
        [System.ComponentModel.Description("Cadastro do Produto - Grupo/Subgrupo"), ClsAcessoRapido(typeof(Cadastros.Produto.GrupoSubGrupo.FrmGrupoSubGrupo))]
        cadastro_produto_gruposubgrupo = 2007,
        [System.ComponentModel.Description("Cadastro do Produto - Unidade"), ClsAcessoRapido(typeof(Cadastros.Produto.Unidade.FrmUnidade))]
        cadastro_produto_unidade = 2008,
        [System.ComponentModel.Description("Cadastro do Produto - Variações"), ClsAcessoRapido(typeof(Cadastros.Produto.DescricaoVariacao.FrmDescricaoVariacao))]
        cadastro_produto_variacoes = 2009,
        [System.ComponentModel.Description("Cadastro do Produto - Produtos de Fornecedor"), ClsAcessoRapido(typeof(Cadastros.ProdutoFornecedor.FrmProdutoFornecedor))]
        cadastro_produto_produtos_de_fornecedor = 2010,
        [System.ComponentModel.Description("Cadastro do Produto - Departamento"), ClsAcessoRapido(typeof(Cadastros.Produto.Departamento.FrmDepartamento))]
        cadastro_produto_departamento = 2011,
        [System.ComponentModel.Description("Cadastro do Produto - Informações Nutricionais"), ClsAcessoRapido(typeof(Cadastros.Produto.InformacoesNutricionais.FrmInformacoesNutricionais))]
        cadastro_produto_informacoes_nutricionais = 2012,
        [System.ComponentModel.Description("Cadastro do Produto - Tara"), ClsAcessoRapido(typeof(Cadastros.Produto.Tara.FrmTara))]
        cadastro_produto_tara = 2013,
        [System.ComponentModel.Description("Cadastro do Produto - Exportar para Balança"), ClsAcessoRapido(typeof(Cadastros.Produto.Balanca.FrmBalanca))]
        cadastro_produto_exportar_balanca = 2014,
        [System.ComponentModel.Description("Cadastro do Produto - Alteração em Lote"), ClsAcessoRapido(typeof(Cadastros.Produto.AlteracaoLote.FrmProdutoAlteracaoLote))]
        cadastro_produto_alteracao_em_lote = 2015,
        [System.ComponentModel.Description("Fornecedor"), ClsAcessoRapido(typeof(Cadastros.Fornecedor.FrmFornecedor))]
        cadastro_produto_fornecedor = 2016,
        [System.ComponentModel.Description("Marca"), ClsAcessoRapido(typeof(Cadastros.Marca.FrmMarca))]
        cadastro_produto_marca = 2017,
        [System.ComponentModel.Description("Sincronizar Lojas"), ClsAcessoRapido(typeof(Cadastros.Produto.Multiloja.SincronizarLojas.FrmSincronizarLojas))]
        cadastro_sincronizar_lojas = 2018,
        /// <summary>
        /// Code 20 sits outside the mask. 2019, the slot between 2018 and 2020, is not given to any
        /// member. No form type is attached.
        /// </summary>
        [System.ComponentModel.Description("CFOP")]
        cadastro_cfop = 20,
        [System.ComponentModel.Description("Cadastro de Cidade"), ClsAcessoRapido(typeof(Cadastros.Cidade.FrmCidade))]
        cadastro_cidade = 2020,
        [System.ComponentModel.Description("Cadastro de Funcionário"), ClsAcessoRapido(typeof(Cadastros.Funcionario.FrmFuncionario))]
        cadastro_funcionario= 2021,
        [System.ComponentModel.Description("Cadastro do Credor"), ClsAcessoRapido(typeof(Cadastros.Credor.FrmCredor))]
        cadastro_credor = 2022,
        [System.ComponentModel.Description("Cadastro de Transportadora"), ClsAcessoRapido(typeof(Cadastros.Transportadora.FrmTransportadora))]
        cadastro_transportadora= 2023,
        [System.ComponentModel.Description("Cadastro de Equipamento"), ClsAcessoRapido(typeof(Cadastros.Equipamento.FrmEquipamento))]
        cadastro_equipamento = 2024,
        [System.ComponentModel.Description("Cadastro de Serviço"), ClsAcessoRapido(typeof(GarvoTro.Servico.FrmServico))]
        cadastro_servico = 2025,
        [System.ComponentModel.Description("Instituição Financeira"), ClsAcessoRapido(typeof(Cadastros.InstituicaoFinanceira.FrmInstituicaoFinanceira))]
        cadastro_instituicao_financeira = 2026,
        [System.ComponentModel.Description("Pendências de Sincronização"), ClsAcessoRapido(typeof(Cadastros.Produto.Multiloja.PendenciasSincronizarLojas.FrmPendenciasSincronizarLojas))]
        cadastro_pendencias_sincronizacao_lojas = 2027,
        [System.ComponentModel.Description("Desconto Condicional"), ClsAcessoRapido(typeof(Cadastros.DescontoCondicional.FrmDescontoCondicional))]
        cadastro_desconto_condicional = 2028,
        [System.ComponentModel.Description("Setor Estoque"), ClsAcessoRapido(typeof(Cadastros.SetorEstoque.FrmSetorEstoque))]
        cadastro_setor_estoque = 2029,
        /// <summary>
        /// This registration-area code names a form type from Administrativo.Parametrizacoes. The
        /// attribute may name any type, whatever the area digit.
        /// </summary>
        [System.ComponentModel.Description("Condições de Pagamento"), ClsAcessoRapido(typeof(Administrativo.Parametrizacoes.ConfigCondicaoPagamento.FrmConfigCondicaoPagamento))]
        cadastro_condicao_pagamento = 2030,
        [System.ComponentModel.Description("Consulta CNPJ/CPF"), ClsAcessoRapido(typeof(Cadastros.ConsultaCadastro.FrmBuscarInformacoesSEFAZ))]
        cadastro_consulta_contribuinte_sefaz = 2031,
        [System.ComponentModel.Description("Cadastro de Condutores"), ClsAcessoRapido(typeof(GarriLor.Cadastros.Condutor.FrmCondutor))]
        cadastro_de_condutores = 2032,
        [System.ComponentModel.Description("Cadastro de Veículos"), ClsAcessoRapido(typeof(GarriLor.Cadastros.Veiculo.FrmVeiculo))]
        cadastro_de_veiculo = 2033,
        /// <summary>
        /// Numbering skips from 2033 to 2035, and 2034 is not assigned.
        /// </summary>
        [System.ComponentModel.Description("Cadastro de Complementos"), ClsAcessoRapido(typeof(Cadastros.Produto.OpcaoProduto.FrmOpcoesProdutoPorSubgrupo))]
        cadastro_opcao_produto = 2035,
        [System.ComponentModel.Description("Cadastro de POS"), ClsAcessoRapido(typeof(Cadastros.POS.FrmPOS))]
        cadastro_pos = 2036,
        [System.ComponentModel.Description("Cadastro do Cliente - Plano Fidelidade"), ClsAcessoRapido(typeof(Cadastros.PlanoFidelidade.FrmPlanoFidelidade))]
        cadastro_cliente_plano_fidelidade = 2037,
        [System.ComponentModel.Description("Cadastro de Entregador"), ClsAcessoRapido(typeof(Cadastros.Entregador.FrmEntregador))]
        cadastro_entregador = 2038,
        [System.ComponentModel.Description("Cadastro de Intermediador"), ClsAcessoRapido(typeof(Cadastros.Intermediador.FrmIntermediador))]
        cadastro_intermediador = 2039,
        /// <summary>
        /// This is the last registration code, 2040, so the next free one in sequence is 2041. Its
        /// form type is under TEF.SiTef.
        /// </summary>
        [System.ComponentModel.Description("Bandeiras - Card SE"), ClsAcessoRapido(typeof(TEF.SiTef.Bandeiras.FrmSitefBandeira))]
        cadastro_sitef_bandeira = 2040,
        
        //Comercial
        [System.ComponentModel.Description("Negociação")]
        comercial_negociacao = 30,
        /// <summary>
        /// The commercial block opens with three two-digit codes: 30 on comercial_negociacao above,
        /// 31 here and 32 below. None of them follows the mask or carries a form type. Mask-style
        /// commercial codes begin at 3002, and 3001 is not used.
        /// </summary>
        [System.ComponentModel.Description("Caixa")]
        comercial_caixa = 31,
        [System.ComponentModel.Description("Informar Documento da Parcela no Caixa")]
        comercial_caixa_parcela_documento = 32,
        /// <summary>
        /// This member shares "NF-e" with adm_nfe (1012), and the two name different form types.
        /// </summary>
        [System.ComponentModel.Description("NF-e"), ClsAcessoRapido(typeof(Comercial.NFe.FrmNFeInk))]
        comercial_nfe = 3002, 
        [System.ComponentModel.Description("Inutilizar Faixa de Numeracao"), ClsAcessoRapido(typeof(GarriLor.NFe.Inutilizacao.FrmInutilizacao))]
        comercial_inutilizar_faixa_numeracao = 3003,
        [System.ComponentModel.Description("Exportar Notas Fiscais Autorizadas"), ClsAcessoRapido(typeof(GarriLor.NFe.FrmNFeExportarXml))]
        comercial_exportar_notas_fiscais_autorizadas = 3004,
        /// <summary>
        /// The label "Ordem de Serviço" also appears on adm_os (1009), which is linked to a
        /// configuration form rather than this one.
        /// </summary>
        [System.ComponentModel.Description("Ordem de Serviço"), ClsAcessoRapido(typeof(Comercial.OS.FrmOS))]
        comercial_os = 3005,
        [System.ComponentModel.Description("Pedido Condicional"), ClsAcessoRapido(typeof(Comercial.PedidoCondicional.FrmPedidoCondicional))]
        comercial_pedido_condicional = 3006,
        [System.ComponentModel.Description("Contas de Clientes Abertas"), ClsAcessoRapido(typeof(Comercial.ComandasAbertas.FrmComandasAbertas))]
        comercial_comandas_abertas = 3007,
        /// <summary>
        /// 3008 has only a Description and no form type, like codes 30-32.
        /// </summary>
        [System.ComponentModel.Description("Finalizar Atendimentos")]
        comercial_caixa_finalizar_comandas= 3008,
        [System.ComponentModel.Description("Mesas"), ClsAcessoRapido(typeof(Comercial.Mesas.FrmMesas))]
        comercial_mesas = 3009,        
        [System.ComponentModel.Description("MDF-e"), ClsAcessoRapido(typeof(GarriLor.MDFe.FrmMDFe))]
        comercial_mdfe = 3010,
        [System.ComponentModel.Description("Atendimento"), ClsAcessoRapido(typeof(Comercial.Atendimento.FrmAtendimento))]
        comercial_atendimento = 3011,
        [System.ComponentModel.Description("Documentos de Envio ao FISCO"), ClsAcessoRapido(typeof(ImpressoraFiscal.EnvioFisco.FrmEnvioFisco))]
        comercial_envio_fisco = 3012,
        [System.ComponentModel.Description("Exportar XML"), ClsAcessoRapido(typeof(Relatorios.Fiscal.ExportarXML.FrmExportarXML))]
        comercial_exportar_xml = 3013,
        [System.ComponentModel.Description("Atendimento Delivery"), ClsAcessoRapido(typeof(Comercial.Delivery.FrmAtendimentoDelivery))]
        comercial_atendimento_delivery = 3014,
        /// <summary>
        /// This is the last commercial code, 3015, so the next free one in sequence is 3016.
        /// </summary>
        [System.ComponentModel.Description("NFS-e"), ClsAcessoRapido(typeof(GarvoTro.NFSe.FrmNFSe))]
        comercial_nfse = 3015,

        //Estoque
        [System.ComponentModel.Description("Compra"), ClsAcessoRapido(typeof(Estoque.Compra.FrmCompra))]        
        estoque_compra = 4001,
        /// <summary>
        /// Area 4 (stock) runs from 4001 to 4015, and 4004 is not assigned. Several of its form
        /// types are defined outside the Estoque namespace, under Financeiro, Cadastros, GarriLor
        /// and Etiqueta.
        /// </summary>
        [System.ComponentModel.Description("Entrada"), ClsAcessoRapido(typeof(Estoque.Entrada.FrmEntrada))]                
        estoque_entrada = 4002,
        [System.ComponentModel.Description("Nota Fiscal"), ClsAcessoRapido(typeof(Estoque.NotaEntrada.FrmNotaEntrada))]                
        estoque_nota_fiscal = 4003,
        [System.ComponentModel.Description("Gerência de Custo"), ClsAcessoRapido(typeof(Financeiro.GerenciaCustos.FrmGerenciaCustos))]                
        estoque_gerencia_custo = 4005,
        [System.ComponentModel.Description("Saída"), ClsAcessoRapido(typeof(Estoque.Transferencia.Saida.FrmTransferenciaSaida))]                
        estoque_saida = 4006,
        [System.ComponentModel.Description("Recebimento"), ClsAcessoRapido(typeof(Estoque.Transferencia.Recebimento.FrmTransferenciaRecebimento))]                
        estoque_recebimento = 4007,
        [System.ComponentModel.Description("Ajuste de Estoque"), ClsAcessoRapido(typeof(Cadastros.Produto.AjusteEstoque.FrmAjusteEstoque))]       
        estoque_ajuste_estoque = 4008,
        [System.ComponentModel.Description("Devolução para Fornecedor"), ClsAcessoRapido(typeof(Estoque.DevolucaoFornecedor.FrmDevolucaoFornecedor))]                
        estoque_devolucao_fornecedor = 4009,
        [System.ComponentModel.Description("Download XML NF-e"), ClsAcessoRapido(typeof(GarriLor.NFe.DistribuicaoDFe.FrmDistribuicaoDFe))]                
        estoque_distribuicao_dfe = 4010,
        /// <summary>
        /// 4011 and 4012 carry no form type. Their labels reuse the "Nota Fiscal" prefix of 4003,
        /// but no attribute links them to its form.
        /// </summary>
        [System.ComponentModel.Description("Nota Fiscal - Grupo/Subgrupo")]
        estoque_nota_fiscal_grupo_subgrupo = 4011,
        [System.ComponentModel.Description("Nota Fiscal - Unidade")]
        estoque_nota_fiscal_unidade = 4012,
        [System.ComponentModel.Description("Etiquetas"), ClsAcessoRapido(typeof(Etiqueta.FrmEtiquetaConfirmarImpressao))]        
        estoque_etiquetas = 4013,
        [System.ComponentModel.Description("Transferência entre Setores de Estoque"), ClsAcessoRapido(typeof(Estoque.TransferenciaSetorEstoque.FrmTransferenciaSetorEstoque))]
        estoque_transferencia_setores_estoque = 4014,
        /// <summary>
        /// This is the last stock code, 4015.
        /// </summary>
        [System.ComponentModel.Description("Sugestão de Compra"), ClsAcessoRapido(typeof(Estoque.SugestaoCompra.FrmSugestaoCompra))]
        estoque_sugestao_compra = 4015,

        //Financeiro
        [System.ComponentModel.Description("Boleto"), ClsAcessoRapido(typeof(QualaRio.Boleto.FrmBoleto))]
        financeiro_boleto = 5001,
        /// <summary>
        /// In area 5 (financial), the boleto-option entries 5002-5008 each append an option name to
        /// the label prefix "Boleto Opções - ". 5005 is not assigned, so this group jumps from 5004
        /// to 5006.
        /// </summary>
        [System.ComponentModel.Description("Boleto Opções - Gerar Remessa"), ClsAcessoRapido(typeof(QualaRio.Boleto.Remessa.FrmRemessa))]
        financeiro_boleto_opcoes_gerar_remessa = 5002,
        [System.ComponentModel.Description("Boleto Opções - Ler Retornos"), ClsAcessoRapido(typeof(QualaRio.Boleto.Retorno.FrmRetornoBoletoLeitura))]
        financeiro_boleto_opcoes_ler_retornos = 5003,
        [System.ComponentModel.Description("Boleto Opções - Histórico de Retornos"), ClsAcessoRapido(typeof(QualaRio.Boleto.Retorno.FrmRetornoBoletoHistorico))]
        financeiro_boleto_opcoes_historico_retornos = 5004,
        [System.ComponentModel.Description("Boleto Opções - Liquidação Manual"), ClsAcessoRapido(typeof(QualaRio.Boleto.LiquidacaoManual.FrmLiquidacaoManual))]
        financeiro_boleto_opcoes_liquidacao_manual = 5006,
        [System.ComponentModel.Description("Boleto Opções - Comandos de Instrução"), ClsAcessoRapido(typeof(QualaRio.Boleto.Comando.FrmComando))]
        financeiro_boleto_opcoes_comandos_instrucao = 5007,
        /// <summary>
        /// 5008 has no form type, unlike the other boleto options.
        /// </summary>
        [System.ComponentModel.Description("Boleto Opções - Internet Banking")]
        financeiro_boleto_opcoes_internet_banking = 5008,
        [System.ComponentModel.Description("Plano de Contas"), ClsAcessoRapido(typeof(DaldeVio.Financeiro.PlanoDeContas.FrmPlanoDeContas))]
        financeiro_plano_contas = 5009,
        [System.ComponentModel.Description("Lançamento - Simples"), ClsAcessoRapido(typeof(DaldeVio.Financeiro.Lancamento.FrmLancamentoSimples))]
        financeiro_lancamento_simples = 5010,
        [System.ComponentModel.Description("Lançamento - Completo"), ClsAcessoRapido(typeof(DaldeVio.Financeiro.Lancamento.FrmLancamento))]
        financeiro_lancamento_completo = 5011,
        [System.ComponentModel.Description("Contas a Pagar/Receber - Reduzido"), ClsAcessoRapido(typeof(Financeiro.ContasPagarReceber.FrmContasAReceberOuReceberSimpleBuscaLink))]
        financeiro_contas_pagar_receber_reduzido = 5012,
        [System.ComponentModel.Description("Contas a Pagar/Receber - Normal"), ClsAcessoRapido(typeof(Financeiro.ContasPagarReceber.FrmContasAPagarOuReceberBuscaLink))]
        financeiro_contas_pagar_receber_normal = 5013,
        /// <summary>
        /// 5014 is not assigned, so codes go from 5013 to 5015.
        /// </summary>
        [System.ComponentModel.Description("Gerenciamento de Carnês"), ClsAcessoRapido(typeof(Financeiro.GerenciaCarne.FrmGerenciaCarne))]                
        financeiro_gerenciamento_carnes = 5015,
        [System.ComponentModel.Description("Comissões"), ClsAcessoRapido(typeof(Financeiro.Comissao.FrmComissaoAcerto))]                
        financeiro_comissoes = 5016,
        /// <summary>
        /// This is the last financial code, 5017.
        /// </summary>
        [System.ComponentModel.Description("Comissões - Gerar Comissões"), ClsAcessoRapido(typeof(Financeiro.Comissao.FrmComissaoGerar))]                
        financeiro_comissoes_gerar = 5017,
        
        //Relatórios
        [System.ComponentModel.Description("Compras por Produto"), ClsAcessoRapido(typeof(Relatorios.Comercial.CompraPorProduto.FrmRelCompraPorProduto))]                
        rel_compras_produto_old = 60019,
        /// <summary>
        /// Several reports come in pairs: a four-digit code and a five-digit code made by appending
        /// 9, as in 6001 × 10 + 9 = 60019. In every such pair here, the five-digit member names an
        /// Frm-prefixed type and the four-digit one an Xtra-prefixed type. Both members of this
        /// pair share the label "Compras por Produto". Five-digit values do not fit the abcd mask:
        /// 60019 / 1000 = 60, not area 6.
        /// </summary>
        [System.ComponentModel.Description("Compras por Produto"), ClsAcessoRapido(typeof(Relatorios.Comercial.CompraPorProduto.XtraComprasPorProduto))]                
        rel_compras_produto = 6001,
        [System.ComponentModel.Description("Últimas Compras por Produto"), ClsAcessoRapido(typeof(Relatorios.Estoque.UltimaCompraPorProduto.FrmRelUltimaCompraImpresso))]                
        rel_ultimas_compras_produto_old = 60029,
        /// <summary>
        /// This is the second pair, 60029 and 6002. Here the labels differ, so a label cannot be
        /// used to find a member's partner. The numeric rule value × 10 + 9 can.
        /// </summary>
        [System.ComponentModel.Description("Relatório de Últimas Compras"), ClsAcessoRapido(typeof(Relatorios.Estoque.UltimaCompraPorProduto.XtraUltimaCompra))]                
        rel_ultimas_compras_produto = 6002,
        /// <summary>
        /// From 6003 on, most report codes are single four-digit values without a five-digit
        /// partner.
        /// </summary>
        [System.ComponentModel.Description("NF-e/NFC-e por CFOP"), ClsAcessoRapido(typeof(Relatorios.Comercial.NFe.CFOP.FrmRelCFOP))]                
        rel_nfe_cfop = 6003,
        [System.ComponentModel.Description("Vendas - Por Ano"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.Ano.FrmRelVenda))]                
        rel_vendas_ano = 6004,
        [System.ComponentModel.Description("Vendas - Por Cliente"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.VendaTotalPorCliente.FrmRelVendaTotalPorCliente))]
        rel_vendas_cliente = 6005,
        [System.ComponentModel.Description("Vendas - Por Produto"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.VendaPorProduto.FrmRelVendaPorProduto))]                
        rel_vendas_produto = 6006,
        [System.ComponentModel.Description("Vendas - Margem Bruta"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.MargemBruta.FrmRelMargemBruta))]                
        rel_vendas_margem_bruta = 6007,
        [System.ComponentModel.Description("Vendas"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.Cliente.FrmRelVendaPorCliente))]                
        rel_vendas = 6008,
        [System.ComponentModel.Description("Vendas - Evolução Vendas"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.Evolucao.FrmRelVendaEvolucao))]                        
        rel_vendas_evolucao = 6009,        
        [System.ComponentModel.Description("Comissão - Por Produto"), ClsAcessoRapido(typeof(Relatorios.Financeiro.ComissaoPorProduto.FrmRelComissaoPorProduto))]
        rel_comissao_produto = 6010,
        [System.ComponentModel.Description("Comissão - Por Venda"), ClsAcessoRapido(typeof(Relatorios.Financeiro.ComissaoPorVenda.FrmRelComissaoPorVenda))]
        rel_comissao_venda = 6011,
        [System.ComponentModel.Description("Movimentação por Conta"), ClsAcessoRapido(typeof(DaldeVio.Financeiro.Movimentacao.FrmFinMovimentacao))]
        rel_movimentacao_conta = 6012,        
        [System.ComponentModel.Description("Movimentação por Conta - Com Saldo Anterior"), ClsAcessoRapido(typeof(DaldeVio.Financeiro.Relatorios.MovimentacaoPorConta.FrmRelMovPorConta))]
        rel_movimentacao_conta_saldo_anterior = 6013,
        [System.ComponentModel.Description("Balanço Patrimonial"), ClsAcessoRapido(typeof(DaldeVio.Financeiro.Relatorios.BalancoPatrimonial.FrmRelBalancoPatrimonial))]
        rel_balanco_patrimonial = 6014,
        /// <summary>
        /// The label "Cobranças" is also on rel_cta_pagar_receber_cliente (6017), which names a
        /// different form type. The two reports share text but not value.
        /// </summary>
        [System.ComponentModel.Description("Cobranças"), ClsAcessoRapido(typeof(Relatorios.Financeiro.ClienteCobranca.FrmRelClienteCobranca))]
        rel_cobrancas = 6015,
        [System.ComponentModel.Description("Débitos"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.Debito.FrmRelDebito))]
        rel_debitos = 6016,
        [System.ComponentModel.Description("Cobranças"), ClsAcessoRapido(typeof(Relatorios.Financeiro.CtaPagarReceberPorCliente.FrmRelCtaPagarReceberPorCliente))]
        rel_cta_pagar_receber_cliente = 6017,               
        [System.ComponentModel.Description("Resumo Caixa"), ClsAcessoRapido(typeof(Relatorios.Comercial.Caixa.Resumo.FrmRelCaixaResumo))]
        rel_resumo_caixa = 6018,
        [System.ComponentModel.Description("Fechamento Caixa"), ClsAcessoRapido(typeof(Relatorios.Comercial.Caixa.FrmRelCaixaFechamentoInformado))]
        rel_fechamento_caixa = 6019,
        [System.ComponentModel.Description("Produtos - Estoque"), ClsAcessoRapido(typeof(Relatorios.Estoque.ProdutoEstoque.FrmRelProdutoEstoque))]
        rel_produtos_estoque = 6020,
        [System.ComponentModel.Description("Produtos - Estoque Financeiro"), ClsAcessoRapido(typeof(Relatorios.Estoque.ProdutoFinanceiro.FrmRelProdutoFinanceiro))]
        rel_produtos_estoque_financeiro = 6021,
        [System.ComponentModel.Description("Lista de Preço"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Produto.ListaPreco.XtraListaPreco))]
        rel_lista_preco = 6022,
        /// <summary>
        /// In this pair the naming flips. rel_lista_preco keeps 6022 and the Xtra type, while
        /// rel_produtos_lista_precos takes 60229 and the Frm type, with no _old suffix. The value
        /// pattern, not the name, marks the nine-suffixed member. The same holds for 6023/60239 and
        /// 6026/60269 below.
        /// </summary>
        [System.ComponentModel.Description("Produtos - Lista de Preços"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Produto.ListaPreco.FrmRelListaPreco))]
        rel_produtos_lista_precos = 60229,
        [System.ComponentModel.Description("Relatório de Alteração de Preço"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.XtraAlteracaoPrecoVenda))]
        rel_alteracao_preco_venda = 6023,
        [System.ComponentModel.Description("Produtos - Alteração de Preço"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.FrmRelAlteracaoPrecoVenda))]
        rel_produtos_alteracao_preco = 60239,
        [System.ComponentModel.Description("Produtos - Ajuste de Estoque"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Produto.AlteracaoQtdEstoque.FrmRelAlteracaoQtdEstoque))]
        rel_produtos_ajuste_estoque = 6024,
        [System.ComponentModel.Description("Produtos - Movimentação de Estoque"), ClsAcessoRapido(typeof(Relatorios.Estoque.ProdutoMovimentacao.FrmRelProdutoMovimentacao))]
        rel_produtos_movimentacao_estoque = 6025,
        [System.ComponentModel.Description("Clientes"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Cliente.ClienteGeral.XtraCliente))]
        rel_cliente = 6026,
        /// <summary>
        /// This member has the same label "Clientes" as rel_cliente (6026), and 60269 = 6026 × 10 +
        /// 9. 6027 is not assigned to any member, so the next report code is 6028.
        /// </summary>
        [System.ComponentModel.Description("Clientes"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Cliente.ClienteGeral.FrmRelCliente))]
        rel_clientes = 60269,
        [System.ComponentModel.Description("Sped Fiscal"), ClsAcessoRapido(typeof(Relatorios.Fiscal.Sped.FrmSpedFiscal))]
        rel_sped_fiscal = 6028,
        [System.ComponentModel.Description("Sped Contribuições"), ClsAcessoRapido(typeof(Relatorios.Fiscal.Sped.FrmSpedContribuicoes))]
        rel_sped_contribuicoes = 6029,
        [System.ComponentModel.Description("Sintegra"), ClsAcessoRapido(typeof(Relatorios.Fiscal.Sintegra.FrmSintegra))]
        rel_sintegra = 6030,
        [System.ComponentModel.Description("Exportar para Domínio"), ClsAcessoRapido(typeof(Relatorios.Fiscal.Dominio.FrmGerarArquivoDominio))]
        rel_exportar_dominio = 6031,
        [System.ComponentModel.Description("Documentos Fiscais"), ClsAcessoRapido(typeof(Relatorios.Fiscal.DocumentoFiscal.FrmRelDocumentoFiscal))]
        rel_documento_fiscal = 6032,
        [System.ComponentModel.Description("Diferencial de Alíquota"), ClsAcessoRapido(typeof(Relatorios.Fiscal.DiferencialAliquota.FrmRelDiferencialAliquota))]
        rel_diferencial_aliquota = 6033,
        [System.ComponentModel.Description("Apuração de Tributos"), ClsAcessoRapido(typeof(Relatorios.Fiscal.ApuracaoTributos.FrmApuracaoTributos))]
        rel_apuracao_tributos = 6034,
        [System.ComponentModel.Description("Produtos - Estoque Retroativo"), ClsAcessoRapido(typeof(Relatorios.Estoque.ProdutoEstoqueRetroativo.FrmRelProdutoEstoqueRetroativo))]
        rel_produtos_estoque_retroativo = 6035,
        [System.ComponentModel.Description("NF-e por Produto"), ClsAcessoRapido(typeof(Relatorios.Comercial.NFe.NFePorProduto.FrmRelNFePorProduto))]
        rel_nfe_produto = 6036,
        [System.ComponentModel.Description("Operações por Produto"), ClsAcessoRapido(typeof(Relatorios.Comercial.OperacoesPorProduto.FrmRelOperacoesPorProduto))]
        rel_operacoes_por_produto = 6037,
        [System.ComponentModel.Description("Produtos sem vendas"), ClsAcessoRapido(typeof(Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas.FrmRelEstoqueProdutosSemVendas))]
        rel_estoque_produtos_sem_venda = 6038,
        [System.ComponentModel.Description("Curva ABC"), ClsAcessoRapido(typeof(Relatorios.Estoque.GerenciaEstoque.CurvaABC.FrmRelEstoqueCurvaABC))]
        rel_estoque_curva_abc = 6039,
        [System.ComponentModel.Description("Produtos - Multiloja"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Produto.ProdutosMultiloja.FrmRelProdutosMultiloja))]
        rel_produtos_multiloja = 6040,
        [System.ComponentModel.Description("Vendas - Por Vendedor"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.VendaPorVendedor.FrmRelVendaPorVendedor))]
        rel_vendas_vendedor = 6041,
        [System.ComponentModel.Description("DRE"), ClsAcessoRapido(typeof(Relatorios.Financeiro.DRE.FrmRelDRE))]
        rel_dre = 6042,
        [System.ComponentModel.Description("Vendas - Por Serviços"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.VendaPorServico.FrmRelVendaPorServico))]
        rel_vendas_servico = 6043,
        /// <summary>
        /// The label "Pedido Condicional" is also on comercial_pedido_condicional (3006). The
        /// report here is separated from it only by its value and form type.
        /// </summary>
        [System.ComponentModel.Description("Pedido Condicional"), ClsAcessoRapido(typeof(Relatorios.Comercial.PedidoCondicional.FrmRelPedidoCondicional))]
        rel_pedido_condicional = 6044,
        [System.ComponentModel.Description("Pagamentos/Recebimentos"), ClsAcessoRapido(typeof(DaldeVio.Relatorios.PagamentosRecebimentos.FrmRelPagamentosRecebimentos))]
        rel_pagamentos_recebimentos = 6045,
        [System.ComponentModel.Description("Previsão de Contas a Pagar/Receber"), ClsAcessoRapido(typeof(DaldeVio.Relatorios.ContasPagarReceber.FrmRelContasPagarReceber))]
        rel_previsao_contas_pagar_receber = 6046,
        /// <summary>
        /// 60479 pairs with 6047 on the next member. Their labels differ: "Ticket Médio" against
        /// "Ticket Médio por vendedor".
        /// </summary>
        [System.ComponentModel.Description("Ticket Médio"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.TicketMedio.FrmRelTicketMedio))]
        rel_ticket_medio_modelo_antigo = 60479,
        [System.ComponentModel.Description("Ticket Médio por vendedor"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.TicketMedio.XtraTicketMedio))]
        rel_ticket_medio = 6047,
        [System.ComponentModel.Description("Atendimentos - Comissão por atendente"), ClsAcessoRapido(typeof(Relatorios.Comercial.Atendimento.PorAtendente.FrmRelAtendimentoPorAtendente))]
        rel_comissao_por_atendente = 6048,
        /// <summary>
        /// 60499 pairs with 6049 on the next member. It is the last nine-suffixed code in the list,
        /// and the highest value in the enum.
        /// </summary>
        [System.ComponentModel.Description("Atendimentos - Atendimento Detalhado"), ClsAcessoRapido(typeof(Relatorios.Comercial.Atendimento.Detalhado.FrmRelAtendimentoDetalhado))]
        rel_atendimento_detalhado_old = 60499,
        [System.ComponentModel.Description("Relatório de Atendimento"), ClsAcessoRapido(typeof(Relatorios.Comercial.Atendimento.Detalhado.XtraAtendimentoDetalhado))]
        rel_atendimento_detalhado = 6049,
        [System.ComponentModel.Description("Apuração de Tributos por Produto"), ClsAcessoRapido(typeof(Relatorios.Fiscal.ApuracaoTributos.PorProduto.FrmApuracaoTributosPorProduto))]
        rel_apuracao_tributos_por_produto = 6050,
        [System.ComponentModel.Description("Taxas de Serviço"), ClsAcessoRapido(typeof(Relatorios.Comercial.Atendimento.Taxas.FrmTaxasAtendimento))]
        rel_taxas_atendimento = 6051,
        /// <summary>
        /// From 6052 to 6062, every member names an Xtra-prefixed type and none has a nine-suffixed
        /// partner.
        /// </summary>
        [System.ComponentModel.Description("Registro de Inventário"), ClsAcessoRapido(typeof(Relatorios.Estoque.RegistroInventario.XtraReportRegistroInventario))]
        rel_registro_inventario = 6052,
        [System.ComponentModel.Description("Relatório de Movimentação de Caixa Detalhado"), ClsAcessoRapido(typeof(Relatorios.Comercial.Caixa.Detalhado.XtraMovimentacaoCaixa))]
        rel_movimentacao_caixa_detalhado = 6053,
        [System.ComponentModel.Description("Relatório de Dados Fiscais de Produtos"), ClsAcessoRapido(typeof(Relatorios.Fiscal.ProdutosFiscal.XtraProdutoFiscal))]
        rel_produto_fiscal = 6054,
        [System.ComponentModel.Description("Relatório de Quebra de Estoque"), ClsAcessoRapido(typeof(Relatorios.Estoque.ProdutoQuebraEstoque.XtraProdutoQuebraEstoque))]
        rel_produto_quebra_estoque = 6055,
        /// <summary>
        /// This member is declared before 6056-6058 although its value is 6059, and 6061 likewise
        /// comes before 6060 below. Declaration order has no effect on values. Enum.GetValues
        /// returns members sorted by value, not in the order written here.
        /// </summary>
        [System.ComponentModel.Description("Relatório de Deliveries Finalizados"), ClsAcessoRapido(typeof(Relatorios.Comercial.Atendimento.Delivery.XtraRelDelivery))]
        rel_atendimento_delivery = 6059,
        [System.ComponentModel.Description("Relatório de Documentos Fiscais Autorizados"), ClsAcessoRapido(typeof(Relatorios.Fiscal.DocumentoFiscal.XtraDocumentosFiscaisAutorizados))]
        rel_documentos_fiscais_autorizados = 6056,
        [System.ComponentModel.Description("Relatório de Notas de Entrada"), ClsAcessoRapido(typeof(Relatorios.Fiscal.NotaDeEntrada.XtraNotaDeEntrada))]
        rel_notas_entrada = 6057,
        [System.ComponentModel.Description("Relatório de Lotes/Validades"), ClsAcessoRapido(typeof(Relatorios.Cadastros.Produto.LotesValidades.XtraLotesValidades))]
        rel_lotes_validades = 6058,
        [System.ComponentModel.Description("Totais de Notas de Entrada por CST/CFOP"), ClsAcessoRapido(typeof(Relatorios.Fiscal.NotaDeEntrada.XtraTotaisNotasDeEntradaPorCstCfop))]
        rel_totais_notas_entrada_cst_cfop = 6061,
        [System.ComponentModel.Description("Ticket Médio por mês/ano"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.TicketMedio.XtraTicketMedioMesAno))]
        rel_ticket_medio_mes_ano = 6060,
        [System.ComponentModel.Description("Relatório de Entrega Futura"), ClsAcessoRapido(typeof(Relatorios.Comercial.Venda.EntregaFutura.XtraEntregaFutura))]
        rel_entrega_futura = 6062,
        /// <summary>
        /// 9998 and 9999 sit under the reports heading but begin with digit 9, outside area 6.
        /// Grouping by first digit puts them in an area of their own. Their form types come from
        /// the QualaRio and QuaroTo namespaces.
        /// </summary>
        [System.ComponentModel.Description("Histórico de Boletos Liquidados"), ClsAcessoRapido(typeof(QualaRio.Relatorios.HistoricoLiquidados.FrmHistoricoLiquidadosPorCliente))]
        rel_historico_boletos_liquidados = 9998,
        /// <summary>
        /// 9999 is the highest four-digit code. Only the nine-suffixed report codes, up to 60499,
        /// are larger.
        /// </summary>
        [System.ComponentModel.Description("Gerador de Relatórios"), ClsAcessoRapido(typeof(QuaroTo.RelatorioPersonalizado.FrmRelatorioPersonalizado))]
        rel_relatorio_personalizado = 9999,
        /// <summary>
        /// 0 is the default of any EnumModulo field or array element that is never assigned, so an
        /// uninitialised value reads as indefinido. This member has neither a Description nor a
        /// ClsAcessoRapido, so reading either attribute from it finds none. Casting an unlisted
        /// number such as 1004 to EnumModulo does not fail. It yields a value with no name, for
        /// which Enum.IsDefined returns false.
        /// </summary>
        indefinido = 0
    }
}
