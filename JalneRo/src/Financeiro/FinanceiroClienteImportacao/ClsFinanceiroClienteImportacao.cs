/*
 * Describes one spreadsheet row of client receivables or payables for the generic importer. Import
 * attributes map spreadsheet columns to properties. Validar checks that a client column is mapped,
 * OnBeforeSave finds the client and builds an entry with one source and one installment, and Save
 * writes it through the PostgreSQL connection. OnBeforeSave has to run before Save, because Save
 * uses the ItemPadrao that OnBeforeSave creates. The sign of ValorDocumento sets the direction:
 * positive amounts become receivables, and zero or negative amounts become payables.
 */
using System;
using FenvoVex.Extensions;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using JalneRo.Padroes.Importador;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;
using JalneRo.Financeiro.Adm;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex.Mensagem;
using System.Reflection;
using System.ComponentModel;
using System.Linq;

namespace JalneRo.Financeiro.FinanceiroClienteImportacao
{
    [Description("Clientes - Financeiro")]
    public class ClsFinanceiroClienteImportacao : IItemImportado
    {
        /// <summary>
        /// Null until OnBeforeSave runs.
        /// </summary>
        private DaldeVio.Financeiro.Lancamento.ClsLancamentoFull ItemPadrao { get; set; }
        public ClsClienteFull Cliente { get; set; }
        [Import("Código do cliente¹", false)]
        public string CodigoCliente { get; set; }
        [Import("Nome do cliente¹", false)]
        public string NomeCliente { get; set; }
        private DateTime _dataEmissao;
        [Import("Valor da parcela²", true)]
        public decimal ValorDocumento
        {
            get => _valorDocumento;
            // Setting the value also sets the direction flag. For example, -250 makes _orientacao
            // false, so the source uses GetDevolucao and the installment uses the payable
            // promissory-note account.
            set
            {
                _valorDocumento = value;
                _orientacao = _valorDocumento > 0m;
            } 
        }
        /// <summary>
        /// DateTime.MinValue means the date was not supplied, and OnBeforeSave then uses the
        /// current time.
        /// </summary>
        [Import("Data emissão", false)]
        public DateTime DataEmissao
        {
            get => _dataEmissao;
            set
            {
                _dataEmissao = value;
            }
        }
        private DateTime _dataVencimento;
        /// <summary>
        /// When this stays DateTime.MinValue, the installment is created with pHasVencimento false.
        /// </summary>
        [Import("Vencimento da parcela", false)]
        public DateTime Vencimento
        {
            get => _dataVencimento;
            set
            {
                _dataVencimento = value;
            }
        }
        [Import("Número documento", false)]
        public string NumeroDocumento { get; set; }
        [Import("Série", false)]
        public string SerieDocumento { get; set; }
        [Import("Observação", false)]
        public string Observacao { get; set; }
        private decimal _valorDocumento = 0m;
        public string MensagemRodape => "¹ Campo utilizado para identificar o cliente. Selecione somente um.\n² Valores negativos são considerados contas a pagar.";
        private bool _orientacao = false;
        public bool ExportarArquivoExcel => false;
        /// <summary>
        /// Returns a new empty instance; none of this row's values are copied.
        /// </summary>
        public IItemImportado Clone() => new ClsFinanceiroClienteImportacao();

        public FrmModeloSimple GetAdvancedFormConfig() => null;

        public void OnBeforeSave()
        {
            // If both are filled, the name wins over the code. The name match ignores case and
            // surrounding spaces and takes the first matching client, and no match throws. If
            // neither is filled, Cliente stays null, so the description gets no client text and
            // the source id falls back to 0.
            if (NomeCliente.NotIsNullOrWhiteSpace())
            {
                var nomeCliente = ClsDados.GetInstancia().Clientes.Find(it => it.Nome.Trim().ToUpper() == NomeCliente.Trim().ToUpper());
                if (nomeCliente == null)
                    throw new Exception("Cliente não encontrado.");
                Cliente = ClsClienteFull.GetByCliente(nomeCliente);
            }
            else if (CodigoCliente.NotIsNullOrWhiteSpace())
            {
                Cliente = ClsClienteFull.GetByCodigo(CodigoCliente?.Trim());
            }

            var dataEmissao = DataEmissao == DateTime.MinValue ? DateTime.Now : DataEmissao;
            var dataVencimento = (Vencimento != DateTime.MinValue);

            ItemPadrao = new ClsLancamentoFull(new ClsLancamento(0, dataEmissao, ValorDocumento, "Conta a receber/pagar importada - Cliente: " + Cliente?.CodigoNome, Observacao), null, null, null, false);

            // Stored amounts are absolute values, so ValorDocumento -250 gives pValorRequerido
            // 250, and the direction comes only from the chosen accounts.
            ItemPadrao.Fonte.Add(new ClsLancamentoFonte(0, _orientacao ? ClsFinanceiroAdm.GetInstancia().GetVendaOrigem() : ClsFinanceiroAdm.GetInstancia().GetDevolucao(),
                pDescricaoFonte: "", pValorRequerido: (ItemPadrao.Valor > 0) ? ItemPadrao.Valor : ItemPadrao.Valor * -1,
                pTipo: TiposLancamentoFonte.cliente,
                pIdTipo: Cliente?.GetId() ?? 0, pDocumento: NumeroDocumento, pOwner: ItemPadrao));

            // Vencimento is passed as is, even when it is MinValue, and the pHasVencimento flag
            // marks whether it is real. The document number is taken from the source just added.
            ItemPadrao.Parcelas.Add(new ClsLancamentoParcela(0, 0, (ItemPadrao.Valor > 0) ? ItemPadrao.Valor : ItemPadrao.Valor * -1, Vencimento, ItemPadrao.Obs,
                _orientacao ? ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber() : ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar(),
                pDocumento: ItemPadrao.Fonte.First().Documento, pSerie: SerieDocumento, pHasVencimento: dataVencimento, pLiquidada: false, pOwner: ItemPadrao));
        }

        public void Validar(List<ClsPropriedadeImportacao> propriedades)
        {
            bool codigoClienteNulo = false;
            bool nomeClienteNulo = false;

            // The display names come from the Import attributes by reflection, so they match the
            // names the importer uses in propriedades.
            var propCodigoCliente = typeof(ClsFinanceiroClienteImportacao).GetProperty("CodigoCliente").GetCustomAttribute<ImportAttribute>().PropertyName;
            var propNomeCliente = typeof(ClsFinanceiroClienteImportacao).GetProperty("NomeCliente").GetCustomAttribute<ImportAttribute>().PropertyName;

            propriedades.ForEach(it =>
            {
                if (it.PropertyName == propCodigoCliente && it.SpreadsheetColumn.IsNullOrWhiteSpace()) codigoClienteNulo = true;
                if (it.PropertyName == propNomeCliente && it.SpreadsheetColumn.IsNullOrWhiteSpace()) nomeClienteNulo = true;
            });
            // Throws only when both client properties appear with no spreadsheet column. A
            // property missing from the list leaves its flag false.
            if (codigoClienteNulo && nomeClienteNulo) throw new Exception("Nenhum valor relacionado para o campo \"" + propNomeCliente + "\" ou para o campo \"" + propCodigoCliente + "\"");
        }
        /// <summary>
        /// Both leading arguments are null, and the write goes through the shared PostgreSQL
        /// connection.
        /// </summary>
        public void Save() => ItemPadrao.Save(null, null, ClsBDPostgreSQL.GetInstancia().Conexao);
        public void OnBeforeImport(DataView dataView, List<ClsPropriedadeImportacao> propriedades) { }
        public void OnExportToExcel(DataTable dataTable)
        {
            // Answering no throws to cancel the export. Answering yes returns normally and lets
            // the export go on.
            if (!FrmMensagem.ShowMsgSimNao("Exportação com informações do cadastro ainda não disponível.\nDeseja exportar a tabela vazia?", "Aviso"))
                throw new Exception("Exportação cancelada");
        }
        public void OnBeforeFill(DataRowView row, List<ClsPropriedadeImportacao> propriedades) { }
    }
}
