/*
 * Maps spreadsheet columns of product tax data onto existing products for a generic importer, and
 * builds the same columns when exporting to Excel. Each instance stands for one spreadsheet row.
 * OnBeforeImport loads the products whose codes appear in the sheet into a static list shared by
 * all instances, and OnBeforeFill picks the row's product from that list by code. The attributed
 * property setters then write cell values into that product, and Save persists it. Validar rejects
 * column mappings that supply ICMS, PIS or COFINS values without the matching CST column, and
 * OnExportToExcel fills a table from products the user picks in a search form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using JalneRo.Padroes.Importador;
using JalneRo.Padroes.Progresso;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto
{
    [Description("Produtos - Fiscal")]
    public class ClsProdutoFiscalImportacao : IItemImportado
    {
        /// <summary>
        /// Product being edited for the current row. Every property except Codigo reads and writes
        /// through it, so OnBeforeFill must set it before any of them is touched; until then they
        /// throw NullReferenceException.
        /// </summary>
        public ClsProdutoFull Produto { get; set; }
        /// <summary>
        /// Static, so one list is shared by every instance. OnBeforeImport clears and refills it
        /// once per import, and each row's OnBeforeFill only searches it.
        /// </summary>
        private static List<ClsProdutoFull> _produtos = new List<ClsProdutoFull>();

        #region Nome propriedades
        /// <summary>
        /// Each description serves as the label passed to an Import attribute. It is also the text
        /// compared with ClsPropriedadeImportacao.PropertyName in Validar, OnBeforeImport and
        /// OnBeforeFill, and the DataTable column name matched in OnExportToExcel. Renaming one
        /// changes all of these at once.
        /// </summary>
        private const string DESCRICAO_CODIGO = "Código";
        /// <summary>
        /// Used only as an export column name. No import property carries this label, so the column
        /// is written out but never read back.
        /// </summary>
        private const string DESCRICAO_DESCRICAO = "Descrição";
        /// <summary>
        /// Export-only as well; OnExportToExcel fills it with the product's concatenated barcodes.
        /// </summary>
        private const string DESCRICAO_CODIGO_BARRRAS = "Código de barras";
        private const string DESCRICAO_NCM = "Geral - NCM";
        private const string DESCRICAO_EX_NCM = "Geral - NCM EX";
        private const string DESCRICAO_CEST = "Geral - CEST";
        private const string DESCRICAO_EAN = "Geral - EAN";
        private const string DESCRICAO_EAN_TRIB = "Geral - EAN Trib";
        private const string DESCRICAO_CBENEF = "Geral - Código do benefício";
        private const string DESCRICAO_ORIGEM = "Geral - Origem da mercadoria";
        private const string DESCRICAO_TIPO = "Geral - Tipo de produto";
        private const string DESCRICAO_SIT_TRIB_ICMS = "ICMS - CST/CSOSN";
        private const string DESCRICAO_PERCENTUAL_REDUCAO_BC_ICMS = "ICMS - Redução BC %";
        private const string DESCRICAO_PERCENTUAL_DIFERIMENTO = "ICMS - Diferimento %";
        private const string DESCRICAO_VALOR_ALIQUOTA_ICMS = "ICMS - Alíquota %";
        private const string DESCRICAO_PERCENTUAL_FCP = "ICMS - FCP UF %";
        private const string DESCRICAO_PERCENTUAL_REDUCAO_BC_ST_ICMS = "ICMS ST - Redução BC %";
        private const string DESCRICAO_VALOR_MVA_ICMS = "ICMS ST - MVA %";
        private const string DESCRICAO_VALOR_ALIQUOTA_ST_ICMS = "ICMS ST - Alíquota %";
        private const string DESCRICAO_BC_ICMS_ST_RETIDO_ANTERIORMENTE = "ICMS ST Ret. Ant. - BC R$";
        private const string DESCRICAO_ICMS_ST_RETIDO_ANTERIORMENTE = "ICMS ST Ret. Ant. - Valor R$";
        private const string DESCRICAO_SIT_TRIB_PIS = "PIS - CST";
        private const string DESCRICAO_ALIQUOTA_PIS = "PIS - Alíquota %";
        private const string DESCRICAO_NATUREZA_RECEITA_PIS = "PIS - Natureza receita";
        private const string DESCRICAO_SIT_TRIB_COFINS = "COFINS - CST";
        private const string DESCRICAO_ALIQUOTA_COFINS = "COFINS - Alíquota %";
        private const string DESCRICAO_NATUREZA_RECEITA_COFINS = "COFINS - Natureza receita";
        private const string DESCRICAO_CODIGO_ANP = "Combustível - Código ANP";
        private const string DESCRICAO_DESCRICAO_ANP = "Combustível - Descrição ANP";
        private const string DESCRICAO_PERCENTUAL_GLP = "Combustível - GLP %";
        private const string DESCRICAO_PERCENTUAL_GLGNN = "Combustível - GLGNn %";
        private const string DESCRICAO_PERCENTUAL_GLGNI = "Combustível - GLGNi %";
        private const string DESCRICAO_VALOR_PARTIDA_GLP = "Combustível - Valor partida R$";
        private const string DESCRICAO_IBS_CBS_CLASS_TRIB = "IBS/CBS - Class. Trib";
        private const string DESCRICAO_IBS_CBS_IBS_UF_REDUCAO = "IBS/CBS - IBS UF Redução %";
        private const string DESCRICAO_IBS_CBS_IBS_UF_ALIQUOTA = "IBS/CBS - IBS UF Alíquota %";
        private const string DESCRICAO_IBS_CBS_CBS_REDUCAO = "IBS/CBS - CBS Redução %";
        private const string DESCRICAO_IBS_CBS_CBS_ALIQUOTA = "IBS/CBS - CBS Alíquota %";

        /// <summary>
        /// Codigo is the only property not routed through Produto. OnBeforeFill sets it from the
        /// row and uses it to find the product, so it must stay a plain auto-property.
        /// </summary>
        [Import(DESCRICAO_CODIGO, IsRequired = true, Order = 0)]
        public string Codigo { get; set; }

        #region Geral
        [Import(DESCRICAO_NCM, Order = 1)]
        public string NCM { get => Produto.CodNcm; set => Produto.CodNcm = value; }

        [Import(DESCRICAO_EX_NCM, Order = 2)]
        public int? ExNCM { get => Produto.ExNcm; set => Produto.ExNcm = value; }

        [Import(DESCRICAO_CEST, Order = 3)]
        public string CEST { get => Produto.CEST; set => Produto.CEST = value; }

        [Import(DESCRICAO_CBENEF, Order = 4)]
        public string CBENEF { get => Produto.CodigoBeneficioFiscal; set => Produto.CodigoBeneficioFiscal = value; }

        /// <summary>
        /// A null cell clears the origin; any other code is resolved through ClsIcmsOrigem.Get.
        /// </summary>
        [Import(DESCRICAO_ORIGEM, Order = 5)]
        public int? Origem { get => Produto.OrigemMercadoria?.Codigo; set => Produto.OrigemMercadoria = value != null ? ClsIcmsOrigem.Get(value.Value) : null; }

        /// <summary>
        /// When the cell is null the cast yields null and the ?? throws, so an empty type cell
        /// fails the row.
        /// </summary>
        [Import(DESCRICAO_TIPO, Order = 6)]
        public int? Tipo { get => (int?)Produto.Tipo; set => Produto.Tipo = (EnumTipoProduto?)value ?? throw new Exception($"Tipo de produto \"{ value }\" inválido."); }

        [Import(DESCRICAO_EAN, Order = 7)]
        public string EAN
        {
            get => Produto.CEAN;
            set
            {
                // Null passes through unchanged. Otherwise only lengths 8, 12, 13 and 14 are
                // accepted, so a 13-character value is stored and an 11-character one throws with
                // the value in the message.
                if (value != null && !new int[] { 8, 12, 13, 14 }.Contains(value.Length))
                    throw new Exception($"{DESCRICAO_EAN} deve ter 8, 12, 13 ou 14 caracteres. Valor informado: {value}");
                Produto.CEAN = value;
            }
        }

        [Import(DESCRICAO_EAN_TRIB, Order = 8)]
        public string EANTrib
        {
            get => Produto.CEANTrib;
            set
            {
                // Same length rule as EAN, reported under the EAN Trib label.
                if (value != null && !new int[] { 8, 12, 13, 14 }.Contains(value.Length))
                    throw new Exception($"{DESCRICAO_EAN_TRIB} deve ter 8, 12, 13 ou 14 caracteres. Valor informado: {value}");
                Produto.CEANTrib = value;
            }
        }
        #endregion

        #region ICMS
        [Import(DESCRICAO_SIT_TRIB_ICMS, Order = 9)]
        public string SitTribICMS
        {
            get => Produto.SitTribICMS?.Codigo;
            set
            {
                // A non-blank code is looked up in the product's own SituacoesTributariasICMS. A
                // code missing from that list leaves SitTribICMS null while InformarIcms still
                // becomes true. A blank cell only turns InformarIcms off and keeps the previous
                // CST.
                if (value.NotIsNullOrWhiteSpace())
                {
                    Produto.SitTribICMS = Produto.SituacoesTributariasICMS.FirstOrDefault(st => st.Codigo == value);
                    Produto.InformarIcms = true;
                }
                else
                {
                    Produto.InformarIcms = false;
                }
            }
        }

        [Import(DESCRICAO_PERCENTUAL_REDUCAO_BC_ICMS, Order = 10)]
        public decimal? PercentualReducaoBCICMS
        {
            get => Produto.PercentualReducaoBCICMS;
            set
            {
                // Each ICMS value setter turns InformarIcms on for a non-null cell and never turns
                // it off. The flag's final state therefore depends on the order the setters run: a
                // blank CST followed by a filled rate leaves it on. A null cell stores 0 rather
                // than keeping the old value.
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.PercentualReducaoBCICMS = value ?? 0;
            }
        }

        [Import(DESCRICAO_PERCENTUAL_DIFERIMENTO, Order = 11)]
        public decimal? PercentualDiferimento
        {
            get => Produto.PercentualDiferimento;
            set
            {
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.PercentualDiferimento = value ?? 0;
            }
        }

        [Import(DESCRICAO_VALOR_ALIQUOTA_ICMS, Order = 12)]
        public decimal? ValorAliquotaICMS
        {
            get => Produto.ValorAliquotaICMS;
            set
            {
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.ValorAliquotaICMS = value ?? 0;
            }
        }

        [Import(DESCRICAO_PERCENTUAL_FCP, Order = 13)]
        public decimal? PercentualFCP
        {
            // Reads the entry whose state matches the company's UF, compared ignoring case. A
            // product with no such entry yields null.
            get => Produto.FcpsUFProduto.FirstOrDefault(it => it.SiglaEstado.Equals(ClsDadosEmpresa.GetInstancia().CidadeUF, StringComparison.CurrentCultureIgnoreCase))?.PercentualFcp;
            set
            {
                // Unlike the other ICMS setters, this one leaves InformarIcms alone. It updates
                // the company UF's entry in place, or appends a new ClsProdutoFcpUF with id 0 when
                // none exists, so even a null cell creates an entry holding 0.
                string uf = ClsDadosEmpresa.GetInstancia().CidadeUF;
                ClsProdutoFcpUF fcpUF = Produto.FcpsUFProduto.FirstOrDefault(it => it.SiglaEstado.Equals(uf, StringComparison.CurrentCultureIgnoreCase));
                if (fcpUF != null)
                    fcpUF.PercentualFcp = value ?? 0;
                else
                    Produto.FcpsUFProduto.Add(new ClsProdutoFcpUF(0, uf, Produto, value ?? 0));
            }
        }

        [Import(DESCRICAO_PERCENTUAL_REDUCAO_BC_ST_ICMS, Order = 14)]
        public decimal? PercentualReducaoBCSTICMS
        {
            get => Produto.PercentualReducaoBCSTICMS;
            set
            {
                // Same pattern as above: a non-null value turns InformarIcms on, and null stores
                // 0.
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.PercentualReducaoBCSTICMS = value ?? 0;
            }
        }

        [Import(DESCRICAO_VALOR_MVA_ICMS, Order = 15)]
        public decimal? ValorMVAICMS
        {
            get => Produto.ValorMVAICMS;
            set
            {
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.ValorMVAICMS = value ?? 0;
            }
        }

        [Import(DESCRICAO_VALOR_ALIQUOTA_ST_ICMS, Order = 16)]
        public decimal? ValorAliquotaSTICMS
        {
            get => Produto.ValorAliquotaSTICMS;
            set
            {
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.ValorAliquotaSTICMS = value ?? 0;
            }
        }

        [Import(DESCRICAO_BC_ICMS_ST_RETIDO_ANTERIORMENTE, Order = 17)]
        public decimal? BcIcmsSTRetidoAnteriormente
        {
            get => Produto.BcIcmsSTRetidoAnteriormente;
            set
            {
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.BcIcmsSTRetidoAnteriormente = value ?? 0;
            }
        }

        [Import(DESCRICAO_ICMS_ST_RETIDO_ANTERIORMENTE, Order = 18)]
        public decimal? IcmsSTRetidoAnteriormente
        {
            get => Produto.IcmsSTRetidoAnteriormente;
            set
            {
                if (value.HasValue) Produto.InformarIcms = true;
                Produto.IcmsSTRetidoAnteriormente = value ?? 0;
            }
        }
        #endregion

        #region PIS
        [Import(DESCRICAO_SIT_TRIB_PIS, Order = 19)]
        public string SitTribPis
        {
            get => Produto.SitTribPis?.Codigo;
            set
            {
                if (value.NotIsNullOrWhiteSpace())
                {
                    // The candidate PIS CSTs come from the company's IncidenciaTributaria, so the
                    // same code can resolve differently per company. An unknown code leaves
                    // SitTribPis null with InformarPis on.
                    Produto.SitTribPis = ClsSitTribPis.Get(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria).FirstOrDefault(pis => pis.Codigo == value);
                    Produto.InformarPis = true;
                }
                else
                {
                    Produto.InformarPis = false;
                }
            }
        }

        [Import(DESCRICAO_ALIQUOTA_PIS, Order = 20)]
        public decimal? AliquotaPis
        {
            get => Produto.AliquotaPis;
            set
            {
                if (value.HasValue) Produto.InformarPis = true;
                Produto.AliquotaPis = value ?? 0;
            }
        }

        [Import(DESCRICAO_NATUREZA_RECEITA_PIS, Order = 21)]
        public string NaturezaReceitaPis
        {
            get => Produto.NaturezaReceitaPis?.Codigo;
            set
            {
                // The revenue-nature tables are chosen by the product's current PIS CST, read
                // through the SitTribPis getter. The CST column (Order 19) must therefore be
                // applied before this one for the right table to be searched.
                if (value.NotIsNullOrWhiteSpace())
                {
                    Produto.InformarPis = true;
                    // Unlike the CST lookup, a code not found in any of the selected tables'
                    // registers throws and fails the row.
                    Produto.NaturezaReceitaPis = ClsSpedTabelas.GetInstancia().GetTabelasNaturezaReceita(SitTribPis, false).SelectMany(it => it.Registros).FirstOrDefault(it => it.Codigo.Equals(value)) ?? throw new Exception("Natureza da receita do PIS não encontrado.");
                }
                else
                {
                    // A blank cell clears the nature but leaves InformarPis as it was.
                    Produto.NaturezaReceitaPis = null;
                }
            }
        }
        #endregion

        #region Cofins
        [Import(DESCRICAO_SIT_TRIB_COFINS, Order = 22)]
        public string SitTribCofins
        {
            get => Produto.SitTribCofins?.Codigo;
            set
            {
                if (value.NotIsNullOrWhiteSpace())
                {
                    // Mirrors the PIS CST lookup, using the COFINS list for the company's
                    // IncidenciaTributaria; an unknown code leaves SitTribCofins null with
                    // InformarCofins on.
                    Produto.SitTribCofins = ClsSitTribCofins.Get(ClsDadosEmpresa.GetInstancia().IncidenciaTributaria).FirstOrDefault(cofins => cofins.Codigo.Equals(value));
                    Produto.InformarCofins = true;
                }
                else
                {
                    Produto.InformarCofins = false;
                }
            }
        }

        [Import(DESCRICAO_ALIQUOTA_COFINS, Order = 23)]
        public decimal? AliquotaCofins
        {
            get => Produto.AliquotaCofins;
            set
            {
                if (value.HasValue) Produto.InformarCofins = true;
                Produto.AliquotaCofins = value ?? 0;
            }
        }

        [Import(DESCRICAO_NATUREZA_RECEITA_COFINS, Order = 24)]
        public string NaturezaReceitaCofins
        {
            get => Produto.NaturezaReceitaCofins?.Codigo;
            set
            {
                if (value.NotIsNullOrWhiteSpace())
                {
                    // Depends on the COFINS CST already applied (Order 22), since the
                    // SitTribCofins getter picks the tables searched; a code not found throws.
                    Produto.InformarCofins = true;
                    Produto.NaturezaReceitaCofins = ClsSpedTabelas.GetInstancia().GetTabelasNaturezaReceita(SitTribCofins, false).SelectMany(it => it.Registros).FirstOrDefault(it => it.Codigo.Equals(value)) ?? throw new Exception("Natureza da receita do COFINS não encontrado.");
                }
                else
                {
                    // A blank cell clears the nature without touching InformarCofins.
                    Produto.NaturezaReceitaCofins = null;
                }
            }
        }
        #endregion

        #region Combustíveis
        /// <summary>
        /// Fuel fields set no Informar flag. The text fields store the cell as given.
        /// </summary>
        [Import(DESCRICAO_CODIGO_ANP, Order = 25)]
        public string CodigoAnp { get => Produto.CodigoAnp; set => Produto.CodigoAnp = value; }
        [Import(DESCRICAO_DESCRICAO_ANP, Order = 26)]
        public string DescricaoAnp { get => Produto.DescricaoAnp; set => Produto.DescricaoAnp = value; }

        /// <summary>
        /// Fuel percentages and the starting value store 0 for a blank cell.
        /// </summary>
        [Import(DESCRICAO_PERCENTUAL_GLP, Order = 27)]
        public decimal? PercentualGlp { get => Produto.PercentualGlp; set => Produto.PercentualGlp = value ?? 0; }

        [Import(DESCRICAO_PERCENTUAL_GLGNN, Order = 28)]
        public decimal? PercentualGlgnn { get => Produto.PercentualGlgnn; set => Produto.PercentualGlgnn = value ?? 0; }
        
        [Import(DESCRICAO_PERCENTUAL_GLGNI, Order = 29)]
        public decimal? PercentualGlgni { get => Produto.PercentualGlgni; set => Produto.PercentualGlgni = value ?? 0; }

        [Import(DESCRICAO_VALOR_PARTIDA_GLP, Order = 30)]
        public decimal? ValorPartidaGlp { get => Produto.ValorPartidaGlp; set => Produto.ValorPartidaGlp = value ?? 0; }
        #endregion

        #region IBS/CBS
        /// <summary>
        /// The class code alone decides InformarIbsCbs in both directions: non-blank turns it on
        /// and blank turns it off. The four rate setters below can only turn it back on for a
        /// non-null cell.
        /// </summary>
        [Import(DESCRICAO_IBS_CBS_CLASS_TRIB, Order = 31)]
        public string CodClassTribIbsCbs { get => Produto.CodClassTribIbsCbs; set { Produto.InformarIbsCbs = value.NotIsNullOrWhiteSpace();Produto.CodClassTribIbsCbs = value; } }

        [Import(DESCRICAO_IBS_CBS_IBS_UF_REDUCAO, Order = 32)]
        public decimal? PercRedAliqIbsUf
        {
            get => Produto.PercRedAliqIbsUf;
            set
            {
                // Same on-only rule as the ICMS setters; null stores 0.
                if (value.HasValue) Produto.InformarIbsCbs = true;
                Produto.PercRedAliqIbsUf = value ?? 0;
            }
        }

        [Import(DESCRICAO_IBS_CBS_IBS_UF_ALIQUOTA, Order = 33)]
        public decimal? PercIbsUf
        {
            get => Produto.PercIbsUf;
            set
            {
                if (value.HasValue) Produto.InformarIbsCbs = true;
                Produto.PercIbsUf = value ?? 0;
            }
        }

        [Import(DESCRICAO_IBS_CBS_CBS_REDUCAO, Order = 34)]
        public decimal? PercRedAliqCbs
        {
            get => Produto.PercRedAliqCbs;
            set
            {
                if (value.HasValue) Produto.InformarIbsCbs = true;
                Produto.PercRedAliqCbs = value ?? 0;
            }
        }

        [Import(DESCRICAO_IBS_CBS_CBS_ALIQUOTA, Order = 35)]
        public decimal? PercCbs
        {
            get => Produto.PercCbs;
            set
            {
                if (value.HasValue) Produto.InformarIbsCbs = true;
                Produto.PercCbs = value ?? 0;
            }
        }
        #endregion
        #endregion

        #region Interface IItemImportado

        /// <summary>
        /// Message returned to the importer. It states the rule that Validar enforces on the CST
        /// columns.
        /// </summary>
        public string MensagemRodape => $"* Para alterar valores de ICMS, PIS e COFINS é necessário informar o respectivo CST/CSOSN";

        public bool ExportarArquivoExcel => true;

        /// <summary>
        /// MemberwiseClone copies the Produto reference, so a clone and its source edit the same
        /// ClsProdutoFull object.
        /// </summary>
        public IItemImportado Clone() => (ClsProdutoFiscalImportacao)MemberwiseClone();

        /// <summary>
        /// No advanced configuration form is supplied.
        /// </summary>
        public FrmModeloSimple GetAdvancedFormConfig() => null;

        public void OnBeforeSave() { }

        public void Save()
        {
            // Persists the row's product with whatever the setters wrote into it; any exception
            // from Update reaches the caller.
            Produto.Update(Produto, null, true, null, null, false);
        }

        public void Validar(List<ClsPropriedadeImportacao> propriedades)
        {
            // Checks the column mapping, not cell values. A group fails only when one of its
            // dependent properties is mapped to a spreadsheet column while its CST property has
            // none. FCP is not in the ICMS list, so it can be mapped without a CST column.
            List<ClsPropriedadeImportacao> propsIcms = propriedades.Where(it => new string[]{ DESCRICAO_PERCENTUAL_REDUCAO_BC_ICMS, DESCRICAO_PERCENTUAL_DIFERIMENTO, DESCRICAO_VALOR_ALIQUOTA_ICMS, DESCRICAO_PERCENTUAL_REDUCAO_BC_ST_ICMS, DESCRICAO_VALOR_MVA_ICMS, DESCRICAO_VALOR_ALIQUOTA_ST_ICMS, DESCRICAO_BC_ICMS_ST_RETIDO_ANTERIORMENTE, DESCRICAO_ICMS_ST_RETIDO_ANTERIORMENTE }.Contains(it.PropertyName)).ToList();
            string colunaSitTribIcms = propriedades.FirstOrDefault(p => p.PropertyName.Equals(DESCRICAO_SIT_TRIB_ICMS))?.SpreadsheetColumn;
            if (colunaSitTribIcms.IsNullOrWhiteSpace() && propsIcms.Any(p => p.SpreadsheetColumn.NotIsNullOrWhiteSpace()))
                throw new Exception($"O campo \"ICMS - CST/CSOSN\" é obrigatório quando algum dos campos de ICMS forem informados.");

            // PIS repeats the check for its rate and revenue nature. The nature setter also needs
            // the CST to pick its lookup table.
            List<ClsPropriedadeImportacao> propsPis = propriedades.Where(it => new string[]{ DESCRICAO_ALIQUOTA_PIS, DESCRICAO_NATUREZA_RECEITA_PIS }.Contains(it.PropertyName)).ToList();
            string colunaSitTribPis = propriedades.FirstOrDefault(p => p.PropertyName.Equals(DESCRICAO_SIT_TRIB_PIS))?.SpreadsheetColumn;
            if (colunaSitTribPis.IsNullOrWhiteSpace() && propsPis.Any(p => p.SpreadsheetColumn.NotIsNullOrWhiteSpace()))
                throw new Exception($"O campo \"PIS - CST\" é obrigatório quando algum dos campos de PIS forem informados.");

            // Same check for COFINS rate and revenue nature against the COFINS CST column.
            List<ClsPropriedadeImportacao> propsCOfins = propriedades.Where(it => new string[]{ DESCRICAO_ALIQUOTA_COFINS, DESCRICAO_NATUREZA_RECEITA_COFINS }.Contains(it.PropertyName)).ToList();
            string colunaSitTribCofins = propriedades.FirstOrDefault(p => p.PropertyName.Equals(DESCRICAO_SIT_TRIB_COFINS))?.SpreadsheetColumn;
            if (colunaSitTribCofins.IsNullOrWhiteSpace() && propsCOfins.Any(p => p.SpreadsheetColumn.NotIsNullOrWhiteSpace()))
                throw new Exception($"O campo \"COFINS - CST\" é obrigatório quando algum dos campos de COFINS forem informados.");
        }

        public void OnBeforeImport(DataView dataView, List<ClsPropriedadeImportacao> propriedades)
        {
            string colunaSitTribIcms = propriedades.FirstOrDefault(it => it.PropertyName == DESCRICAO_SIT_TRIB_ICMS)?.SpreadsheetColumn;
            if (colunaSitTribIcms.NotIsNullOrWhiteSpace())
            {
                // Only the first non-blank CST/CSOSN among all rows is resolved and compared with
                // the company's regime; the remaining rows are not checked here.
                string sitTribIcms = dataView.Table.AsEnumerable().Select(row => row.Field<object>(colunaSitTribIcms)?.ToString().Trim()).FirstOrDefault(it => it.NotIsNullOrWhiteSpace());
                // An unrecognised code aborts the whole import before any product is loaded.
                ClsSitTribIcms sitTrib = ClsSitTribIcms.GetByCstCsosn(sitTribIcms) ?? throw new Exception($"O valor \"{ sitTribIcms }\" da propriedade \"ICMS - CST/CSOSN\" não é válido.");
                if(ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime != sitTrib.Regime)
                    throw new Exception("A planilha selecionada possui CST/CSOSN incompatível com o regime tributário da empresa.");
            }

            // Clearing happens before the reload, so products cached by a previous import cannot
            // be matched by this one.
            _produtos.Clear();
            var propCodigo = propriedades.FirstOrDefault(it => it.PropertyName == DESCRICAO_CODIGO);
            // Codes are trimmed, and blank cells contribute null entries, so the list is non-empty
            // whenever the table has any rows.
            List<string> codigos = dataView.Table.AsEnumerable().Select(row => row.Field<object>(propCodigo.SpreadsheetColumn)?.ToString().Trim()).ToList();
            // One query loads the products for all of the sheet's codes, so OnBeforeFill can match
            // each row in memory.
            if(codigos.Any())
                _produtos = ClsProdutoFull.Get(null, pCodigos: codigos);
        }

        public void OnExportToExcel(DataTable dataTable)
        {
            // Description and barcode columns are inserted at positions 1 and 2, shifting later
            // columns right. No import property reads them back.
            DataColumn colDescricao = dataTable.Columns.Add(DESCRICAO_DESCRICAO);
            colDescricao.SetOrdinal(1);

            DataColumn colCodBarra = dataTable.Columns.Add(DESCRICAO_CODIGO_BARRRAS);
            colCodBarra.SetOrdinal(2);

            // Rows are added only inside the confirm handler, which runs while ShowDialog below
            // keeps the search form open.
            FrmProdutoBusca frm = new FrmProdutoBusca();
            frm.MultiSelect_User = true;
            frm.btnConfirmarClick_User += (sender, e) => 
            {
                FrmBarraDeProgresso progressBar = new FrmBarraDeProgresso("Produtos", "Carregando produtos selecionados");
                int progresso = 0;
                try
                {
                    progressBar.ShowAsync();
                    // The handler's sender is cast to the list of selected ClsProduto. Only their
                    // ids are kept, and the full records are reloaded through ClsProdutoFull.Get.
                    List<long> ids = ((List<ClsProduto>)sender).Select(it => it.GetId()).ToList();
                    // The bar reaches 10 after the selection is read and 50 after the reload; the
                    // remaining half is spread over the rows.
                    progresso = 10;
                    progressBar.AtualizarProgresso(progresso);
                    List<ClsProdutoFull> produtos = ClsProdutoFull.Get(null, pIds: ids);
                    progresso = 50;
                    progressBar.AtualizarProgresso(progresso);
                    int cont = 0;
                    produtos.ForEach(prod => 
                    {
                        DataRow dataRow = dataTable.NewRow();
                        // Every table column is matched by name, and a column with no case here is
                        // left empty in the row. Numbers are written as strings. A missing origin
                        // or type becomes an empty string, and a missing FCP entry becomes "0".
                        foreach(DataColumn col in dataTable.Columns)
                        {
                            switch(col.ColumnName)
                            {
                                case DESCRICAO_CODIGO:                         dataRow[col] = prod.Codigo;                                                                                           break;
                                case DESCRICAO_DESCRICAO:                      dataRow[col] = prod.Descricao;                                                                                        break;
                                case DESCRICAO_CODIGO_BARRRAS:                 dataRow[col] = prod.CodBarrasConcatenado;                                                                             break;
                                case DESCRICAO_NCM:                            dataRow[col] = prod.CodNcm;                                                                                           break;
                                case DESCRICAO_EX_NCM:                         dataRow[col] = prod.ExNcm.ToString();                                                                                 break;
                                case DESCRICAO_CEST:                           dataRow[col] = prod.CEST;                                                                                             break;
                                case DESCRICAO_CBENEF:                         dataRow[col] = prod.CodigoBeneficioFiscal;                                                                            break;
                                case DESCRICAO_ORIGEM:                         dataRow[col] = prod.OrigemMercadoria?.Codigo.ToString() ?? "";                                                        break;
                                case DESCRICAO_TIPO:                           dataRow[col] = ((int?)prod.Tipo)?.ToString() ?? "";                                                                   break;
                                case DESCRICAO_EAN:                            dataRow[col] = prod.CEAN;                                                                                             break;
                                case DESCRICAO_EAN_TRIB:                       dataRow[col] = prod.CEANTrib;                                                                                         break;
                                case DESCRICAO_SIT_TRIB_ICMS:                  dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().SitTrib.Codigo;                                                        break;
                                case DESCRICAO_PERCENTUAL_REDUCAO_BC_ICMS:     dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().PercentualReducaoBC.ToString();                                       break;
                                case DESCRICAO_PERCENTUAL_DIFERIMENTO:         dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().PercentualDiferimento.ToString();                                      break;
                                case DESCRICAO_VALOR_ALIQUOTA_ICMS:            dataRow[col] = prod.GetAliquotaICMSProdOuPadrao().ToString();                                                         break;
                                case DESCRICAO_PERCENTUAL_FCP:                 dataRow[col] = prod.FcpsUFProduto.FirstOrDefault(fcp => fcp.SiglaEstado == ClsDadosEmpresa.GetInstancia().CidadeUF)?.PercentualFcp.ToString() ?? "0"; break;
                                case DESCRICAO_PERCENTUAL_REDUCAO_BC_ST_ICMS:  dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().PercentualReducaoBCST.ToString();                                      break;
                                case DESCRICAO_VALOR_MVA_ICMS:                 dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().ValorMVA.ToString();                                                   break;
                                case DESCRICAO_VALOR_ALIQUOTA_ST_ICMS:         dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().ValorAliquotaST.ToString();                                            break;
                                case DESCRICAO_BC_ICMS_ST_RETIDO_ANTERIORMENTE:dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().BcIcmsSTRetidoAnteriormente.ToString();                                break;
                                case DESCRICAO_ICMS_ST_RETIDO_ANTERIORMENTE:   dataRow[col] = prod.GetIcmsSaidaProdOuPadrao().IcmsSTRetidoAnteriormente.ToString();                                  break;
                                case DESCRICAO_SIT_TRIB_PIS:                   dataRow[col] = prod.GetSitTribPisProdOuPadrao().Codigo;                                                               break;
                                case DESCRICAO_ALIQUOTA_PIS:                   dataRow[col] = prod.GetAliquotaPisProdOuPadrao().ToString();                                                          break;
                                case DESCRICAO_NATUREZA_RECEITA_PIS:           dataRow[col] = prod.NaturezaReceitaPis?.Codigo;                                                                       break;
                                case DESCRICAO_SIT_TRIB_COFINS:                dataRow[col] = prod.GetSitTribCofinsProdOuPadrao().Codigo;                                                            break;
                                case DESCRICAO_ALIQUOTA_COFINS:                dataRow[col] = prod.GetAliquotaCofinsProdOuPadrao().ToString();                                                       break;
                                case DESCRICAO_NATUREZA_RECEITA_COFINS:        dataRow[col] = prod.NaturezaReceitaCofins?.Codigo;                                                                    break;
                                case DESCRICAO_CODIGO_ANP:                     dataRow[col] = prod.CodigoAnp;                                                                                        break;
                                case DESCRICAO_DESCRICAO_ANP:                  dataRow[col] = prod.DescricaoAnp;                                                                                     break;
                                case DESCRICAO_PERCENTUAL_GLP:                 dataRow[col] = prod.PercentualGlp.ToString();                                                                         break;
                                case DESCRICAO_PERCENTUAL_GLGNN:               dataRow[col] = prod.PercentualGlgnn.ToString();                                                                       break;
                                case DESCRICAO_PERCENTUAL_GLGNI:               dataRow[col] = prod.PercentualGlgni.ToString();                                                                       break;
                                case DESCRICAO_VALOR_PARTIDA_GLP:              dataRow[col] = prod.ValorPartidaGlp.ToString();                                                                       break;
                                case DESCRICAO_IBS_CBS_CLASS_TRIB:             dataRow[col] = prod.GetIbsCbsSaidaProdOuPadrao().CodClassTribIbsCbs;                                                  break;
                                case DESCRICAO_IBS_CBS_IBS_UF_REDUCAO:         dataRow[col] = prod.GetIbsCbsSaidaProdOuPadrao().PercRedAliqIbsUf.ToString();                                         break;
                                case DESCRICAO_IBS_CBS_IBS_UF_ALIQUOTA:        dataRow[col] = prod.GetIbsCbsSaidaProdOuPadrao().PercIbsUf.ToString();                                                break;
                                case DESCRICAO_IBS_CBS_CBS_REDUCAO:            dataRow[col] = prod.GetIbsCbsSaidaProdOuPadrao().PercRedAliqCbs.ToString();                                           break;
                                case DESCRICAO_IBS_CBS_CBS_ALIQUOTA:           dataRow[col] = prod.GetIbsCbsSaidaProdOuPadrao().PercCbs.ToString();                                                  break;
                            }
                        }

                        // The row is added after all its columns are set, so each product yields
                        // exactly one row.
                        dataTable.Rows.Add(dataRow);
                        // Integer arithmetic evaluated as (++cont * 50) / Count. With 4 products
                        // it reports 62, 75, 87 and then 100. An empty list never enters the loop,
                        // so there is no division by zero.
                        progressBar.AtualizarProgresso(progresso + ++cont * (100 - progresso) / produtos.Count);
                    });
                }
                finally
                {
                    // Runs even when loading or filling throws, so the bar is always closed.
                    progressBar.Finalizar();
                }
            };
            frm.ShowDialog();
        }

        public void OnBeforeFill(DataRowView row, List<ClsPropriedadeImportacao> propriedades)
        {
            // The Código mapping is required here; without it the row fails with a specific
            // message.
            string coluna = propriedades.FirstOrDefault(p => p.PropertyName == DESCRICAO_CODIGO)?.SpreadsheetColumn ?? throw new Exception("A coluna \"Código\" não foi encontrada.");
            // Trimmed so it matches the trimmed codes that OnBeforeImport loaded.
            Codigo = row.Row.Field<string>(coluna)?.Trim();

            // Matching ignores case. A code absent from the cache, including null from a blank
            // cell, fails this row with the code in the message.
            Produto = _produtos.FirstOrDefault(p => p.Codigo.Equals(Codigo, StringComparison.CurrentCultureIgnoreCase)) ?? throw new Exception($"Não foi possível localizar o produto com o código \"{Codigo}\".");
        }
        #endregion
    }
}
