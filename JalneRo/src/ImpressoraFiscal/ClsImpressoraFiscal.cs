/*
 * Wraps one process-wide ECF driver: GetInstancia builds and activates it on first use, and
 * Destruct drops the reference so that the next call builds a new one. Ativar reads brand, port,
 * speed, timeout and quantity decimals from the Link Config, gives the driver a new database
 * connection and the payment-form descriptions, and only then stores it. Other methods reach the
 * driver through GetImpressoraFiscal, which throws ExcECFIndisponivel when none is active. A
 * receipt goes AbrirCupom, InserirItem per item, then FinalizarCupom; the first two are queued
 * BackgroundWorkers, while FinalizarCupom and the other operations call the driver directly on the
 * calling thread.
 */
using FenvoVex;
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.ECF;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.ImpressoraFiscal
{
    /// <summary>
    /// Impressora fiscal (ECF) da estação no modo PAF-ECF: o driver da marca configurada no Link Config
    /// (ecf.Marca) da ImpressoraFiscalFramework, ativado sobre o banco da loja. Abertura do cupom e
    /// itens seguem pela fila de ClsImpressoraFiscalThread; as demais operações vão direto ao driver.
    /// </summary>
    public class ClsImpressoraFiscal
    {
        #region Instância
        private static ClsImpressoraFiscal _instancia;

        public static bool TemInstancia => _instancia != null;

        public static ClsImpressoraFiscal GetInstancia()
        {
            if (_instancia == null)
            {
                ClsImpressoraFiscal impressora = new ClsImpressoraFiscal();
                // If Ativar throws (for example, no ECF brand configured), _instancia stays null,
                // the exception reaches the caller, and the next GetInstancia tries again.
                impressora.Ativar();
                _instancia = impressora;
            }
            return _instancia;
        }

        /// <summary>
        /// Only clears the reference; the next GetInstancia builds and activates a new driver.
        /// </summary>
        public static void Destruct()
        {
            _instancia = null;
        }
        #endregion

        #region Atributos
        /// <summary>Colunas da mensagem de fechamento do cupom.</summary>
        private const int COLUNAS = 48;

        private ClsImpressoraFiscalFramework _impressoraFiscal;
        /// <summary>
        /// Holders of the last COO and CCF, passed by reference to
        /// ClsImpressoraFiscalThread.AbrirCupom each time a receipt is opened.
        /// </summary>
        private ClsInt64 _ultimoCOOCupomFiscal = new ClsInt64();
        private ClsInt64 _ultimoCCF = new ClsInt64();
        #endregion

        #region Equipamento
        public void Ativar()
        {
            LinkConfig.ClsConfig config = Padroes.ClsConfig.GetConfigInk();
            // A negative ECFMarca means no ECF is configured. The check runs before Desativar, so
            // a missing configuration leaves the current driver as it is.
            if (config.ECFMarca < 0)
                throw new ExcECFIndisponivel("Impressora fiscal (ECF) não configurada no Link Config.");

            // Releases the previous driver before creating the new one, so calling Ativar again
            // replaces the driver instead of keeping the old one active.
            Desativar();
            // The driver of the configured brand, built with the product rounding/truncation
            // setting and the brand-specific Bematech and Epson options from the Link Config.
            ClsImpressoraFiscalFramework impressora = ClsImpressoraFiscalFramework.Get((EnumImpressoraFiscal)config.ECFMarca, Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento, config.ECFCortarPapel,
                config.ECFProtocoloUnicoBematech, config.ECFSetComandosUnicos, config.ECFStatusFuncaoBematech, config.ECFInformarConsumidorEmMensagemPromocionalEpson);
            impressora.Porta = config.ECFPorta;
            impressora.Velocidade = config.ECFVelocidade;
            impressora.TempoLimite = config.ECFTempoLimite;
            impressora.CasasDecimaisQtd = config.ECFCasasDecimaisQtd;
            // The operator is set only when a user is logged in.
            if (Padroes.ClsConfig.Usuario != null)
                impressora.Operador = Padroes.ClsConfig.Usuario.Nome;

            var formas = Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia();
            // The driver gets a new connection from GetNewConnectionByState rather than the shared
            // one, plus the store's descriptions for cash, card, cheque, crediário and boleto.
            impressora.Ativar(ClsBDPostgreSQL.GetNewConnectionByState(), new ClsECFConfigFormaPagamento
            {
                DescricaoDinheiro = formas.DescricaoDinheiro,
                DescricaoCartao = formas.DescricaoCartao,
                DescricaoCheque = formas.DescricaoCheque,
                DescricaoCrediario = formas.DescricaoCrediario,
                DescricaoBoleto = formas.DescricaoBoleto
            });
            // Assigned last, so if driver activation throws, _impressoraFiscal stays null
            // (Desativar already cleared it) and GetImpressoraFiscal reports the ECF as
            // unavailable.
            _impressoraFiscal = impressora;
        }

        public void Desativar()
        {
            // With no active driver nothing is deactivated; either way the field ends up null.
            if (_impressoraFiscal != null)
                _impressoraFiscal.DesativarImpressora();
            _impressoraFiscal = null;
        }

        public ClsImpressoraFiscalFramework GetImpressoraFiscal()
        {
            if (_impressoraFiscal == null)
                throw new ExcECFIndisponivel("Impressora fiscal (ECF) não disponível.");
            return _impressoraFiscal;
        }

        /// <summary>
        /// Quando uma operação da fila termina, a próxima passa a ser a atual (ou a fila se esvazia),
        /// o que libera ClsImpressoraFiscalThread.InicioThread e AguardaOperacoesECF.
        /// </summary>
        private static void Enfileirar(BackgroundWorker pBw)
        {
            // For example, with queue [A, B], when A completes it is removed and B becomes
            // currentThread; when B then completes, the queue is empty and currentThread becomes
            // null.
            pBw.RunWorkerCompleted += (s, e) =>
            {
                ClsImpressoraFiscalThread.threads.Remove(pBw);
                ClsImpressoraFiscalThread.currentThread = ClsImpressoraFiscalThread.threads.Count > 0 ? ClsImpressoraFiscalThread.threads[0] : null;
            };
        }
        #endregion

        #region Cupom fiscal
        public void AbrirCupom(IImpressoraFiscalVenda pVenda, Form pOwner = null)
        {
            // GetImpressoraFiscal is evaluated as an argument before
            // ClsImpressoraFiscalThread.AbrirCupom is called, so an inactive ECF throws here on
            // the calling thread and nothing is queued.
            Enfileirar(ClsImpressoraFiscalThread.AbrirCupom(pVenda, GetImpressoraFiscal(), ref _ultimoCOOCupomFiscal, ref _ultimoCCF));
        }

        /// <summary>
        /// O item vai só à impressora: quem chama já o põe na negociação (a tela do caixa, depois de
        /// impresso), então a fila não recebe a negociação, que o acrescentaria de novo.
        /// </summary>
        public void InserirItem(Form pOwner, IImpressoraFiscalVendaItem pItem)
        {
            // As in AbrirCupom, an inactive ECF throws before anything is queued.
            Enfileirar(ClsImpressoraFiscalThread.InserirItem(null, GetImpressoraFiscal(), pItem));
        }

        public void CancelarItemVendido(int pNumeroItem)
        {
            GetImpressoraFiscal().CancelaItemVendido(pNumeroItem);
        }

        /// <summary>
        /// Desconto (valor negativo) ou acréscimo no subtotal, consumidor, pagamentos e a mensagem com
        /// os tributos dos itens e a observação da venda.
        /// </summary>
        public void FinalizarCupom(IImpressoraFiscalVenda pVenda)
        {
            ClsImpressoraFiscalFramework ecf = GetImpressoraFiscal();
            decimal descontoAcrescimo = pVenda.GetDescontoAcrescimo();
            // The driver takes a positive amount plus a discount flag: -5.00 goes as 5.00 with
            // discount true, 3.00 stays 3.00 as a surcharge, and 0 goes as 0 with discount false.
            ecf.SubtotalizaCupom(descontoAcrescimo < 0 ? -descontoAcrescimo : descontoAcrescimo, descontoAcrescimo < 0);

            INegociacaoCliente cliente = pVenda.GetCliente();
            // The consumer is identified only when there is a client with a non-blank CPF/CNPJ.
            if (cliente != null && !string.IsNullOrWhiteSpace(cliente.CpfCnpj))
                ecf.IdentificaConsumidor(cliente.CpfCnpj, cliente.Nome, cliente.EnderecoCompletoSemCEP);

            // One payment command per form of payment, in the order the sale returns them.
            foreach (IImpressoraFiscalPagamento pagamento in pVenda.GetFormasPagamentoVenda())
                ecf.EfetuaPagamento(pagamento.GetFormaPagamento(), pagamento.Valor);

            // Blank parts are dropped: with only an Obs the message is just the Obs, with both
            // they are joined by a newline, and with neither the text is empty.
            ecf.FechaCupom(string.Join("\n", new[] { pVenda.GetMensagemTotalTributosItens(), pVenda.Obs }.Where(it => !string.IsNullOrWhiteSpace(it))), COLUNAS);

            // Read back after closing, so the sale keeps the receipt's COO and CCF and is marked
            // as no longer open.
            pVenda.CupomFiscal = ecf.UltimoCupomFiscal;
            pVenda.COO = ecf.UltimoCupomFiscal.COO;
            pVenda.CCF = ecf.UltimoCupomFiscal.CCF;
            pVenda.IsCupomAberto = false;
        }

        public void CancelarUltimoCupom()
        {
            GetImpressoraFiscal().CancelaCupom();
        }

        /// <summary>Contador de cupom fiscal (CCF) atual do equipamento.</summary>
        public long CCF => GetImpressoraFiscal().CCFImpressora;

        public void EstornarCCD(long pCOOCCD, long pCOOCupomFiscal, decimal pValor)
        {
            GetImpressoraFiscal().EstornarCCD(pCOOCCD, pCOOCupomFiscal, pValor);
        }
        #endregion

        #region Comprovantes
        /// <summary>
        /// The three calls run in this order; an exception from one of them leaves the later ones
        /// unrun.
        /// </summary>
        public void ImprimirRelatorioGerencial(EnumRelatorioGerencial pRelatorio, string pTexto)
        {
            ClsImpressoraFiscalFramework ecf = GetImpressoraFiscal();
            ecf.AbreRelatorioGerencial(pRelatorio);
            ecf.ImprimirTextoRelatorioGerencial(pTexto);
            ecf.FecharRelatorioGerencial();
        }

        /// <summary>
        /// Comprovante não fiscal do tipo informado, com o cliente e as formas de pagamento.
        /// </summary>
        private void ImprimirNaoFiscal(EnumComprovanteNaoFiscal pComprovante, INegociacaoCliente pCliente, decimal pValor, IEnumerable<IImpressoraFiscalPagamento> pPagamentos, string pMensagem)
        {
            ClsImpressoraFiscalFramework ecf = GetImpressoraFiscal();
            // With no client, the null-conditional accesses pass null for CPF/CNPJ, name and
            // address.
            ecf.AbreNaoFiscal(pCliente?.CpfCnpj, pCliente?.Nome, pCliente?.EnderecoCompletoSemCEP);
            ecf.RegistraItemNaoFiscal(pComprovante, pValor);
            foreach (IImpressoraFiscalPagamento pagamento in pPagamentos)
                ecf.EfetuaPagamento(pagamento.GetFormaPagamento(), pagamento.Valor);
            ecf.FechaNaoFiscal(pMensagem);
        }

        public void ImprimirValeCredito(INegociacaoCliente pCliente, decimal pValor, IEnumerable<IImpressoraFiscalPagamento> pFormasPagamento)
            => ImprimirNaoFiscal(EnumComprovanteNaoFiscal.ValeCredito, pCliente, pValor, pFormasPagamento, null);

        /// <summary>
        /// A blank CCF reference gives no closing message; otherwise, for example, "123" prints as
        /// "CCF 123".
        /// </summary>
        public void ImprimirRecebimento(INegociacaoCliente pCliente, decimal pValor, IEnumerable<IImpressoraFiscalPagamento> pRecebimentos, string pCcfReferencia)
            => ImprimirNaoFiscal(EnumComprovanteNaoFiscal.Recebimento, pCliente, pValor, pRecebimentos, string.IsNullOrWhiteSpace(pCcfReferencia) ? null : "CCF " + pCcfReferencia);

        public void ImprimirPagamento(INegociacaoCliente pCliente, decimal pValor, IEnumerable<IImpressoraFiscalPagamento> pPagamentos)
            => ImprimirNaoFiscal(EnumComprovanteNaoFiscal.Pagamento, pCliente, pValor, pPagamentos, null);

        public void ImprimirDevolucao(INegociacaoCliente pCliente, decimal pValor, IEnumerable<IImpressoraFiscalPagamento> pPagamentos)
            => ImprimirNaoFiscal(EnumComprovanteNaoFiscal.Devolucao, pCliente, pValor, pPagamentos, null);

        public void Sangria(decimal pValor, string pObs)
        {
            GetImpressoraFiscal().Sangria(pValor, pObs);
        }

        public void Suprimento(decimal pValor, string pObs)
        {
            GetImpressoraFiscal().Suprimento(pValor, pObs);
        }
        #endregion

        #region SPED
        /// <summary>
        /// O SPED do ECF sai da memória fiscal do equipamento, gerado pelo driver na pasta escolhida.
        /// </summary>
        public static void ExecutaGerarSpedFiscal(ClsPeriodo pPeriodo, EnumSpedPerfil pPerfil, string pPasta, decimal pAliquotaPis, decimal pAliquotaCofins)
        {
            // Goes through GetInstancia, so it activates the ECF on first use. The SPED profile is
            // cast to the framework's enum, and the state abbreviation comes from the company's
            // city.
            GetInstancia().GetImpressoraFiscal().GerarSpedFiscalImpressora(pPeriodo, (EnumPerfilSped)pPerfil, pPasta,
                Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().Cidade.SiglaEstado, pAliquotaPis, pAliquotaCofins);
        }
        #endregion
    }
}
