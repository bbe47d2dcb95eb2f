/*
 * Row type for importing supplier payables from a spreadsheet. The importer fills the
 * [Import]-tagged properties from mapped columns, and Validar checks that mapping. OnBeforeSave
 * finds the supplier and builds a ClsLancamentoFull with one source and one installment, which
 * Save then persists, so OnBeforeSave must run first. Configuracao supplies the candidate
 * suppliers and the origin and destination accounts, and Clone passes the same instance to each
 * new row.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Padroes;
using JalneRo.Padroes.Importador;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Financeiro.FinanceiroFornecedorImportacao
{
    [System.ComponentModel.Description("Fornecedor - Financeiro")]
    public class ClsFinanceiroFornecedorImportacao : IItemImportado
    {
        /// <summary>
        /// Created in OnBeforeSave and read by Save; it stays null until OnBeforeSave has run.
        /// </summary>
        private ClsLancamentoFull ItemPadrao { get; set; }
        public ClsFinanceiroFornecedorConfiguracao Configuracao { get; set; }

        public ClsFornecedorFull Fornecedor { get; set; }

        /// <summary>
        /// The ¹ ties this column and the CPF/CNPJ one to the footnote in MensagemRodape; Validar
        /// needs at least one of them mapped.
        /// </summary>
        [Import("Nome do fornecedor¹")]
        public string NomeFornecedor { get; set; }

        [Import("CPF/CNPJ do fornecedor¹")]
        public string CpfCnpjFornecedor { get; set; }

        private decimal _valorDocumento;
        [Import("Valor da parcela", true)]
        public string ValorDocumento
        {
            // Formatted with the current culture; OnBeforeSave parses this string back with
            // decimal.Parse in that same culture.
            get => _valorDocumento.ToString(CultureInfo.CurrentCulture);
            set
            {
                // Reads Brazilian-formatted money: "R$ 1.234,56" becomes "1.234,56", then
                // "1234,56", then "1234.56", which is parsed invariantly to 1234.56.
                var valor = value.Replace("R$", "").Trim();
                valor = valor.Replace(".", "");
                valor = valor.Replace(",", ".");
                this._valorDocumento = decimal.Parse(valor, CultureInfo.InvariantCulture);
            }
        }

        private DateTime _dataEmissao;
        [Import("Data emissão")]
        public DateTime DataEmissao
        {
            get => _dataEmissao;
            set
            {
                _dataEmissao = value;
            }
        }

        private DateTime _dataVencimento;
        [Import("Vencimento da parcela")]
        public DateTime Vencimento
        {
            get => _dataVencimento;
            set
            {
                _dataVencimento = value;
            }
        }

        [Import("Número documento")]
        public string NumeroDocumento { get; set; }

        [Import("Série")]
        public string SerieDocumento { get; set; }

        [Import("Observação")]
        public string Observacao { get; set; }

        public string MensagemRodape
        {
            get => "¹ Campo utilizado para identificar o fornecedor. Selecione somente um.";
        }

        public bool ExportarArquivoExcel { get => false; }

        public ClsFinanceiroFornecedorImportacao(ClsFinanceiroFornecedorConfiguracao configuracao = null)
        {
            // A null argument gets a new default configuration, so Configuracao is never null
            // after construction.
            Configuracao = configuracao is null ? new ClsFinanceiroFornecedorConfiguracao() : configuracao;
        }

        public void OnBeforeSave()
        {
            //Fornecedor
            if (CpfCnpjFornecedor.NotIsNullOrWhiteSpace())
            {
                // The CPF/CNPJ lookup comes first; the name lookup runs only when no document was
                // given or no supplier matched it.
                Fornecedor = Configuracao.Fornecedores.Find(f => CompararFornecedor(f, null, CpfCnpjFornecedor));
            }

            if (NomeFornecedor.NotIsNullOrWhiteSpace() && Fornecedor is null)
            {
                Fornecedor = Configuracao.Fornecedores.Find(f => CompararFornecedor(f, NomeFornecedor));
            }

            // Neither identifying value matched a configured supplier, so this row fails instead
            // of being saved.
            if (Fornecedor is null)
            {
                throw new Exception("Fornecedor não encontrado com os dados informados nos campos \"Nome do fornecedor\" ou \"CPF/CNPJ do fornecedor\".");
            }

            //DataEmissao
            var dataEmissao = DataEmissao == DateTime.MinValue ? DateTime.Now : DataEmissao;

            //Vencimento
            var temVencimento = Vencimento != DateTime.MinValue;

            // A missing emission date (DateTime.MinValue) becomes now. The amount is parsed back
            // from the ValorDocumento string.
            ItemPadrao = new ClsLancamentoFull(new ClsLancamento(0,
                                                                 dataEmissao,
                                                                 decimal.Parse(ValorDocumento),
                                                                 "Conta a receber/pagar importada - Fornecedor: " + Fornecedor?.NomeDisplay,
                                                                 this.Observacao), null, null, null, false);
            // Math.Abs keeps the source amount non-negative whatever the sign of ItemPadrao.Valor;
            // the installment below does the same.
            ItemPadrao.Fonte.Add(new ClsLancamentoFonte(0,
                                                        Configuracao.PcContaOrigem,
                                                        "",
                                                        Math.Abs(ItemPadrao.Valor),
                                                        TiposLancamentoFonte.fornecedor,
                                                        Fornecedor?.GetId() ?? 0,
                                                        NumeroDocumento,
                                                        ItemPadrao));

            // Only one installment is added. Its document number is copied from the source added
            // just above, which First() returns. A missing due date is still passed, with
            // temVencimento false.
            ItemPadrao.Parcelas.Add(new ClsLancamentoParcela(0,
                                                             0,
                                                             Math.Abs(ItemPadrao.Valor),
                                                             Vencimento,
                                                             ItemPadrao.Obs,
                                                             Configuracao.PcContaDestino,
                                                             ItemPadrao.Fonte.First().Documento,
                                                             SerieDocumento,
                                                             temVencimento,
                                                             false,
                                                             ItemPadrao));
        }

        /// <summary>
        /// Compara o fornecedor com o nome fornecedor informado nos campos de Nome fantasia e Razão social ignorando o Case sensitive (Maiúscula e minúscula),
        /// ou compara CNPJ informado com o CNPJ do fornecedor.
        /// </summary>
        /// <param name="fornecedor">Fornecedor a ser comparado</param>
        /// <param name="nomeFornecedor">Nome/Razão social do fornecedor</param>
        /// <param name="cpfCnpjFornecedor">CPF/CNPJ do fornecedor</param>
        private bool CompararFornecedor(ClsFornecedorFull fornecedor, string nomeFornecedor, string cpfCnpjFornecedor = null)
        {
            // Masks are removed on both sides, so a formatted and a bare document compare equal.
            // Names are trimmed and lowercased and checked against both fantasy and corporate
            // name. A document match counts only when both documents are non-blank.
            var cpfCnpj2 = ClsStatica.RemoverMascaraCpfCnpj(cpfCnpjFornecedor);
            var cpfCnpj1 = ClsStatica.RemoverMascaraCpfCnpj(fornecedor.CpfCnpj);

            var nomeFantasia = fornecedor.NomeFantasia?.Trim().ToLower();
            var razaoSocial = fornecedor.RazaoSocial?.Trim().ToLower();
            nomeFornecedor = nomeFornecedor?.Trim().ToLower();

            return (nomeFantasia == nomeFornecedor
               || (razaoSocial == nomeFornecedor)
               || ((cpfCnpj1 == cpfCnpj2) && (cpfCnpj1.NotIsNullOrWhiteSpace() && cpfCnpj2.NotIsNullOrWhiteSpace())));
        }

        public void Save()
        {
            ItemPadrao.Save(null, null, ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        public IItemImportado Clone()
        {
            // Only the configuration is carried over; the imported values and ItemPadrao start
            // empty in the new object.
            return new ClsFinanceiroFornecedorImportacao(Configuracao);
        }

        #region Notificar

        public FrmModeloSimple GetAdvancedFormConfig() => null;

        public void Validar(List<ClsPropriedadeImportacao> propriedades)
        {
            bool nomeFornecedorNulo = false;
            bool cpfCnpjFornecedorNulo = false;
            // The labels are read from the Import attributes, so the check and the error text
            // follow any change to those labels.
            string propNomeFornecedor = typeof(ClsFinanceiroFornecedorImportacao).GetProperty("NomeFornecedor")?.GetCustomAttribute<ImportAttribute>().PropertyName;
            string propCpfCnpjFornecedor = typeof(ClsFinanceiroFornecedorImportacao).GetProperty("CpfCnpjFornecedor")?.GetCustomAttribute<ImportAttribute>().PropertyName;

            propriedades.ForEach(it =>
            {
                if (it.PropertyName == propNomeFornecedor && it.SpreadsheetColumn.IsNullOrWhiteSpace())
                    nomeFornecedorNulo = true;

                if (it.PropertyName == propCpfCnpjFornecedor && it.SpreadsheetColumn.IsNullOrWhiteSpace())
                    cpfCnpjFornecedorNulo = true;
            });

            // Fails only when both identifying columns are unmapped; mapping either one is enough.
            if (nomeFornecedorNulo && cpfCnpjFornecedorNulo)
                throw new Exception($"Nenhum valor relacionado para o campo \"{propNomeFornecedor}\" ou para o campo \"{propCpfCnpjFornecedor}\".");
        }

        public void OnBeforeImport(DataView dataView, List<ClsPropriedadeImportacao> propriedades)
        { }

        public void OnExportToExcel(DataTable dataTable)
        {
            // A yes answer lets the empty export go on; a no throws to cancel it.
            if (!FrmMensagem.ShowMsgSimNao("Exportação com informações do cadastro ainda não disponível.\nDeseja exportar a tabela vazia?"))
                throw new Exception("Exportação cancelada");
        }

        public void OnBeforeFill(DataRowView row, List<ClsPropriedadeImportacao> propriedades)
        { }

        #endregion
    }
}
