/*
 * Assembles the data for a payment booklet of installments, either from a bare installment list
 * and a customer or from a cashier sale that also supplies the customer, seller, sold items and
 * sale totals. The constructors sort the installments by due date, and every position, count and
 * total is then read from that sorted list. Company details come from the shared company-data
 * instance. Sale-dependent properties return empty text, zero or null when no sale was given. The
 * properties feed report forms through the ICarne binding, while MontaConteudoCarne renders the
 * same data as fixed-width text for receipt printers.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Text;

using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;

namespace JalneRo.Relatorios.Carne
{
    public class ClsCarne : ICarne
    {
        #region VARIAVEIS GLOBAIS

        /// <summary>
        /// Kept by reference, so the caller's list is the one sorted by the constructors and
        /// exposed through Parcelas.
        /// </summary>
        private List<ClsCarneItem> _parcelas;
        private ClsClienteFull _cliente;
        /// <summary>
        /// Null when the customer-only constructor was used; every sale-based property checks this.
        /// </summary>
        private ClsCaixaFull _caixa;

        /// <summary>
        /// Sums every installment, floating or not, and formats it as currency for the current
        /// culture. ValorTotalParcelas instead counts only floating ones and returns a number.
        /// </summary>
        public string TotalCarne
        {
            get 
            {
                decimal totalCarnê = 0;

                foreach (var itemCarne in _parcelas)
                    totalCarnê += itemCarne.Valor;

                return string.Format("{0:c}", totalCarnê); 
            }
        }

        /// <summary>
        /// Adds only installments flagged Flutuante, the same subset MontaConteudoCarne prints:
        /// values 100 and 50 (floating) plus 30 (not floating) give 150.
        /// </summary>
        public decimal ValorTotalParcelas
        {
            get
            {
                decimal valorTotalParcelas = 0;

                foreach (var itemCarne in _parcelas.FindAll(it => it.Flutuante))
                    valorTotalParcelas += itemCarne.Valor;

                return valorTotalParcelas;
            }
        }

        /// <summary>
        /// Adds only installments that are both floating and Liquidada, so it never exceeds
        /// ValorTotalParcelas.
        /// </summary>
        public decimal ValorTotalParcelasLiquidadas
        {
            get
            {
                decimal valorTotalParcelasLiquidadas = 0;

                foreach (var itemCarne in _parcelas.FindAll(it => it.Flutuante))
                    if (itemCarne.Liquidada)
                        valorTotalParcelasLiquidadas += itemCarne.Valor;

                return valorTotalParcelasLiquidadas;
            }
        }

        public List<ClsCarneItem> Parcelas
        {
            get { return _parcelas; }
            set { _parcelas = value; }
        }

        /// <summary>
        /// Counts all installments padded to three digits, so 7 becomes "007", and serves as the
        /// denominator of ClsCarneItem.Parcela; an empty list gives "0" without padding.
        /// </summary>
        public string NTotalParcelas
        {
            get
            {
                if (_parcelas.Count > 0) return Parcelas.Count.ToString("000"); ;
                return 0.ToString(); 
            }
        }

        public Byte[] LogoEmpresa
        {
            get { return FenvoVex.ClsStatica.Converter.ImageToByte(_dadosEmpresa.Logo, ImageFormat.Png); }
        }

        public string NomeEmpresa
        {
            get { return _dadosEmpresa.NomeFantasia; }
        }

        /// <summary>
        /// Blank street gives an empty string; otherwise number, postal code, complement and
        /// district are added only when non-blank, each after ", ", and the city always ends it, so
        /// street "Rua A" and number "10" give "Rua A, 10, " then the city.
        /// </summary>
        public string Endereco
        {
            get
            {
                return _dadosEmpresa.Logradouro.Trim().Length == 0 ? "" : _dadosEmpresa.Logradouro +
                       (_dadosEmpresa.Numero.Trim().Length == 0 ? "" : ", " + _dadosEmpresa.Numero) +
                       (_dadosEmpresa.CEP.Trim().Length == 0 ? "" : ", " + _dadosEmpresa.CEP) +
                       (_dadosEmpresa.Complemento.Trim().Length == 0 ? "" : ", " + _dadosEmpresa.Complemento) +
                       (_dadosEmpresa.Bairro.Trim().Length == 0 ? "" : ", " + _dadosEmpresa.Bairro) + ", " + _dadosEmpresa.CidadeDescricao;
            }
        }

        public string Fone
        {
            get { return _dadosEmpresa.Fone; }
        }
        
        public string Email
        {
            get { return _dadosEmpresa.Email; }
        }

        /// <summary>
        /// Falls back to ClienteDisplay when there is no sale or the sale yields null.
        /// </summary>
        public string ClienteParticipanteDisplay
        {
            get { return _caixa?.ClienteParticipanteDisplay ?? ClienteDisplay; }
        }

        public ClsClienteFull Cliente
        {
            get { return _cliente; }
        }

        /// <summary>
        /// The formatted CPF/CNPJ is appended only when a raw CPF/CNPJ is present; no customer
        /// gives an empty string.
        /// </summary>
        public string ClienteDisplay
        {
            get 
            {
                if (Cliente != null)
                {
                    return string.Format("{0}{1}",
                        Cliente.CodigoNome,
                        string.IsNullOrWhiteSpace(Cliente.CpfCnpj) ? "" : string.Format(" CPF/CNPJ: {0}", Cliente.CpfCnpjFormatado));
                }
                else return "";
            }
        }

        public string CpfCnpj 
        {
            get
            {
                if (Cliente != null)
                    return Cliente.CpfCnpjFormatado;
                else return "";
            }
        }

        public string Vendedor
        {
            get
            {
                if (_caixa != null)
                    return _caixa.GetNegociacao().NomeVendedor;
                else return "";
            }
        }

        /// <summary>
        /// Copies the sale's items into a new interface-typed list for report binding; without a
        /// sale it returns null, not an empty list.
        /// </summary>
        public List<ICarneItemVendido> ItensVendidos
        {
            get
            {
                if (_caixa != null)
                    return new List<ICarneItemVendido>(_caixa.ItensVendidos);
                else return null;
            }
        }

        public long CodVenda
        {
            get
            {
                if (_caixa != null)
                    return _caixa.CodVenda;
                else return 0;
            }
        }

        public string DataVenda
        {
            get
            {
                if (_caixa != null)
                    return _caixa.DataHora.ToString("dd/MM/yyyy");
                else return "";
            }
        }

        public decimal ValorTotalRecebimentoPagamento
        {
            get
            {
                if (_caixa != null)
                    return _caixa.ValorTotalRecebimentos - _caixa.ValorTotalPagamentos;
                else return 0;
            }
        }

        public decimal ValorTotalValesPresente => _caixa?.ValorTotalValesPresente ?? 0;

        public decimal ValorTotalDevolucao
        {
            get
            {
                if (_caixa != null)
                    return _caixa.ValorTotalDevolucao;
                else return 0;
            }
        }

        public decimal ValorTotalVenda
        {
            get
            {
                if (_caixa != null)
                    return _caixa.ValorTotalVenda;
                else return 0;
            }
        }

        public decimal ValorTotalNegociacao
        {
            get
            {
                if (_caixa != null)
                    return _caixa.ValorTotalNegociacao;
                else return 0;
            }
        }

        public decimal ValorTotalParcelasAVista
        {
            get
            {
                if (_caixa != null)
                    return _caixa.ValorTotalParcelasAVista;
                else return 0;
            }
        }

        public decimal ValorTotalParcelasAPrazo
        {
            get
            {
                if (_caixa != null)
                    return _caixa.ValorTotalParcelasAPrazo;
                else return 0;
            }
        }

        public bool TemVenda
        {
            get
            {
                return _caixa != null;
            }
        }

        public bool TemPafECFHomologado
        {
            get 
            {
                return (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND);
            }
        }


        #endregion VARIAVEIS GLOBAIS

        #region CONSTRUTORES

        /// <summary>
        /// With no sale, sale-derived properties keep their empty defaults; sorting in place by due
        /// date makes positions chronological.
        /// </summary>
        public ClsCarne(List<ClsCarneItem> pParcelas, ClsClienteFull pCliente)
        {
            _parcelas = pParcelas;
            _cliente = pCliente;
            Parcelas.Sort(ClsCarneItem.Compare);
        }

        /// <summary>
        /// The customer is read from the sale, so pVenda must not be null; List.Sort gives no fixed
        /// order among equal due dates.
        /// </summary>
        public ClsCarne(List<ClsCarneItem> pParcelas, ClsCaixaFull pVenda)
        {
            _caixa = pVenda;
            _cliente = pVenda.GetClienteCadastradoCompleto();
            _parcelas = pParcelas;
            Parcelas.Sort(ClsCarneItem.Compare);
        }

        #endregion

        /// <summary>
        /// One-based index in the sorted list, read by ClsCarneItem.Posicao; an installment not in
        /// the list gives 0.
        /// </summary>
        public int Posicao(ClsCarneItem pParcela)
        {
            int posicao = 0;
            posicao = _parcelas.IndexOf(pParcela) + 1;
            return posicao;
        }

        /// <summary>
        /// Field initializers run before either constructor body, so the company properties can use
        /// this despite its position in the class.
        /// </summary>
        private ClsDadosEmpresa _dadosEmpresa = ClsDadosEmpresa.GetInstancia();

        /// <summary>
        /// Completo prints three labeled lines per installment, Resumido one row under a column
        /// header. pImpressoraNaoFiscal selects which settings govern the debt-confession text and
        /// whether the not-a-fiscal-document notice appears.
        /// </summary>
        public string MontaConteudoCarne(EnumLayoutImpressao pLayoutImpressao, bool pImpressoraNaoFiscal)
        {
            StringBuilder msg = new StringBuilder();

            // Every line is sized to this configured column count, and the dashed separator spans
            // it exactly.
            int nColunas = ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string linha = new string('-', nColunas);


            msg.AppendLine(FenvoVex.ClsStatica.ClsString.FillOrSubstring("CARNE DE PAGAMENTO", nColunas, HorizontalAlignment.Center));

            msg.AppendLine(linha);
            // The sale code sits inside the customer block, so it prints only with a customer and
            // only when positive.
            if (Cliente != null)
            {
                ClsClienteFull cliente = Cliente;
                if (!string.IsNullOrWhiteSpace(cliente.CpfCnpj))
                {
                    msg.AppendLine("CPF/CNPJ: " + FenvoVex.ClsStatica.FormatarCPFCNPJ(cliente.CpfCnpj));
                }
                if (!string.IsNullOrWhiteSpace(cliente.Nome))
                {
                    msg.AppendLine("Nome: " + cliente.Codigo + " - " + cliente.Nome);
                }
                if (!string.IsNullOrWhiteSpace(cliente.EnderecoCompleto))
                {
                    msg.AppendLine("Endereco: " + cliente.EnderecoCompleto);
                }

                if(cliente.GetCartaoFidelidade() != null)
                    msg.AppendLine("Cartão Fidelidade: " + cliente.DescricaoCartaoFidelidade);
                if (CodVenda > 0)
                    msg.AppendLine("Código Venda: " + CodVenda);

                msg.AppendLine(linha);
            }
            

            // Integer division splits the width roughly 60/25/rest, so 48 columns give 28, 12 and
            // 8; the third column absorbs the remainder so the three always add up to nColunas.
            int ncaracteresColuna1 = nColunas * 60 / 100;
            int ncaracteresColuna2 = nColunas * 25 / 100;
            int ncaracteresColuna3 = nColunas - ncaracteresColuna1 - ncaracteresColuna2;
            if (pLayoutImpressao == EnumLayoutImpressao.Resumido)
                msg.AppendLine(FenvoVex.ClsStatica.ClsString.FillOrSubstring("Documento", ncaracteresColuna1, HorizontalAlignment.Left) +
                               FenvoVex.ClsStatica.ClsString.FillOrSubstring("Vencimento", ncaracteresColuna2, HorizontalAlignment.Right) +
                               FenvoVex.ClsStatica.ClsString.FillOrSubstring("Valor", ncaracteresColuna3, HorizontalAlignment.Right)); 

            // Vencimento, Valor
            var parcelasFlutuantes = _parcelas.FindAll(it => it.Flutuante);
            // Only floating installments are printed, counted and totaled here, matching
            // ValorTotalParcelas rather than the full list.
            foreach (ClsCarneItem parcela in parcelasFlutuantes)
            {
                if (pLayoutImpressao == EnumLayoutImpressao.Completo)
                {
                    // Skipping the first installment avoids a second separator right after the
                    // customer block.
                    if (parcela != parcelasFlutuantes[0])
                        msg.AppendLine(linha);

                    msg.AppendLine("Documento.: " + (parcela.Documento != null ? parcela.Documento : "-"));
                    msg.AppendLine("Vencimento: " + (parcela.Flutuante ? parcela.Vencimento.ToString("dd/MM/yyyy") : "A Vista"));
                    msg.AppendLine("Valor.....: " + parcela.Valor.ToString("0.00") + (parcela.Liquidada ? " (Liq.)" : ""));
                }
                else
                {
                    // In Resumido the settled marker is attached to the due-date cell instead of
                    // the value.
                    msg.AppendLine(
                        FenvoVex.ClsStatica.ClsString.FillOrSubstring(parcela.Documento != null ? parcela.Documento : "-", ncaracteresColuna1, HorizontalAlignment.Left) +
                        FenvoVex.ClsStatica.ClsString.FillOrSubstring((parcela.Flutuante ? parcela.Vencimento.ToString("dd/MM/yyyy") + (parcela.Liquidada ? " (Liq.)" : "") : "A Vista"), ncaracteresColuna2, HorizontalAlignment.Right) +
                        FenvoVex.ClsStatica.ClsString.FillOrSubstring(parcela.Valor.ToString("0.00"), ncaracteresColuna3, HorizontalAlignment.Right));
                }
                

            }

            // "Nº Parcelas " is 12 characters, so the count is right-aligned in nColunas - 12 to
            // end flush with the separator; the 9 and 19 below match "TOTAL R$ " and "TOTAL
            // LIQUIDADO R$ " the same way.
            msg.Append("\r\n" + linha + "\r\n" + "Nº Parcelas ");
            string nParcelasRight = FenvoVex.ClsStatica.ClsString.FillOrSubstring(parcelasFlutuantes.Count.ToString(), nColunas - 12, HorizontalAlignment.Right);
            msg.Append(nParcelasRight);

            msg.Append("\r\nTOTAL R$ ");
            string totalRigth = FenvoVex.ClsStatica.ClsString.FillOrSubstring(ValorTotalParcelas.ToString("0.00"), nColunas - 9, HorizontalAlignment.Right);
            msg.AppendLine(totalRigth);

            if (ValorTotalParcelasLiquidadas > 0)
            {
                msg.Append("\r\n" + linha + "\r\n" + "TOTAL LIQUIDADO R$ ");
                string totalCarneRigth = FenvoVex.ClsStatica.ClsString.FillOrSubstring(ValorTotalParcelasLiquidadas.ToString("0.00"), nColunas - 19, HorizontalAlignment.Right);
                msg.AppendLine(totalCarneRigth);
            }

            var configComprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Carne);
            // Non-fiscal printers use the booklet receipt settings (enabled flag plus a per-layout
            // flag); fiscal printers use the global settings (print-on-fiscal flag plus a
            // per-layout flag). Completo reads the first-copy flag, Resumido the second-copy flag.
            if ((pImpressoraNaoFiscal && configComprovante.HabilitarConfissaoDivida && ((pLayoutImpressao == EnumLayoutImpressao.Completo && configComprovante.ConfissaoDividaNaoFiscalPrimeiraViaCarne) || (pLayoutImpressao == EnumLayoutImpressao.Resumido && configComprovante.ConfissaoDividaNaoFiscalSegundaViaCarne))) ||
                (!pImpressoraNaoFiscal && ClsConfigNegociacao.GetInstancia().ImprimirCarneImpressoraFiscal && ((pLayoutImpressao == EnumLayoutImpressao.Completo && ClsConfigNegociacao.GetInstancia().ConfissaoDividaPrimeiraViaCarne) || (pLayoutImpressao == EnumLayoutImpressao.Resumido && ClsConfigNegociacao.GetInstancia().ConfissaoDividaSegundaViaCarne))))
            {
                // Blank text prints nothing; otherwise the customer-name, company legal-name and
                // company CNPJ placeholders are replaced, with an empty name when no customer is
                // set.
                if (!string.IsNullOrWhiteSpace(ClsConfigNegociacao.GetInstancia().TextoConfissaoDivida))
                {
                    msg.AppendLine(linha);
                    msg.AppendLine(ClsConfigNegociacao.GetInstancia().TextoConfissaoDivida.Replace(
                        "{nome_cliente}", Cliente?.Nome ?? "").Replace(
                        "{razao_social_empresa}", ClsDadosEmpresa.GetInstancia().RazaoSocial).Replace(
                        "{cnpj_empresa}", ClsDadosEmpresa.GetInstancia().cpfCnpjEmpresaDisplay));
                }
            }

            // Fiscal-printer output gets a centered not-a-fiscal-document notice; non-fiscal
            // output gets only the separator.
            if (!pImpressoraNaoFiscal)
            {
                msg.AppendLine(linha);
                msg.AppendLine(FenvoVex.ClsStatica.ClsString.FillOrSubstring("NÃO É DOCUMENTO FISCAL", nColunas, HorizontalAlignment.Center));
            }
            else
            {
                msg.AppendLine(linha);
            }
            msg.AppendLine("OPR.........: " + ClsConfig.Usuario.Nome);
            msg.AppendLine("Data........: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"));
            msg.Append("\r\n" + linha + "\r\n");

            return msg.ToString();
            
        }

        #region INTERFACE

        /// <summary>
        /// List&lt;ClsCarneItem&gt; cannot be returned as List&lt;ICarneItem&gt;, so each read
        /// builds a new list holding the same items.
        /// </summary>
        List<ICarneItem> ICarne.Parcelas
        {
            get
            {
                var retorno = new List<ICarneItem>();
                foreach (var item in _parcelas)
                    retorno.Add(item);

                return retorno;
            }
        }
        #endregion INTERFACE
    }
}
