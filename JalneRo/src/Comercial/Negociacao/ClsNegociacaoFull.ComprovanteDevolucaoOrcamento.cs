/*
 * Builds plain-text receipts for a return and for a quote, and sizes every line to the column
 * count in the negotiation configuration. The return receipt is only returned to the caller, while
 * the quote is either laid out here and sent to a fiscal printer as a management report or handed
 * whole to the non-fiscal comprovante printer. Alongside printing, the code works out the
 * conditional discount over the sold items for a payment type, writes the client's CPF or CNPJ
 * back to the cliente table, and wraps Get for lookups by id and for pending pre-sales. Both
 * receipt builders call GetClienteCadastradoCompleto before they read any client fields.
 */
using AutoMapper;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Financeiro.Adm;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using NpgsqlTypes;
using QualaRio;
using QualaRio.Boleto;
using DaldeVio.Financeiro.Contas;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao
{
    public partial class ClsNegociacaoFull : ClsNegociacao, IImpressoNegociacao, Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner,
        Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner, Padroes.Preco.IPrecoItemOwner, INegociarValorItem, Cadastros.DescontoCondicional.IDescontoCondicionalOwner
    {
        /// <summary>
        /// Builds the return receipt from ItensDevolvidos and ValorTotalDevolucao and returns the
        /// builder without printing it. The width is NColunasPadraoImpressoraFiscal, the same
        /// setting the fiscal quote uses.
        /// </summary>
        public StringBuilder CarregarComprovanteDevolucao()
        {
            StringBuilder cComprovante = new StringBuilder();

            int cnColunas = JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;
            string cComprimentoDeLinha = new string('-', cnColunas), cLinhaStr = "";
            int cTamanhoDescricao, cTamanhoQtd, cTamanhoValor;

            if (Cliente != null)
            {
                // Called before CpfCnpj, Nome and EnderecoCompleto are read, so the lines below
                // print whatever the client holds after this call. Each field is printed only when
                // it is not blank, and the whole client block is skipped when there is no client.
                GetClienteCadastradoCompleto();

                cComprovante.AppendLine(cComprimentoDeLinha);
                if (!string.IsNullOrWhiteSpace(Cliente.CpfCnpj)) cComprovante.AppendLine("CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(Cliente.CpfCnpj));
                if (!string.IsNullOrWhiteSpace(Cliente.Nome)) cComprovante.AppendLine("Nome: " + Cliente.Nome);
                if (!string.IsNullOrWhiteSpace(Cliente.EnderecoCompleto)) cComprovante.AppendLine("Endereco: " + Cliente.EnderecoCompleto);
            }

            // Integer division truncates, and the value column takes whatever is left, so the
            // three widths always add up to cnColunas. For example, 48 columns give a description
            // of 2544/100 = 25, a quantity of 1104/100 = 11 and a value of 48 - 11 - 25 = 12.
            cTamanhoDescricao = 53 * cnColunas / 100;
            cTamanhoQtd = 23 * cnColunas / 100;
            cTamanhoValor = cnColunas - cTamanhoQtd - cTamanhoDescricao;

            cComprovante.AppendLine(cComprimentoDeLinha);
            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("DESCRICAO", cTamanhoDescricao, HorizontalAlignment.Left) +
                              ClsStatica.ClsString.FillOrSubstring("QTD", cTamanhoQtd, HorizontalAlignment.Right) +
                              ClsStatica.ClsString.FillOrSubstring("VALOR", cTamanhoValor, HorizontalAlignment.Right));
            cComprovante.AppendLine(cComprimentoDeLinha);

            // Each returned item takes one line. Accents are removed from the description before
            // it is fitted, the quantity uses its default ToString, and the unit net price is
            // formatted with two decimals.
            foreach (ClsNegociacaoItemDevolvido item in ItensDevolvidos)
            {
                string cDescricao = ClsStatica.ClsString.FillOrSubstring(ClsStatica.ClsString.TiraAcentos(item.Descricao), cTamanhoDescricao, HorizontalAlignment.Left);
                cComprovante.Append(cDescricao);

                string cQtd = ClsStatica.ClsString.FillOrSubstring(item.Qtd.ToString(), cTamanhoQtd, HorizontalAlignment.Right);
                cComprovante.Append(cQtd);

                string cValor = ClsStatica.ClsString.FillOrSubstring(item.PrecoLiquidoUnitario.ToString("0.00"), cTamanhoValor, HorizontalAlignment.Right);
                cComprovante.AppendLine(cValor);
            }

            cComprovante.AppendLine(cComprimentoDeLinha);
            cComprovante.Append("TOTAL R$ ");
            // The total is right-aligned in the width left after the nine-character label, so with
            // 48 columns it sits in a 39-character field.
            cLinhaStr = ClsStatica.ClsString.FillOrSubstring(ValorTotalDevolucao.ToString("0.00"), cnColunas - "TOTAL R$ ".Length, HorizontalAlignment.Right);
            cComprovante.AppendLine(cLinhaStr);

            cComprovante.AppendLine(cComprimentoDeLinha);

            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("NÃO É DOCUMENTO FISCAL", cnColunas, HorizontalAlignment.Center));

            //compomento a linha como o nome do operador e quantidade de caracteres
            cComprovante.AppendLine("OPR.........: " + Padroes.ClsConfig.Usuario.Nome);
            // The date is the moment the receipt is built, not the date of the negotiation.
            cComprovante.AppendLine("Data........: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"));

            // Adds an empty line and a closing rule as the receipt's footer.
            cComprovante.Append("\r\n" + cComprimentoDeLinha + "\r\n");

            return cComprovante;
        }

        /// <summary>
        /// Only stores the id in _idNegociacaoCopiada, which GetIdNegociacaoCopiada reads back. No
        /// check is made on the value.
        /// </summary>
        public void SetIdNegociacaoCopiada(long pIdNegociacaoCopiada)
        {
            _idNegociacaoCopiada = pIdNegociacaoCopiada;
        }

        public long GetIdNegociacaoCopiada()
        {
            return _idNegociacaoCopiada;
        }

        public void InsertRecebimentoAvulso(decimal pValor, DateTime pDataEmissaoAvulso)
        {
            // Creates one receivable for pValor, using the promissory-note type from
            // ClsFinanceiroAdm, the current time, the given emission date and the text "Avulso",
            // and passes it to AddNewAcerto.
            AddNewAcerto(new ClsContasPagarOuReceber(0, 0, pValor, Financeiro.Adm.ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber(), DateTime.Now, false, pDataEmissaoAvulso, "Avulso", 0, "", true, DateTime.Now));
        }

        public void ImprimirOrcamentoImpressoraFiscal()
        {
            // The guard runs before anything is built, so calling this on a non-quote throws
            // without printing.
            if (!Orcamento) throw new Exception("Esta negociação não é um orçamento.");

            StringBuilder cComprovante = new StringBuilder();

            // When this is true, item prices include the surcharge and no separate surcharge line
            // is printed. When it is false, bare gross prices are shown and the surcharge gets its
            // own line under the item.
            bool cAcrescimoCompoeValorItem = JalneRo.Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem;
            int cnColunas = JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().NColunasPadraoImpressoraFiscal;

            //linha inteira
            string cComprimentoDeLinhaTraco = new string('-', cnColunas), cComprimentoDeLinhaIgual = new string('=', cnColunas);

            int cTotalColunasEsquerda, cTotalColunasDireita;

            cComprovante.AppendLine(cComprimentoDeLinhaIgual);
            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("ORÇAMENTO", cnColunas, HorizontalAlignment.Center));
            cComprovante.AppendLine(cComprimentoDeLinhaTraco);

            if (Cliente != null)
            {
                GetClienteCadastradoCompleto();

                if (!string.IsNullOrWhiteSpace(Cliente.CpfCnpj)) cComprovante.AppendLine("CPF/CNPJ: " + ClsStatica.FormatarCPFCNPJ(Cliente.CpfCnpj));
                if (!string.IsNullOrWhiteSpace(Cliente.Nome)) cComprovante.AppendLine("Nome: " + Cliente.Nome);
                if (!string.IsNullOrWhiteSpace(Cliente.EnderecoCompleto)) cComprovante.AppendLine("Endereço: " + Cliente.EnderecoCompleto);
                // The check compares the exact type, so the loyalty card line appears only when
                // Cliente is exactly ClsClienteFull and GetCartaoFidelidade returns a value.
                if (Cliente.GetType() == typeof(ClsClienteFull)) if (((ClsClienteFull)Cliente).GetCartaoFidelidade() != null) cComprovante.AppendLine("Cartão fidelidade: " + ((ClsClienteFull)Cliente).DescricaoCartaoFidelidade);
                cComprovante.AppendLine(cComprimentoDeLinhaTraco);
            }

            if (EnderecoEntrega != null)
            {
                cComprovante.AppendLine("Endereço Entrega: " + EnderecoEntregaDisplay);
                cComprovante.AppendLine(cComprimentoDeLinhaTraco);
            }

            cComprovante.AppendLine("Nº do documento: " + CodOrcamentoDisplay);

            cComprovante.AppendLine("Vendedor: " + GetUsuario().Nome);

            cComprovante.AppendLine("Data: " + Data);

            cComprovante.AppendLine(cComprimentoDeLinhaTraco);

            // Splits the header into 40/60. With 48 columns that gives 1920/100 = 19 on the left
            // and 29 on the right.
            cTotalColunasEsquerda = 40 * cnColunas / 100;
            cTotalColunasDireita = cnColunas - cTotalColunasEsquerda;
            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("Código Descrição", cTotalColunasEsquerda, HorizontalAlignment.Left) + //linha cabeçalho
                 ClsStatica.ClsString.FillOrSubstring("Qtde Un  Vlr Unit  Vlr Tot", cTotalColunasDireita, HorizontalAlignment.Right));
            cComprovante.AppendLine(cComprimentoDeLinhaIgual);

            foreach (var item in ItensVendidos)
            {
                string cLinhaParteEsquerda = string.Format("{0} {1}", item.CodigoItem, item.Descricao);
                // The right part is built at its natural length first. The left part (code and
                // description) is then fitted into what remains after the right part and one
                // separating space. For example, a 20-character right part on 48 columns leaves 27
                // characters for code and description.
                string cLinhaParteDireita = string.Format("{0} {1}  {2}  {3}", item.Qtd.ToString(), item.GetProdutoOuServico().Unidade, (cAcrescimoCompoeValorItem ? item.PrecoBrutoMaisAcrescimoUnitario : item.PrecoBrutoUnitario).ToString("0.00"), (cAcrescimoCompoeValorItem ? item.PrecoBrutoMaisAcrescimoTotal : item.PrecoBrutoTotal).ToString("0.00"));

                //linha inteira da descrição do produto, quantidade de caracteres
                cComprovante.AppendLine(string.Format("{0} {1}", ClsStatica.ClsString.FillOrSubstring(cLinhaParteEsquerda, cnColunas - cLinhaParteDireita.Length - 1, HorizontalAlignment.Left), cLinhaParteDireita)); //linha de item

                // A discount line takes precedence over a surcharge line. A surcharge line is
                // printed only when the item has no discount and the surcharge is not already part
                // of the price. Both amounts are right-aligned to the line end by fitting the
                // label to the remaining width.
                if (item.DescontoReaisTotal > 0) cComprovante.AppendLine(string.Format("{0} {1}", ClsStatica.ClsString.FillOrSubstring("   desconto", (cnColunas - item.DescontoReaisTotal.ToString("0.00").Length - 1), HorizontalAlignment.Left), item.DescontoReaisTotal.ToString("0.00"))); //linha de desconto, caso tenha
                else if (!cAcrescimoCompoeValorItem && item.GetValorAcrescimoPadrao() > 0) cComprovante.AppendLine(string.Format("{0} {1}", ClsStatica.ClsString.FillOrSubstring("   acréscimo", (cnColunas - item.GetValorAcrescimoPadrao().ToString("0.00").Length - 1), HorizontalAlignment.Left), item.GetValorAcrescimoPadrao().ToString("0.00")));//linha de acréscimo, caso tenha
            }

            cComprovante.AppendLine(cComprimentoDeLinhaTraco);

            // The totals block uses a 60/40 split, for example 28 and 20 on 48 columns.
            cTotalColunasEsquerda = 60 * cnColunas / 100;
            cTotalColunasDireita = cnColunas - cTotalColunasEsquerda;

            // Counts the item lines in ItensVendidos, not the sum of their quantities.
            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("Quantidade total de itens", cTotalColunasEsquerda, HorizontalAlignment.Left) + //linha total de itens
                 ClsStatica.ClsString.FillOrSubstring(ItensVendidos.Count.ToString(), cTotalColunasDireita, HorizontalAlignment.Right));

            // The subtotal and discount lines appear only when there is a total discount.
            // Otherwise only TOTAL is shown.
            if (DescontoTotal > 0) //linha subtotal e desconto, caso tenha
            {
                cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("Subtotal R$", cTotalColunasEsquerda, HorizontalAlignment.Left) +
                     ClsStatica.ClsString.FillOrSubstring(ValorTotalProdutosVendidos.ToString("0.00"), cTotalColunasDireita, HorizontalAlignment.Right));

                cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("Descontos R$", cTotalColunasEsquerda, HorizontalAlignment.Left) +
                     ClsStatica.ClsString.FillOrSubstring(DescontoTotal.ToString("0.00"), cTotalColunasDireita, HorizontalAlignment.Right));
            }

            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("TOTAL R$", cTotalColunasEsquerda, HorizontalAlignment.Left) + //linha total
                 ClsStatica.ClsString.FillOrSubstring(ValorTotalVenda.ToString("0.00"), cTotalColunasDireita, HorizontalAlignment.Right));

            cComprovante.AppendLine("Pagamento: " + OpcaoPagamentoDisplay);

            if (!string.IsNullOrWhiteSpace(Obs))
            {
                cComprovante.AppendLine(cComprimentoDeLinhaTraco);
                cComprovante.AppendLine("OBS.: " + Obs);
            }

            cComprovante.AppendLine(cComprimentoDeLinhaIgual);

            // Uses a 50/50 split for the signature area. Each underscore run is one character
            // shorter than its half, which leaves a gap between the two signature lines.
            cTotalColunasEsquerda = 50 * cnColunas / 100;
            cTotalColunasDireita = cnColunas - cTotalColunasEsquerda;

            cComprovante.AppendLine();
            cComprovante.AppendLine();
            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring(new string('_', cTotalColunasEsquerda - 1), cTotalColunasEsquerda, HorizontalAlignment.Left) +
                 ClsStatica.ClsString.FillOrSubstring(new string('_', cTotalColunasDireita - 1), cTotalColunasDireita, HorizontalAlignment.Right));

            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("Estabelecimento", cTotalColunasEsquerda, HorizontalAlignment.Center) +
                 ClsStatica.ClsString.FillOrSubstring("Cliente", cTotalColunasDireita, HorizontalAlignment.Center));

            cComprovante.AppendLine();

            cComprovante.AppendLine(cComprimentoDeLinhaIgual);

            // The operator name takes 65% of the line and the print timestamp takes the rest,
            // right-aligned.
            cTotalColunasEsquerda = 65 * cnColunas / 100;
            cTotalColunasDireita = cnColunas - cTotalColunasEsquerda;
            //compomento a linha como o nome do operador e quantidade de caracteres
            cComprovante.AppendLine(ClsStatica.ClsString.FillOrSubstring("OPR: " + Padroes.ClsConfig.Usuario.Nome, cTotalColunasEsquerda, HorizontalAlignment.Left) + ClsStatica.ClsString.FillOrSubstring(DateTime.Now.ToString("dd/MM/yy HH:mm:ss"), cTotalColunasDireita, HorizontalAlignment.Right));

            // Reuses the existing fiscal printer instance when one exists; otherwise it creates a
            // new one just for this report.
            var cImpressoraFiscal = ClsImpressoraFiscal.TemInstancia ? ClsImpressoraFiscal.GetInstancia() : new ClsImpressoraFiscal();
            cImpressoraFiscal.ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.Orcamento, cComprovante.ToString());
        }

        /// <summary>
        /// The same guard as the fiscal version applies. After it, the layout and the printing are
        /// entirely up to ClsImpressoraNaoFiscalComprovantes.ImprimirOrcamento.
        /// </summary>
        public void ImprimirOrcamentoImpressoraNaoFiscal()
        {
            if (!Orcamento) throw new Exception("Esta negociação não é um orçamento.");

            ClsImpressoraNaoFiscalComprovantes.ImprimirOrcamento(this);
        }

        public void ImprimirOrcamento()
        {
            // Homologation mode or NFC-e sends the quote to the non-fiscal path. Otherwise it goes
            // to the fiscal printer.
            if (Padroes.ClsConfig.ModoHom || Padroes.ClsConfig.HabilitarNFCe) ImprimirOrcamentoImpressoraNaoFiscal();
            else ImprimirOrcamentoImpressoraFiscal();
        }

        /// <summary>
        /// Returns, in reais, the extra discount that conditional rules would add for a payment
        /// type. A null or unlisted pTipoPagamento falls into the default branches and uses the
        /// general minimum and percentage. The result is 0 when there are no items or no item
        /// qualifies.
        /// </summary>
        public decimal GetDescontoCondicionalGlobalReaisByTipoPagamento(Cadastros.DescontoCondicional.EnumTipoPagamento? pTipoPagamento)
        {
            decimal cDescontoCondicional = 0;

            foreach (ClsNegociacaoItemVendido item in ItensVendidos)
            {
                decimal cQtdMinimaProduto = 0;

                switch (pTipoPagamento)
                {
                    case Cadastros.DescontoCondicional.EnumTipoPagamento.AVista:
                        cQtdMinimaProduto = item.GetProdutoOuServico().QtdMinimaDescontoAvistaAtual;
                        break;

                    case Cadastros.DescontoCondicional.EnumTipoPagamento.APrazo:
                        cQtdMinimaProduto = item.GetProdutoOuServico().QtdMinimaDescontoAprazoAtual;
                        break;

                    default:
                        cQtdMinimaProduto = item.GetProdutoOuServico().QtdMinimaDescontoAtual;
                        break;
                }

                // The minimum is checked against the summed quantity of every line with the same
                // product-or-service kind and id. This lets a product split across several lines
                // reach the minimum together, and each of those lines then adds its own share.
                decimal cTotalQtdItemMesmaTabela = ItensVendidos.FindAll(it => it.GetProdutoOuServico().IsProdutoOuServico == item.GetProdutoOuServico().IsProdutoOuServico &&
                    it.GetProdutoOuServico().GetId() == item.GetProdutoOuServico().GetId()).Sum(it => it.Qtd);

                // valida quantidade mínima compra
                // verifica se foi atingido a quantidade mínima para desconto Seja no total do produto de diferentes tabelas
                decimal cDescontoCondicionalPercentual = 0;

                // Caso a quantidade condicional for 0. Não realiza nenhum acerto no produto por aqui.
                // O acerto para quantidade = 0 é realizado na exibição
                if (cTotalQtdItemMesmaTabela >= cQtdMinimaProduto)
                {
                    // For AVista and APrazo, a minimum of 0 is always met, so their percentage
                    // applies. In the default branch, a percentage is taken only when the minimum
                    // is above 0.
                    switch (pTipoPagamento)
                    {
                        case Cadastros.DescontoCondicional.EnumTipoPagamento.AVista:
                            cDescontoCondicionalPercentual = item.GetProdutoOuServico().DescontoCondicionalPercentualAvistaAtual;
                            break;

                        case Cadastros.DescontoCondicional.EnumTipoPagamento.APrazo:
                            cDescontoCondicionalPercentual = item.GetProdutoOuServico().DescontoCondicionalPercentualAprazoAtual;
                            break;

                        default:
                            if (cQtdMinimaProduto > 0) cDescontoCondicionalPercentual = item.GetProdutoOuServico().DescontoCondicionalPercentualAtual;
                            break;
                    }
                }

                // Caso o desconto condicional for maior que o desconto percentual já existente
                // Regra de acumular: caso o percentual existente for maior que 0, e o tamanho do valor do desconto percentual for maior que o do condicional, não faz nada
                if (cDescontoCondicionalPercentual > item.DescontoPercentual) cDescontoCondicional += item.PrecoBrutoMaisAcrescimoTotal / 100 * (cDescontoCondicionalPercentual - item.DescontoPercentual);
            }

            // Only the part of the conditional percentage above the item's current
            // DescontoPercentual is added, based on PrecoBrutoMaisAcrescimoTotal. For example, a
            // total of 200.00 with 10% conditional and 4% already applied adds 200/100 * 6 =
            // 12.00.
            return cDescontoCondicional;
        }

        public void AtualizaCpfCnpjCadastroCliente()
        {
            // A blank CpfCnpj stops the update before any command is built.
            if (string.IsNullOrWhiteSpace(Cliente.CpfCnpj)) throw new Exception("Não é possível atualizar o CPF/CNPJ no cadastro.\nCPF/CNPJ não informado.");

            Npgsql.NpgsqlCommand cCommandUpdate = new Npgsql.NpgsqlCommand();
            string cQuery;

            //PESSOA FÍSICA
            if (ClsStatica.ValidaCpf(Cliente.CpfCnpj))
            {
                //UPDATE
                cQuery = "UPDATE cliente SET cpf=@cpf WHERE id_cliente=@id_cliente;";
                // A value that passes CPF validation is written to the cpf column.
                cCommandUpdate.Parameters.Add("@cpf", NpgsqlDbType.Text).Value = Cliente.CpfCnpj;
            }
            //PESSOA JURIDICA
            else
            {
                //UPDATE
                cQuery = "UPDATE cliente SET cnpj=@cnpj WHERE id_cliente=@id_cliente;";
                // Any value that fails CPF validation is written to the cnpj column, whether or
                // not it is a valid CNPJ.
                cCommandUpdate.Parameters.Add("@cnpj", NpgsqlDbType.Text).Value = Cliente.CpfCnpj;
            }

            // Both queries share the @id_cliente parameter, so only one row, the current client's,
            // is updated.
            cCommandUpdate.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = Cliente.GetId();
            cCommandUpdate.CommandText = cQuery;

            Padroes.ClsBDPostgreSQL cBD = Padroes.ClsBDPostgreSQL.GetInstancia();
            cBD.ExecutaQuery(cCommandUpdate);
        }

        /// <summary>
        /// Clears the delivery address and the participant when the client changes, so neither one
        /// carries over from the previous client.
        /// </summary>
        private void ClsNegociacaoFull_ClienteAlterado(INegociacaoCliente pCliente)
        {
            EnderecoEntrega = null;
            Participante = null;
        }

        /// <summary>
        /// Uses the first result of Get for the id and throws when nothing is found, so the method
        /// never returns null.
        /// </summary>
        public static ClsNegociacaoFull GetById(long pId)
        {
            ClsNegociacaoFull negociacao = Get(null, false, pId).FirstOrDefault();

            return negociacao ?? throw new Exception("Negociação não encontrada.");
        }

        /// <summary>
        /// Queries from DateTime.MinValue up to pDataFinal with the flag set to true. The list is
        /// returned as Get gives it.
        /// </summary>
        public static List<ClsNegociacaoFull> GetPreVendasPendentes(DateTime pDataFinal)
        {
            return Get(new ClsPeriodo(DateTime.MinValue, pDataFinal), true);
        }
    }
}
