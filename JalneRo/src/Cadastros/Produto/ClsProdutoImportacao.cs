/*
 * Turns one imported spreadsheet row into a product record. Each instance wraps a ClsProdutoFull,
 * and most import-marked properties read and write its fields directly. Grupo, SubGrupo, Marca,
 * CodBarras, Unidade and the three supplier columns instead hold raw text, which OnBeforeSave
 * resolves into records by description, creating and saving any that are missing. When a column is
 * blank, the matching choice in ImportadorExcelConfiguracoesProduto is used first, then a built-in
 * default. Save persists only ItemPadrao, so the relations it carries are those set by
 * OnBeforeSave.
 */
using LinkConsultaCadastro;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Padroes;
using JalneRo.Padroes.Importador;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarriLor;
using GarriLor.NFe;
using GarriLor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace JalneRo.Cadastros.Produto {
    [Description("Produtos")]
    public class ClsProdutoImportacao : IItemImportado {

        /// <summary>
        /// Descriptions looked up, and created if absent, when a row has no group or subgroup and
        /// the configuration supplies none.
        /// </summary>
        private const string DESCRICAO_GRUPO_DEFAULT = "GRUPO PADRÃO";
        private const string DESCRICAO_SUBGRUPO_DEFAULT = "SUBGRUPO PADRÃO";

        public ClsProdutoFull ItemPadrao { get; set; }

        [ImportAttribute("Código do produto", false)]
        public string Codigo { get => ItemPadrao.Codigo; set => ItemPadrao.Codigo = value; }

        [ImportAttribute("Descrição do produto", true)]
        public string Descricao { get => ItemPadrao.Descricao; set => ItemPadrao.Descricao = value; }

        [ImportAttribute("Preço de custo R$", false)]
        public decimal PrecoCusto { get => ItemPadrao.PrecoCusto; set => ItemPadrao.PrecoCusto = value; }

        [ImportAttribute("Preço de venda R$", false)]
        public decimal PrecoVenda { get => ItemPadrao.PrecoVenda; set => ItemPadrao.PrecoVenda = value; }

        [ImportAttribute("Quantidade em estoque", false)]
        public decimal QtdEstoque { get => ItemPadrao.QtdEstoque; set => ItemPadrao.QtdEstoque = value; }

        [ImportAttribute("Quantidade mínima de estoque", false)]
        public decimal QtdEstoqueMinimo { get => ItemPadrao.QtdEstoqueMinimo; set => ItemPadrao.QtdEstoqueMinimo = value; }

        [ImportAttribute("Desconto máximo %", false)]
        public decimal DescontoMaximo { get => ItemPadrao.PercDesconto; set => ItemPadrao.PercDesconto = value; }

        [ImportAttribute("Comissão %", false)]
        public decimal Comissao { get => ItemPadrao.Comissao; set => ItemPadrao.Comissao = value; }

        [ImportAttribute("Peso Kg", false)]
        public decimal Peso { get => ItemPadrao.Peso; set => ItemPadrao.Peso = value; }

        [ImportAttribute("Aplicação", false)]
        public string Aplicacao { get => ItemPadrao.Aplicacao; set => ItemPadrao.Aplicacao = value; }

        [ImportAttribute("Observação", false)]
        public string Observacao { get => ItemPadrao.Obs; set => ItemPadrao.Obs = value; }

        [ImportAttribute("NCM", false)]
        public string NCM { get => ItemPadrao.CodNcm; set => ItemPadrao.CodNcm = value; }

        [ImportAttribute("CEST", false)]
        public string CEST { get => ItemPadrao.CEST; set => ItemPadrao.CEST = value; }

        /// <summary>
        /// This and the following text columns are not stored on ItemPadrao; OnBeforeSave turns
        /// them into records.
        /// </summary>
        [ImportAttribute("Grupo", false)]
        public string Grupo { get; set; }

        [ImportAttribute("SubGrupo", false)]
        public string SubGrupo { get; set; }

        [ImportAttribute("Marca", false)]
        public string Marca { get; set; }

        [ImportAttribute("Código de barras do produto", false)]
        public string CodBarras { get; set; }

        [ImportAttribute("Unidade", false)]
        public string Unidade { get; set; }

        [ImportAttribute("Fornecedor - Nome fantasia", false)]
        public string FornecedorNomeFantasia { get; set; }

        [ImportAttribute("Fornecedor - CPF ou CNPJ", false)]
        public string FornecedorCPFCNPJ { get; set; }

        [ImportAttribute("Fornecedor - Razão social", false)]
        public string FornecedorRazaoSocial { get; set; }

        public ClsImportadorExcelConfiguracoesProduto ImportadorExcelConfiguracoesProduto { get; private set; }

        public string MensagemRodape { get; }

        public bool ExportarArquivoExcel { get => false; }

        /// <summary>
        /// Every new instance starts with the supplier returned for code 0 as its default, and
        /// First() throws if that query finds nothing. A null configuration is replaced by a fresh
        /// one, so later reads of its fallbacks need no null check.
        /// </summary>
        public ClsProdutoImportacao(ClsImportadorExcelConfiguracoesProduto importadorExcelConfiguracoesProduto = null) {
            this.ItemPadrao = new ClsProdutoFull() {
                Fornecedor = ClsFornecedor.Get(pCodigo: 0, pRazaoSocial: null, pNomeFantasia: null, pCpfCnpj: null, pInativos: false).First()
            };
            if (importadorExcelConfiguracoesProduto == null) {
                this.ImportadorExcelConfiguracoesProduto = new ClsImportadorExcelConfiguracoesProduto();
            } else {
                this.ImportadorExcelConfiguracoesProduto = importadorExcelConfiguracoesProduto;
            }
        }

        /// <summary>
        /// Shares the configuration object but builds a new ItemPadrao, so a clone carries none of
        /// this row's values.
        /// </summary>
        public IItemImportado Clone() {
            return new ClsProdutoImportacao(this.ImportadorExcelConfiguracoesProduto);
        }
        /// <summary>
        /// Returns the group with this description if one exists. Otherwise it returns an unsaved
        /// group with id 0, no subgroups and a code one above the highest existing code: codes 3
        /// and 7 give 8, and no groups give 1. Such a group is saved only later, inside
        /// GetSubGrupo.
        /// </summary>
        private ClsGrupoFull GetGrupo(string descricao) {
            var grupo = ClsGrupoFull.Get(null, descricao).FirstOrDefault();
            if (grupo == null) {
                long idGrupoDefault = ClsGrupo.Get()?.OrderBy(it => it.Codigo).LastOrDefault()?.Codigo ?? 0;
                grupo = new ClsGrupoFull(
                    new ClsGrupo(
                        pId: 0,
                        pDescricao: descricao,
                        pCodigo: idGrupoDefault + 1,
                        pInativo: false
                    ),
                    new List<ClsSubGrupo>()
                );
            }
            return grupo;
        }
        /// <summary>
        /// Finds the subgroup by description within the group, or creates one numbered one past
        /// that group's highest subgroup code. A new subgroup is saved on its own only when the
        /// group already has an id.
        /// </summary>
        private ClsSubGrupo GetSubGrupo(ClsGrupoFull grupo, string descricao) {
            var subGrupo = ClsSubGrupo.Get(false, pDescricao: descricao, pGrupo: grupo).FirstOrDefault();
            if (subGrupo == null) {
                int idGrupoDefault = ClsSubGrupo.Get(true, pGrupo: grupo)?.OrderBy(it => it.Codigo).LastOrDefault()?.Codigo ?? 0;
                subGrupo = new ClsSubGrupo(
                    pId: 0,
                    pDescricao: descricao,
                    pCodigo: idGrupoDefault + 1,
                    pGrupo: grupo
                );
                if (grupo.GetId() != 0) {
                    subGrupo.Save();
                }
            }
            // A group still at id 0 gets the subgroup added to its SubGrupos and is saved here,
            // together with the new subgroup.
            if (grupo.GetId() == 0) {
                grupo.SubGrupos.Add(subGrupo);
                grupo.Save();
            }
            return subGrupo;
        }

        /// <summary>
        /// Resolves the text columns into related records before the product is saved. The group
        /// must be settled before the subgroup, because the subgroup is looked up and numbered
        /// inside that group.
        /// </summary>
        public void OnBeforeSave() {
            ClsGrupoFull grupo = null;
            ClsSubGrupo subGrupo = null;
            if (this.Grupo.IsNullOrWhiteSpace()) {
                if (this.ImportadorExcelConfiguracoesProduto.Grupo != null) {
                    grupo = this.ImportadorExcelConfiguracoesProduto.Grupo;
                } else {
                    grupo = GetGrupo(DESCRICAO_GRUPO_DEFAULT);
                }
            } else {
                grupo = GetGrupo(Grupo);
            }
            // A configured subgroup is used for a blank SubGrupo column even when the group came
            // from the row's own Grupo column.
            if (this.SubGrupo.IsNullOrWhiteSpace()) {
                if (this.ImportadorExcelConfiguracoesProduto.SubGrupo != null) {
                    subGrupo = this.ImportadorExcelConfiguracoesProduto.SubGrupo;
                } else {
                    subGrupo = GetSubGrupo(grupo, DESCRICAO_SUBGRUPO_DEFAULT);
                }
            } else {
                subGrupo = GetSubGrupo(grupo, SubGrupo);
            }
            this.ItemPadrao.Subgrupo = subGrupo;
            // The product's VendidoAtendimento flag follows the chosen subgroup's default.
            ItemPadrao.VendidoAtendimento = subGrupo.OpcaoPadraoVendidoAtendimento;
            if (!this.Marca.IsNullOrWhiteSpace()) {
                var marca = ClsMarca.Get(pDescricao: this.Marca).FirstOrDefault();
                if (marca == null) {
                    // A brand that is not found gets the next code after the highest existing
                    // brand code and is saved at once.
                    var idMarcaDefault = ClsMarca.Get()?.OrderBy(it => it.Codigo).LastOrDefault()?.Codigo ?? 0;
                    marca = new ClsMarca(
                        pId: 0,
                        pCodigo: idMarcaDefault + 1,
                        pDescricao: this.Marca,
                        pObs: "",
                        pIdTray: null
                    );
                    marca.Save(null);
                }
                this.ItemPadrao.Marca = marca;
            } else if (this.ImportadorExcelConfiguracoesProduto.Marca != null) {
                this.ItemPadrao.Marca = this.ImportadorExcelConfiguracoesProduto.Marca;
            }
            if (!this.CodBarras.IsNullOrWhiteSpace()) {
                // Appends a barcode with id 0 to the product's list rather than replacing existing
                // entries.
                this.ItemPadrao.CodBarras.Add(new ClsProdutoCodBarras(0, CodBarras, ItemPadrao));
            }
            if (!this.Unidade.IsNullOrWhiteSpace()) {
                var unidade = ClsUnidade.Get(pDescricao: this.Unidade).FirstOrDefault();
                if (unidade == null) {
                    // A new unit takes its number of decimal places from the imported stock
                    // quantity.
                    int numeroCasasDecimais = this.QtdEstoque.GetNumeroCasasDecimais();
                    unidade = new ClsUnidade(pId: 0, pDescricao: this.Unidade, pNumeroCasasDecimais: numeroCasasDecimais, pDescricaoCompleta: this.Unidade);
                    unidade.Save();
                }
                ItemPadrao.Unidade = unidade;
            } else if (this.ImportadorExcelConfiguracoesProduto.Unidade != null) {
                this.ItemPadrao.Unidade = this.ImportadorExcelConfiguracoesProduto.Unidade;
            } else {
                ItemPadrao.Unidade = ClsUnidade.GetOrCreateUnidadePadrao();
            }

            // The negated test reduces to this: at least one of nome fantasia, CPF/CNPJ or razão
            // social is filled. In that case both names become required while CPF/CNPJ stays
            // optional, so a row with only a CPF/CNPJ fails on the nome fantasia check.
            if (!(!FornecedorNomeFantasia.NotIsNullOrWhiteSpace() && !FornecedorCPFCNPJ.NotIsNullOrWhiteSpace()) || FornecedorRazaoSocial.NotIsNullOrWhiteSpace()) {
                if (FornecedorNomeFantasia.IsNullOrWhiteSpace()) {
                    throw new Exception("Nome fantasia do fornecedor é obrigatório.");
                }
                if (FornecedorRazaoSocial.IsNullOrWhiteSpace()) {
                    throw new Exception("Razão social do fornecedor é obrigatório.");
                }
                // The lookup uses all three values. A supplier that is not found is created as a
                // non-contributor and saved before being attached.
                var fornecedor = ClsFornecedor.Get(pCodigo: 0, pRazaoSocial: this.FornecedorRazaoSocial, pNomeFantasia: this.FornecedorNomeFantasia, pCpfCnpj: this.FornecedorCPFCNPJ, pInativos: false).FirstOrDefault();
                if (fornecedor == null) {
                    var fornecedorNovo = new ClsFornecedorFull() {
                        NomeFantasia = FornecedorNomeFantasia,
                        RazaoSocial = FornecedorRazaoSocial,
                        CpfCnpj = FornecedorCPFCNPJ,
                        TipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte,
                    };
                    fornecedorNovo.Save();
                    ItemPadrao.Fornecedor = fornecedorNovo;
                } else {
                    ItemPadrao.Fornecedor = fornecedor;
                }
            } else if (ImportadorExcelConfiguracoesProduto.Fornecedor != null) {
                ItemPadrao.Fornecedor = ImportadorExcelConfiguracoesProduto.Fornecedor;
            } else {
                // With no supplier columns and no configured supplier, the internal-use supplier
                // replaces the default set in the constructor.
                ItemPadrao.Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno();
            }
        }

        Padroes.FrmModeloSimple IItemImportado.GetAdvancedFormConfig() {
            return new FrmImportadorExcelConfiguracoesProduto(this);
        }

        public void Validar(List<ClsPropriedadeImportacao> propriedades) {
        }

        /// <summary>
        /// Persists only ItemPadrao. The related records created in OnBeforeSave were already saved
        /// there.
        /// </summary>
        public void Save() {
            ItemPadrao.Save();
        }

        public void OnBeforeImport(DataView dataView, List<ClsPropriedadeImportacao> propriedades) { }

        /// <summary>
        /// Asks whether to export an empty table. Declining throws to cancel the export; accepting
        /// returns without adding any rows to dataTable.
        /// </summary>
        public void OnExportToExcel(DataTable dataTable) {
            bool result = FrmMensagem.ShowMsgSimNao("Exportação com informações do cadastro ainda não disponível.\nDeseja exportar a tabela vazia?", "Aviso") == true;
            if (!result) {
                throw new Exception("Exportação cancelada");
            }
        }

        public void OnBeforeFill(DataRowView row, List<ClsPropriedadeImportacao> propriedades) {
        }
    }

}
