/*
 * Builds the text of a fixed-width Sintegra fiscal file for a period and returns it as one string.
 * The main method checks the company data and loads entry notes, NF-e/NFC-e and consumer notes. It
 * splits each note into clones that share one ICMS rate (and one CFOP for non-consumer notes),
 * then writes records 10, 11, 50, 53, 54, 60, 61, optional 74, 75 and 90 in that order. Each line
 * starts with AdicionarRegistro and ends with AdicionarFinalLinha, because record 90 is built from
 * the per-type counts in _registros and the line total in _qtdLinhas. Product codes collected
 * while writing lines feed record 75 and a final code-length check that can throw instead of
 * returning.
 */
using Npgsql;
using FenvoVex;
using GarriLor;
using GarriLor.DadosEmpresa;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Fiscal.Sintegra
{
    using Cadastros = JalneRo.Cadastros;
    using Comercial = JalneRo.Comercial;

    /// <summary>
    /// Keeps the file under construction and its counters in instance fields, so one instance
    /// should run only one generation at a time; the period overload of GeraArquivoSintegra resets
    /// the buffer, line count and record list at its start.
    /// </summary>
    public class ClsSintegra
    {
        /// <summary>
        /// Receives every character of the file; the AdicionarRegistro, AdicionarValor and
        /// AdicionarFinalLinha helpers append to it in call order.
        /// </summary>
        private StringBuilder _arquivo;
        /// <summary>
        /// Written in state-registration fields when a registration is blank or already holds this
        /// text; comparisons against it are exact and case-sensitive.
        /// </summary>
        public string INSC_ESTADUAL_ISENTO = "ISENTO";
        /// <summary>
        /// Counts finished lines, one per AdicionarFinalLinha; the final record 90 writes this plus
        /// one so that the 90 line being built is included in the total.
        /// </summary>
        private int _qtdLinhas = 0;
        /// <summary>
        /// One entry per distinct record type, in order of first appearance, each with its own line
        /// count; null until a generation starts, and the helpers throw while it is null.
        /// </summary>
        private List<ClsSintegraRegistro> _registros = null;
        /// <summary>
        /// Filled by ValidaFormatoCodProdutos with entries whose code is longer than the
        /// 14-character code fields; a non-empty list makes generation throw at the end.
        /// </summary>
        private List<Cadastros.IProdutoOuServico> produtosComCodInvalido = new List<Cadastros.IProdutoOuServico>();

        /// <summary>
        /// Does no setup; all generation state is prepared by GeraArquivoSintegra.
        /// </summary>
        public ClsSintegra()
        { }

        /// <summary>
        /// Turns a month and year into a whole-month period and delegates to the date-range
        /// overload.
        /// </summary>
        public string GeraArquivoSintegra(Int32 pMes, Int32 pAno, bool pGerarInventario, DateTime? pDataInventario, List<Cadastros.Produto.ClsProduto> pListaProdutosInventario)
        {
            // Midnight of the first day; a month outside 1 to 12 makes the DateTime constructor
            // throw.
            var dataInicial = new DateTime(pAno, pMes, 1);
            // One month ahead minus one second gives 23:59:59 of the month's last day, whatever
            // the month's length.
            var dataFinal = dataInicial.AddMonths(1).AddSeconds(-1);

            return GeraArquivoSintegra(dataInicial, dataFinal, pGerarInventario, pDataInventario, pListaProdutosInventario);
        }

        /// <summary>
        /// Produces the whole file for the given range. It throws when company data is missing,
        /// when an entry note in the period is not finalized, when inventory is requested without a
        /// date, when a note's situation or emitter is not mapped, or when a collected product code
        /// exceeds 14 characters.
        /// </summary>
        public string GeraArquivoSintegra(DateTime pDataInicial, DateTime pDataFinal, bool pGerarInventario, DateTime? pDataInventario, List<Cadastros.Produto.ClsProduto> pListaProdutosInventario)
        {
            // These resets must come before the first AdicionarRegistro, which throws while
            // _registros is null.
            _arquivo = new StringBuilder();
            _qtdLinhas = 0;
            _registros = new List<ClsSintegraRegistro>();

            // Period used for every note, reduction and coupon query in this call.
            var periodo = new ClsPeriodo(pDataInicial, pDataFinal);
            // Collects the products and services that record 75 will describe; later steps mostly
            // add to it only when no entry with the same Codigo is present.
            List<Cadastros.IProdutoOuServico> produtosServicos = new List<Cadastros.IProdutoOuServico>();
            // Company data comes from a shared instance and feeds records 10, 11, the UF fallback
            // of record 50 and record 74.
            var dadosEmpresa = Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia();

            #region Validações pré geração do TXT

            // These fields are read later without null checks (Cidade.Descricao, NomeContato.Trim,
            // Numero.Trim, CEP digits), so missing values stop generation here with a readable
            // message.
            if (dadosEmpresa.Cidade == null)
                throw new Exception("Cidade da empresa não informada");

            // A blank contact name would leave the contact field of record 11 empty, so it is
            // rejected up front.
            if (string.IsNullOrWhiteSpace(dadosEmpresa.NomeContato))
                throw new Exception("Nome do contato da empresa não informado");

            if (string.IsNullOrWhiteSpace(dadosEmpresa.Numero))
                throw new Exception("Número relacionado ao endereço da empresa não informado");

            if (string.IsNullOrWhiteSpace(dadosEmpresa.CEP))
                throw new Exception("CEP da empresa não informado");

            #endregion

            //normalização de informações
            String cnpjEmpresa = ClsStatica.RemoverMascaraCpfCnpj(dadosEmpresa.CNPJ);

            // Parsed once and reused in record 10 (width 10) and record 11 (width 12).
            Int64 foneEmpresa;
            // Stays empty when the company has no registration, which AdicionarValor pads to 14
            // spaces.
            String inscEstadualEmpresa = "";

            // Only digits are kept before parsing, so "(11) 3456-7890" becomes 1134567890; an
            // empty result or one too long for Int64 falls back to 0, written as zeros.
            if (!Int64.TryParse(DeixarSomenteNumeros(dadosEmpresa.Fone), out foneEmpresa))
                foneEmpresa = 0;

            // A blank registration keeps the empty default.
            if (dadosEmpresa.InscEstadual != null && dadosEmpresa.InscEstadual.Trim().Length > 0)
            {
                // The exact text ISENTO is written as is; any other registration is reduced to its
                // digits.
                if(dadosEmpresa.InscEstadual != INSC_ESTADUAL_ISENTO)
                    inscEstadualEmpresa = DeixarSomenteNumeros(dadosEmpresa.InscEstadual);
                else
                    inscEstadualEmpresa = INSC_ESTADUAL_ISENTO;
            }

            //listas de notas fiscais válidas
            var notasEntrada = JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull.Get(periodo, dadosEmpresa.TipoDataEscrituracao == Administrativo.Parametrizacoes.DadosEmpresa.EnumTipoDataEscrituracao.Emissao);

            //Verifica se existe notas de entrada não finalizadas
            if (notasEntrada.Any(nf => !nf.Finalizada))
                throw new Exception("Existem notas de entrada não finalizadas no período.\nPara gerar o Sintegra é necessário finalizá-las.");

            //Pega NF-e e NFC-e que foram autorizadas, estão denegadas ou estão canceladas
            var notasSaida = GarriLor.NFe.ClsNFeFull.Get(
                null, //Neste caso se passar uma conexão de um BD este método para no segundo select. Não sei porque. Melhor que busque nos cadastros também.
                periodo,
                dadosEmpresa.TipoDataEscrituracao == Administrativo.Parametrizacoes.DadosEmpresa.EnumTipoDataEscrituracao.Emissao,
                new List<GarriLor.NFe.SituacaoNFe>()
                {
                    GarriLor.NFe.SituacaoNFe.Denegada,
                    GarriLor.NFe.SituacaoNFe.Autorizada,
                    GarriLor.NFe.SituacaoNFe.Cancelada
                });            

            //Notas de consumidor, apuradas no registro 61
            var notasNFC = Comercial.Negociacao.NotaConsumidor.ClsNotaConsumidor.Get(periodo);

            //União das notas de entrada com as notas de saída exceto de modelo 65 (NFC-e)
            var notasEntradaSaida = notasEntrada.Cast<ISintegraNotaFiscal>().Union(notasSaida.FindAll((it) => it.Modelo != EnumModeloNF.NFCe).Cast<ISintegraNotaFiscal>()).ToList();

            //União das notas de consumidor com as notas de modelo 65 (NFC-e)
            var notasConsumidor = notasNFC.Cast<ISintegraNotaFiscal>().Union(notasSaida.FindAll((it) => it.Modelo == EnumModeloNF.NFCe).Cast<ISintegraNotaFiscal>()).ToList();

            // Non-NFC-e outgoing notes and entry notes are split into one clone per note, ICMS
            // rate and CFOP, so one source note can yield several record 50 lines. Notes that
            // VerificaApuracaoNota rejects use rate 0, and canceled or denied notes also use CFOP
            // "0000", so all their items fall into one group. Example: items at 18% CFOP 5102, 18%
            // CFOP 5102 and 12% CFOP 5102 give two clones, one with two items and one with one.
            List<ISintegraNotaFiscal> notasFiscaisProcessadas = notasEntradaSaida
                .SelectMany(nf => nf.Itens.Select(it => new { NotaFiscal = nf, Item = it })) //Separa por item
                .GroupBy(it => new { it.NotaFiscal, ValorAliquotaICMS = VerificaApuracaoNota(it.NotaFiscal) ? it.Item.ValorAliquotaICMS : 0, CFOP = it.NotaFiscal.SituacaoDocumento == EnumSituacaoDocumento.DocumentoCancelado
                                                                                                            || it.NotaFiscal.SituacaoDocumento == EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoCancelado
                                                                                                            || it.NotaFiscal.SituacaoDocumento == EnumSituacaoDocumento.NFeOuCTeDenegado ? "0000" : it.Item.CFOP}) //Agrupa itens com mesma alíquota e cfop
                .Select(itensAgrupadosSintegra => { //Para cada agrupação retorna uma nota com somente aqueles itens
                    // The clone keeps the note-level fields; only its item list is replaced, which
                    // needs Clone to give the clone its own Itens list so the source note's items
                    // stay intact for its other groups.
                    ISintegraNotaFiscal notaFiscal = itensAgrupadosSintegra.Key.NotaFiscal.Clone();
                    notaFiscal.Itens.Clear();
                    // Every item of the clone shares the group's rate and CFOP, which lets records
                    // 50 and 53 read rate and CFOP from the first item.
                    notaFiscal.Itens.AddRange(itensAgrupadosSintegra.Select(it => it.Item));

                    // Each clone later goes through records 50, 53 and 54.
                    return notaFiscal;
                }).ToList();

            // Consumer notes and NFC-e are split only by note and ICMS rate, with no CFOP, and
            // feed record 61; canceled notes keep their real rates here because record 61 filters
            // them out when summing.
            List<ISintegraNotaFiscal> notasAgrupadasPorAliquota = notasConsumidor
                .SelectMany(nf => nf.Itens.Select(it => new { NotaFiscal = nf, Item = it })) //Separa por item
                .GroupBy(it => new { it.NotaFiscal, it.Item.ValorAliquotaICMS }) //Agrupa itens com mesma alíquota
                .Select(itensAgrupadosSintegra => { //Para cada agrupação retorna uma nota com somente aqueles itens
                    // Same cloning as above: note-level fields stay, items are limited to one
                    // rate.
                    ISintegraNotaFiscal notaFiscal = itensAgrupadosSintegra.Key.NotaFiscal.Clone();
                    notaFiscal.Itens.Clear();
                    notaFiscal.Itens.AddRange(itensAgrupadosSintegra.Select(it => it.Item));

                    // The list is ordered as the source notes and their groups appear.
                    return notaFiscal;
                }).ToList();

            // Remains null unless inventory is requested; it is read only inside the inventory
            // branches.
            List<Relatorios.Estoque.ProdutoEstoqueRetroativo.ClsRelProdutoEstoqueRetroativoItem> listaPosicaoEstoque = null;

            // Stock is computed before any record is written, so a missing date fails before the
            // file has any content.
            if (pGerarInventario)
            {
                // The inventory date is required because both the stock cut-off and record 74 use
                // it.
                if (!pDataInventario.HasValue)
                    throw new ArgumentNullException("pDataInventario");

                // An empty product list means all products of the Normal and Composto composition
                // types are loaded; the list itself must not be null, since Any is called on it.
                var listaProdutos = pListaProdutosInventario.Any() ? pListaProdutosInventario : Cadastros.Produto.ClsProduto.Get(true, Cadastros.Produto.EnumTipoProdutoComposicao.Normal, Cadastros.Produto.EnumTipoProdutoComposicao.Composto);
                // Stock is taken at 23:59:59 of the inventory day, and only products with stock
                // above zero are kept, so zero or negative stock never reaches record 74.
                listaPosicaoEstoque = Relatorios.Estoque.ProdutoEstoqueRetroativo.ClsRelProdutoEstoqueRetroativoItem.Get(new DateTime(pDataInventario.Value.Year, pDataInventario.Value.Month, pDataInventario.Value.Day, 23, 59, 59), listaProdutos, true, true).FindAll((it) => it.QtdEstoqueRetroativo > decimal.Zero);
                
                // Products with stock join the record 75 list, matched by id among product-type
                // entries.
                produtosServicos.AddRange(
                    listaPosicaoEstoque.Where(it => !produtosServicos.Exists(prod => prod.GetId() == it.GetProduto().GetId() && prod.IsProdutoOuServico))
                                        .Select(it => it.GetProduto())
                    );
            }
            #region Registro 10 Entidade

            // AdicionarRegistro writes the two-character type and counts the line for record 90;
            // the following AdicionarValor calls write fixed-width fields until
            // AdicionarFinalLinha closes the line.
            AdicionarRegistro("10");
            // Numeric flag pads with zeros on the left and, when longer than 14, keeps the
            // rightmost 14 characters.
            AdicionarValor(cnpjEmpresa, 14, true); // 1 - CNPJ
            AdicionarValor(inscEstadualEmpresa, 14, false); // 2 - Inscrição Estadual
            // Text fields are padded with spaces on the right and cut to their width, so names
            // longer than 35 characters lose their tail.
            AdicionarValor(dadosEmpresa.RazaoSocial.Trim(), 35, false); // 3 - Nome do Contribuinte
            AdicionarValor(dadosEmpresa.Cidade.Descricao.Trim(), 30, false); // 4 - Município
            AdicionarValor(dadosEmpresa.Cidade.SiglaEstado.Trim(), 2, false); // 5 - UF
            // The Int64 overload keeps the rightmost digits, so an 11-digit phone such as
            // 12345678901 is written here as 2345678901.
            AdicionarValor(foneEmpresa, 10); // 6 - Fax
            // Dates are written as yyyyMMdd; the time part of the period bounds is dropped.
            AdicionarValor(periodo.DataInicial); // 7 - Data Inicial
            AdicionarValor(periodo.DataFinal); // 8 - Data Final
            AdicionarValor("3", 1, false); // 9 - Código de identificação da estrutura do arquivo
            AdicionarValor("3", 1, false); // 10 - Código de identificação da natureza das operações informadas
            AdicionarValor("1", 1, false); // 11 - Código de identificação da finalidade do arquivo
            AdicionarFinalLinha();

            #endregion

            #region Registro 11 Entidade
            // Record 11 carries the company address and contact.
            AdicionarRegistro("11");
            // Logradouro, Complemento and Bairro are trimmed directly and are not validated above,
            // so they must be non-null.
            AdicionarValor(dadosEmpresa.Logradouro.Trim(), 34, false); // 1 - Logradouro Completo
            Int32 numero;
            // A non-numeric house number such as "S/N" fails to parse and leaves 0, written as
            // 00000.
            Int32.TryParse(dadosEmpresa.Numero.Trim(), out numero);
            AdicionarValor(numero, 5); // 2 - Número
            AdicionarValor(dadosEmpresa.Complemento.Trim(), 22, false); // 3 - Complemento
            AdicionarValor(dadosEmpresa.Bairro.Trim(), 15, false); // 4 - Bairro
            // Only the digits of the CEP are written, so "01234-567" becomes 01234567.
            AdicionarValor(DeixarSomenteNumeros(dadosEmpresa.CEP), 8, false); // 5 - CEP
            AdicionarValor(dadosEmpresa.NomeContato.Trim(), 28, false); // 6 - Nome da pessoa para contato
            // Same phone as record 10, now padded to 12 digits.
            AdicionarValor(foneEmpresa, 12); // 7 - Telefone
            AdicionarFinalLinha();
            #endregion

            // Popula os registros do tipo 50
            foreach (var nota in notasFiscaisProcessadas)
            {
                #region Registro 50
                // One record 50 line per clone built above, in list order.
                AdicionarRegistro("50");

                // NF autorizada
                if (VerificaApuracaoNota(nota))
                {
                    // Counted notes carry the participant's document with its mask removed,
                    // right-aligned in 14 zeros.
                    AdicionarValor(ClsStatica.RemoverMascaraCpfCnpj(nota.GetParticipante()?.CpfCnpj), 14, true);
                    // ISENTO is written when the participant is not marked as a contributor and
                    // its registration is blank or ISENTO; with no participant both tests hold
                    // through the null-conditional reads, so the right-hand branch is never
                    // reached with a null participant.
                    AdicionarValor((nota.GetParticipante()?.IndicadorInscEstadual != GarriLor.NFe.EnumIndicadorInscEstadual.Contribuinte && (String.IsNullOrWhiteSpace(nota.GetParticipante()?.InscEstadual) || nota.GetParticipante()?.InscEstadual == INSC_ESTADUAL_ISENTO)) ? INSC_ESTADUAL_ISENTO : DeixarSomenteNumeros(nota.GetParticipante().InscEstadual), 14, false);
                    AdicionarValor(nota.Data);
                    // Notes without a participant take the company's state.
                    AdicionarValor(nota.GetParticipante()?.SiglaEstado ?? dadosEmpresa.CidadeUF, 2, false);
                    AdicionarValor((Int64)nota.Modelo, 2);
                    AdicionarValor((Int64)nota.Serie, 3);
                    AdicionarValor((Int64)nota.Numero, 6);
                    // All items of a counted clone share one CFOP, so the first item stands for
                    // the whole line.
                    AdicionarValor((Int64)nota.Itens[0].NaturezaOperacao.Cfop, 4);
                    // P for own issue, T for third parties; any other indicator throws.
                    AdicionarValor(GetTipoEmitenteNotaSintegra(nota), 1, false);
                    AdicionarValor(nota.ValorTotal, 13, 2);
                    // Base and ICMS are summed over the clone's items only, so a note split by
                    // rate reports each rate's share on its own line.
                    AdicionarValor(nota.Itens.Sum(it => it.ValorBCICMS), 13, 2);
                    AdicionarValor(nota.Itens.Sum(it => it.ValorICMS), 13, 2);
                    // See CalcularCampo14Tipo50 for how items are chosen for this field.
                    AdicionarValor(CalcularCampo14Tipo50(nota), 13, 2);
                    // Sums items whose situation is CST 10 or whose ICMS code is 101 or 102,
                    // taking liquid value, freight, insurance, other expenses and IPI, then adds
                    // the note-level ICMS-ST and FCP-ST expense totals.
                    AdicionarValor(nota.Itens.FindAll(it => it.SitTribICMS.Codigo == ClsSitTribIcmsNormal.CST_10 || it.ICMS.GetIcms().CodigoSitTrib == "101" || it.ICMS.GetIcms().CodigoSitTrib == "102").Sum(it => it.ValorLiquidoTotal + it.ValorFrete + it.ValorSeguro + it.ValorOutrasDespesas + it.ValorIPI) + nota.ValorTotalDespesasICMSST + nota.ValorTotalDespesasFCPST, 13, 2);
                    // The clone's single rate, written with two implied decimals in four digits:
                    // 18 becomes 1800.
                    AdicionarValor(nota.Itens[0].ValorAliquotaICMS, 4, 2);
                }
                else
                { //NF não autorizada
                    // Notes rejected by VerificaApuracaoNota keep their identification fields but
                    // write a zero document and zero values.
                    AdicionarValor(0, 14);
                    AdicionarValor((nota.GetParticipante()?.IndicadorInscEstadual != GarriLor.NFe.EnumIndicadorInscEstadual.Contribuinte && (String.IsNullOrWhiteSpace(nota.GetParticipante()?.InscEstadual) || nota.GetParticipante()?.InscEstadual == INSC_ESTADUAL_ISENTO)) ? INSC_ESTADUAL_ISENTO : DeixarSomenteNumeros(nota.GetParticipante().InscEstadual), 14, false);
                    AdicionarValor(nota.Data);
                    AdicionarValor(nota.GetParticipante()?.SiglaEstado ?? dadosEmpresa.CidadeUF, 2, false);
                    AdicionarValor((Int64)nota.Modelo, 2);
                    AdicionarValor((Int64)nota.Serie, 3);
                    AdicionarValor((Int64)nota.Numero, 6);
                    AdicionarValor((Int64)nota.Itens[0].NaturezaOperacao.Cfop, 4);
                    AdicionarValor(GetTipoEmitenteNotaSintegra(nota), 1, false);
                    AdicionarValor(0, 13, 2);
                    AdicionarValor(0, 13, 2);
                    AdicionarValor(0, 13, 2);
                    AdicionarValor(0, 13, 2);
                    // Writes 13 zeros, the same text the two-decimal calls above produce for zero.
                    AdicionarValor(0, 13);
                    AdicionarValor(0, 4, 2);
                }

                // The situation letter is written for both branches; an unmapped situation throws
                // and stops generation.
                AdicionarValor(GetSituacaoNotaSintegra(nota.SituacaoDocumento), 1, false); //Situação da NF
                // Closes the line and increments the total used by record 90.
                AdicionarFinalLinha();

                #endregion
            }

            //Registro 53

            notasFiscaisProcessadas.FindAll(nota => VerificaApuracaoNota(nota) && GetValorICMSSTRegistro53(nota) > 0).ForEach(nota =>
            {
                #region Registro 53
                // Only counted clones whose ICMS-ST plus ST on expenses is above zero reach this
                // record.
                AdicionarRegistro("53");
                AdicionarValor(ClsStatica.RemoverMascaraCpfCnpj(nota.GetParticipante()?.CpfCnpj), 14, true); //a - CNPJ fornecedor            
                // Unlike record 50, the participant is read without null-conditional access here,
                // so every note with ST needs a participant.
                AdicionarValor((nota.GetParticipante().IndicadorInscEstadual != GarriLor.NFe.EnumIndicadorInscEstadual.Contribuinte && (String.IsNullOrWhiteSpace(nota.GetParticipante().InscEstadual) || nota.GetParticipante().InscEstadual == INSC_ESTADUAL_ISENTO)) ? INSC_ESTADUAL_ISENTO : DeixarSomenteNumeros(nota.GetParticipante().InscEstadual), 14, false); //b
                AdicionarValor(nota.Data); //c - Data emissão documento fiscal
                AdicionarValor(nota.GetParticipante().SiglaEstado, 2, false); //d - UF NF entrada
                AdicionarValor((Int64)nota.Modelo, 2); //e - Código modelo da nota fiscal
                AdicionarValor((Int64)nota.Serie, 3); //f - Serie nota fiscal
                AdicionarValor((Int64)nota.Numero, 6); //g - Número nota fiscal
                AdicionarValor((Int64)nota.Itens[0].NaturezaOperacao.Cfop, 4); //h - CFOP entrada
                // Emitter letter, resolved the same way as in record 50.
                AdicionarValor(GetTipoEmitenteNotaSintegra(nota), 1, false);
                // Base includes the ST base charged on expenses, matching the value in the next
                // field.
                AdicionarValor(GetValorBCICMSSTRegistro53(nota), 13, 2); //i - Base de calculo ICMS ST
                AdicionarValor(GetValorICMSSTRegistro53(nota), 13, 2); //j - ICMS ST retido                            
                AdicionarValor(nota.ValorFrete + nota.ValorSeguro + nota.ValorOutrasDespesas, 13, 2); //k - Frete + seguro + outras despesas que não fazem parte da base de ICMS ST     
                AdicionarValor(GetSituacaoNotaSintegra(nota.SituacaoDocumento), 1, false); //l - Situação da NF
                AdicionarValor("", 1, false); //m - Vazio para NF entrada
                AdicionarValor("", 29, false); //n - Vazio para NF entrada
                AdicionarFinalLinha();
                #endregion
            });

            // Popula os registros tipo 54
            #region Registro 54

            //só pega notas autorizadas, agrupadas por número, tipo e participante
            foreach (var notasMesmoNumero in notasFiscaisProcessadas.FindAll(nota => VerificaApuracaoNota(nota))
                                                                    .GroupBy(nt => new { nt.Numero, nt.tipoNotaFiscal, nt.GetParticipante().CpfCnpj })
                                                                    .OrderBy(it => it.Key.Numero))
            {
                // Clones of the same note are grouped back together by number, note type and
                // participant document, and their items are written in sequence order; notes
                // rejected by VerificaApuracaoNota produce no record 54.
                foreach (var item in notasMesmoNumero.SelectMany(nt => nt.Itens).OrderBy(it => it.OrdemSeq))
                {
                    // Items with CFOP 5929 are left out of record 54 even inside counted notes.
                    if (item.NaturezaOperacao.Cfop.ToString() != "5929")
                    {
                        // A product seen for the first time, matched by code, is loaded in full by
                        // id for record 75.
                        if (!produtosServicos.Exists(it => it.Codigo == item.GetProduto().GetCodigo()))
                            produtosServicos.Add(Cadastros.Produto.ClsProdutoFull.Get(item.GetProduto().GetId()));

                        AdicionarRegistro("54");
                        // Identification fields come from the first clone of the group, which all
                        // clones share.
                        AdicionarValor(ClsStatica.RemoverMascaraCpfCnpj(notasMesmoNumero.First().GetParticipante()?.CpfCnpj), 14, true);
                        AdicionarValor((Int64)notasMesmoNumero.First().Modelo, 2);
                        AdicionarValor((Int64)notasMesmoNumero.First().Serie, 3);
                        AdicionarValor((Int64)notasMesmoNumero.First().Numero, 6);
                        AdicionarValor((Int64)item.NaturezaOperacao.Cfop, 4);
                        // Under the SIMPLES regime the origin code is placed before the situation
                        // code; the result is written as text cut to three characters.
                        AdicionarValor(item.SitTribICMS.Regime == EnumTipoRegimeTributario.SIMPLES ? item.OrigemICMS.Codigo.ToString() + item.SitTribICMS.Codigo : item.SitTribICMS.Codigo, 3, false);
                        // Item sequence number within the note, three digits.
                        AdicionarValor((Int64)item.OrdemSeq, 3);
                        AdicionarValor(item.GetProduto().GetCodigo(), 14, false);

                        // The exact runtime type is checked, so entry note items report their
                        // stock quantity and every other item reports the quantity on the note.
                        if (item.GetType() == typeof(JalneRo.Estoque.NotaEntrada.ClsNotaEntradaItem))
                            AdicionarValor(((JalneRo.Estoque.NotaEntrada.ClsNotaEntradaItem)item).QtdEstoque, 11, 3);
                        else
                            AdicionarValor(item.QtdNF, 11, 3);        

                        // Gross value, discount, ICMS base, previously retained ST base and IPI
                        // each use 12 positions with two implied decimals.
                        AdicionarValor(item.ValorBrutoTotal, 12, 2);
                        AdicionarValor(item.DescontoReaisTotal, 12, 2);
                        AdicionarValor(item.ValorBCICMS, 12, 2);
                        AdicionarValor(item.BcIcmsSTRetidoAnteriormenteTotal, 12, 2);
                        AdicionarValor(item.ValorIPI, 12, 2);
                        AdicionarValor(item.ValorAliquotaICMS, 4, 2);
                        AdicionarFinalLinha();
                    }
                }
            }

            // Record 60 lines are written at this point, after record 54; products sold on fiscal
            // coupons join the record 75 list when their code is new.
            foreach (var produtoServico in GeraRegistrosTipo60(periodo))
                if (!produtosServicos.Exists(it => it.Codigo == produtoServico.Codigo))
                    produtosServicos.Add(produtoServico);

            #endregion

            //Popula os registros tipo 61
            #region Registro 61

            GeraRegistrosTipo61(notasAgrupadasPorAliquota, ref produtosServicos);

            #endregion

            // Record 74 uses the stock list computed earlier, one line per product with positive
            // stock.
            if (pGerarInventario)
            {
                #region Registro 74

                listaPosicaoEstoque.ForEach((item) =>
                {
                    AdicionarRegistro("74");
                    // Every inventory line carries the inventory date itself, not the period
                    // bounds.
                    AdicionarValor(pDataInventario.Value);
                    AdicionarValor(item.ProdutoCodigo, 14, false);
                    // Quantity with three implied decimals in 13 positions: 2.5 becomes
                    // 0000000002500.
                    AdicionarValor(item.QtdEstoqueRetroativo, 13, 3);
                    // Total value is unit cost times retroactive stock quantity, rounded to two
                    // decimals by the formatter.
                    AdicionarValor(item.ProdutoPrecoCusto * item.QtdEstoqueRetroativo, 13, 2);
                    AdicionarValor("1", 1, false);
                    AdicionarValor(0, 14);
                    AdicionarValor("", 14, false);
                    // The company's own state fills the UF field.
                    AdicionarValor(dadosEmpresa.Cidade.SiglaEstado.Trim(), 2, false);
                    AdicionarValor("", 45, false);
                    AdicionarFinalLinha();
                });

                #endregion
            }

            #region Registro 75

            // One record 75 line per collected product or service, in the order they were added.
            foreach (var produtoServico in produtosServicos)
            {
                Cadastros.Produto.ClsProdutoFull prod = null;

                // A full product record is needed only for products, to read NCM, base reduction
                // and retained ST base.
                if (produtoServico.IsProdutoOuServico)
                {
                    // Product entries must be ClsProduto or ClsProdutoFull, because prod is read
                    // below whenever IsProdutoOuServico is true.
                    if (produtoServico.GetType() == typeof(Cadastros.Produto.ClsProduto))
                    {
                        prod = Cadastros.Produto.ClsProdutoFull.Get(produtoServico.GetId());
                    }
                    else
                    {
                        if (produtoServico.GetType() == typeof(Cadastros.Produto.ClsProdutoFull))
                        {
                            prod = (Cadastros.Produto.ClsProdutoFull)produtoServico;
                        }
                    }
                }

                AdicionarRegistro("75");
                AdicionarValor(periodo.DataInicial);
                AdicionarValor(periodo.DataFinal);
                AdicionarValor(produtoServico.Codigo, 14, false);
                // Services write an empty NCM field of eight spaces.
                AdicionarValor(produtoServico.IsProdutoOuServico ? prod.CodNcm : "", 8, false);
                AdicionarValor(produtoServico.Descricao, 53, false);
                AdicionarValor(produtoServico.Unidade, 6, false);
                // A zero value with two implied decimals written in five positions.
                AdicionarValor(0, 5, 2);
                // Rate of ICMS for products or ISS for services, as exposed by the entry.
                AdicionarValor(produtoServico.AliquotaIcmsOuIss, 4, 2);
                AdicionarValor(produtoServico.IsProdutoOuServico ? prod.PercentualReducaoBCICMS : 0, 5, 2);
                AdicionarValor(produtoServico.IsProdutoOuServico ? prod.BcIcmsSTRetidoAnteriormente : 0, 13, 2);
                AdicionarFinalLinha();
            }

            #endregion

            #region Registro 90 Resumo de tipos de Registro
            // Each 90 line lists at most 9 entries of type and count; records 10 and 11 are not
            // listed, but the 99 total is. The page count is the ceiling of (types minus 1)
            // divided by 9, since adding 0.9 rounds up any nonzero ninth. Example: 11 types give
            // 10/9 + 0.9 = 2.01, so 2 pages; 10 types give 9/9 + 0.9 = 1.9, so 1 page.
            Int32 qtdLinhasRegistro90 = 9,
                  qtdMaxPaginasRegistro90 = (Int32)(((Decimal)_registros.Count - 1) / (Decimal)qtdLinhasRegistro90 + (0.9M)), // Cada página tem no máximo 9 tipos de registro.
                  pagina = 1,
                  letraAtual = 0;

            ClsSintegraRegistro registro;

            // Each page is one 90 line with the same company header.
            for (pagina = 1; pagina <= qtdMaxPaginasRegistro90; pagina++)
            {
                AdicionarValor("90", 2, false); // 1
                AdicionarValor(cnpjEmpresa, 14, true); // 2
                AdicionarValor(inscEstadualEmpresa, 14, false); // 3

                // Page p covers 1-based positions 9p-6 to 9p+2 of _registros, so page 1 covers
                // positions 3 to 11 and skips records 10 and 11, which are always the first two
                // entries.
                Int32 qtdLinhas = qtdLinhasRegistro90 * pagina + 2,
                    qtdInicial = qtdLinhas - (qtdLinhasRegistro90 - 1);
                
                for (letraAtual = qtdInicial; letraAtual <= qtdLinhas; letraAtual++)
                {
                    // Stops when the page runs past the last record type; a final page may then
                    // hold only the 99 total.
                    if (letraAtual > _registros.Count)
                    {
                        break;
                    }

                    // Converts the 1-based position to the list index.
                    registro = _registros[letraAtual - 1];
                    // Each entry is the two-character type followed by an eight-digit line count,
                    // ten characters in all.
                    AdicionarValor(registro.GetRegistro(), 2, false);
                    AdicionarValor(registro.GetQtdLinhas(), 8);                    
                }

                // The last page ends with the 99 total of all lines in the file.
                if (pagina == qtdMaxPaginasRegistro90)
                {
                    AdicionarValor(99, 2);
                    // _qtdLinhas has not yet counted this 90 line, so one is added for it.
                    AdicionarValor(_qtdLinhas + 1, 8);
                    // After the loop letraAtual is one past the last entry written, so the
                    // difference below counts entries; this raises it once more to include the 99
                    // entry.
                    letraAtual++; //incrementa para pegar o registro 99 na conta                    
                }

                // The entry area is padded to 95 characters after the 30-character header, and the
                // page count adds one more.
                var qtdEspacosFolga = 95; //em branco com finalizador de linha
                // Example: 4 entries take 40 characters, leaving 55 spaces of padding.
                var qtdCaracteresNaLinha = (letraAtual - qtdInicial) * 10;

                if (qtdEspacosFolga > qtdCaracteresNaLinha)
                    AdicionarValor("", qtdEspacosFolga - qtdCaracteresNaLinha, false);

                // Number of 90 lines as a single digit, repeated on every 90 line.
                AdicionarValor((Int64)qtdMaxPaginasRegistro90, 1);
                AdicionarFinalLinha();
            }

            #endregion

            // Codes are checked only after the file is complete, so any invalid code discards the
            // generated text.
            foreach (var item in produtosServicos)
            {
                ValidaFormatoCodProdutos(item);
            }
            // Any invalid code turns the whole call into an exception instead of a returned file.
            if (produtosComCodInvalido.Count > 0)
            {
                string mensagem = "Produtos/serviços com código maior que 14 dígitos: ";

                // Percorre a lista de produtos e adiciona os códigos na mensagem
                foreach (var produto in produtosComCodInvalido)
                {
                    // Each code goes on its own line followed by a comma and space; the trailing
                    // two characters are removed afterwards.
                    mensagem += Environment.NewLine + produto.Codigo + ", ";
                }

                // Remove a última vírgula
                mensagem = mensagem.Substring(0, mensagem.Length - 2);

                Exception ex = new Exception(mensagem);


                // The outer exception carries a short message, and the list of codes is in the
                // inner exception.
                throw new Exception("Existem produtos/serviços inválidos.", ex);
            }

            // Returns the full file, with each line ended by the environment's newline.
            return _arquivo.ToString();
        }

        /// <summary>
        /// Computes the record 50 field filled from CalcularCampo14Tipo50 for one clone.
        /// </summary>
        private decimal CalcularCampo14Tipo50(ISintegraNotaFiscal nota)
        {
            decimal valor = 0;

            // Because && binds before ||, an item is chosen when its situation is neither CST 00
            // nor CST 10, or when its ICMS code is 20.
            var itensComICMS = nota.Itens.FindAll(it => it.SitTribICMS.Codigo != ClsSitTribIcmsNormal.CST_00 && it.SitTribICMS.Codigo != ClsSitTribIcmsNormal.CST_10 || it.ICMS.GetIcms().CodigoSitTrib == "20");

            // Chosen items add liquid value (minus the ICMS base for code 20), freight, insurance,
            // other expenses and IPI. Example: a code 20 item with liquid 100, base 60 and IPI 5
            // adds 45.
            if (itensComICMS.Any())
                valor = itensComICMS.Sum(it => (it.ICMS.GetIcms().CodigoSitTrib == "20" ? it.ValorLiquidoTotal - it.ValorBCICMS : it.ValorLiquidoTotal) + it.ValorFrete + it.ValorSeguro + it.ValorOutrasDespesas + it.ValorIPI);
            else
                valor = nota.Itens.FindAll(it => it.ICMS.GetIcms().CodigoSitTrib != "60" && it.ICMS.GetIcms().CodigoSitTrib != "102" && it.ICMS.GetIcms().CodigoSitTrib != "500").Sum(it => it.ValorIPI);

            // When no item was chosen, the result is the IPI of items whose ICMS code is not 60,
            // 102 or 500; an empty item list gives 0.
            return valor;
        }

        /// <summary>
        /// Writes record 61 summaries and then 61R item lines for consumer notes, and adds the
        /// products it meets to the shared product list.
        /// </summary>
        private void GeraRegistrosTipo61(List<ISintegraNotaFiscal> notasfiscais, ref List<Cadastros.IProdutoOuServico> produtosServicos)
        {
            // One summary per day, model, series and rate; each clone has a single rate, so its
            // first item stands for all its items.
            var agrupamentoMesAno = notasfiscais.GroupBy(it => new { it.Data.Date, it.Modelo, it.Serie, ValorAliquotaICMS = it.Itens.First().ValorAliquotaICMS }).OrderBy(it => it.Key.Date);

            // Groups are written in date order.
            foreach (var mesAno in agrupamentoMesAno)
            {
                AdicionarRegistro("61");
                // Both document fields are written as blanks in summary lines.
                AdicionarValor("", 14, false);
                AdicionarValor("", 14, false);
                AdicionarValor(mesAno.Key.Date);
                AdicionarValor((Int64)mesAno.Key.Modelo, 2);
                AdicionarValor((Int64)mesAno.Key.Serie, 3);
                AdicionarValor(" ", 2, false);
                // First and last numbers include canceled or rejected notes, while the values
                // below come only from counted notes.
                AdicionarValor((Int64)mesAno.Min(it => it.Numero), 6);
                AdicionarValor((Int64)mesAno.Max(it => it.Numero), 6);

                // Operation values of counted notes in the group.
                AdicionarValor(mesAno.Where(nota => VerificaApuracaoNota(nota)).Sum(nota => nota.Itens.Sum(item => item.ValorOperacao)), 13, 2);
                AdicionarValor(mesAno.Where(nota => VerificaApuracaoNota(nota)).Sum(it => it.Itens.Sum(item => item.ValorBCICMS)), 13, 2);
                // Note-level ICMS of each counted clone, twelve positions with two implied
                // decimals.
                AdicionarValor(mesAno.Where(nota => VerificaApuracaoNota(nota)).Sum(it => it.ValorICMS), 12, 2);
                // Operation value of items with CST 40 or 41.
                AdicionarValor(mesAno.Where(nota => VerificaApuracaoNota(nota)).Sum(it => it.Itens.Where(item => item.ICMS.GetIcms().SitTrib.Codigo == ClsSitTribIcmsNormal.CST_40 || item.ICMS.GetIcms().SitTrib.Codigo == ClsSitTribIcmsNormal.CST_41).Sum(i => i.ValorOperacao)), 13, 2);
                AdicionarValor(0, 13, 2);
                // The group's rate with two implied decimals in four digits.
                AdicionarValor(mesAno.Key.ValorAliquotaICMS, 4, 2);
                AdicionarValor(" ", 1, false);
                AdicionarFinalLinha();
            }

            // Items are grouped by month, item code and rate, each group becoming one 61R line.
            var itensPorCodigo = notasfiscais.SelectMany(nota => nota.Itens.Select(it => new { Nota = nota, Item = it })) //Separa por item
               .GroupBy(it => new { MesAno = it.Nota.Data.ToString("MMyyyy"), it.Item.Codigo, it.Item.ValorAliquotaICMS });

            foreach (var itensPorMes in itensPorCodigo)
            {
                // The item's product is cast to the product interface, so it must implement it.
                if (!produtosServicos.Exists(it => it.Codigo == itensPorMes.Key.Codigo))
                    produtosServicos.Add((Cadastros.IProdutoOuServico)itensPorMes.First().Item.GetProduto());

                AdicionarRegistro("61");
                AdicionarValor("R", 1, false);
                AdicionarValor(itensPorMes.Key.MesAno, 6, false);
                AdicionarValor(itensPorMes.Key.Codigo, 14, false);
                // Only counted notes contribute, so a group made only of canceled notes still
                // writes a line with zero quantity and values.
                AdicionarValor(itensPorMes.Where(it => VerificaApuracaoNota(it.Nota)).Sum(it => it.Item.QtdNF), 13, 3); // Quantidade
                AdicionarValor(itensPorMes.Where(it => VerificaApuracaoNota(it.Nota)).Sum(it => it.Item.ValorOperacao), 16, 2); // Valor Operacao
                AdicionarValor(itensPorMes.Where(it => VerificaApuracaoNota(it.Nota)).Sum(it => it.Item.ValorBCICMS), 16, 2); // Base de calculo
                // Rate taken from the group key.
                AdicionarValor(itensPorMes.Key.ValorAliquotaICMS, 4, 2); // Aliquota ICMS
                AdicionarValor(" ", 54, false);
                AdicionarFinalLinha();
            }
        }

        private List<Cadastros.IProdutoOuServico> GeraRegistrosTipo60(ClsPeriodo pPeriodo)
        {
            List<ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ> listaReducoesZ = new List<ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ>();

            // Reductions are ordered by ECF serial, ECF user number, CRZ and CRO, which fixes the
            // order of the 60M groups in the file.
            listaReducoesZ = ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ.Get(Padroes.ClsBDPostgreSQL.GetInstancia().Conexao, pPeriodo)
                                                                                    .OrderBy(it => it.GetECF().NumSerieFabricacao)
                                                                                    .ThenBy(it => it.GetECF().NumeroUsuarioECF)
                                                                                    .ThenBy(it => it.Crz)
                                                                                    .ThenBy(it => it.Cro)
                                                                                    .ToList();
            // With no reductions nothing is written and an empty list is returned.
            if (listaReducoesZ.Count > 0)
            {
                // Coupons are read up to the latest reduction date, which can differ from the end
                // of the period.
                ClsPeriodo periodo = new ClsPeriodo(pPeriodo.DataInicial, listaReducoesZ.OrderBy(it => it.DataMovimento).LastOrDefault().DataMovimento);
                // Coupons are ordered by ECF serial, user number and CCF; the first and last
                // coupon of each day below rely on this order.
                List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal> listaCuponsFiscaisReducaoZ = ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal.Get(Padroes.ClsBDPostgreSQL.GetInstancia().Conexao, null, 0, 0, periodo, true, null, null, true, null, null)
                                                                                                                                    .OrderBy(it => it.ECF.NumSerieFabricacao)
                                                                                                                                    .ThenBy(it => it.ECF.NumeroUsuarioECF)
                                                                                                                                    .ThenBy(it => it.CCF)
                                                                                                                                    .ToList();

                List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem> itensCuponsFiscaisReducaoZ = new List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem>();
                foreach (ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal cupomFiscal in listaCuponsFiscaisReducaoZ)
                {
                    // Items of all coupons are gathered into one list so 60D, 60I and 60R can
                    // select from it.
                    itensCuponsFiscaisReducaoZ.AddRange(cupomFiscal.Itens);
                }

                // Items are ordered by ECF serial, COO and item number, which is the order of the
                // 60I lines.
                itensCuponsFiscaisReducaoZ = itensCuponsFiscaisReducaoZ.OrderBy(it => ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).ECF.NumSerieFabricacao)
                                                                        .ThenBy(it => ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).COO)
                                                                        .ThenBy(it => it.NumeroItem).ToList();

                List<Cadastros.IProdutoOuServico> produtosServicos = new List<Cadastros.IProdutoOuServico>();
                foreach (ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem itemCupomFiscal in itensCuponsFiscaisReducaoZ)
                {
                    Cadastros.IProdutoOuServico produtoServico = null;
                    
                    // A product or a service is loaded by id depending on the item's flag.
                    if (itemCupomFiscal.IsProdutoOuServico)
                        produtoServico = Cadastros.Produto.ClsProduto.GetById(itemCupomFiscal.GetProdutoOuServico().GetId());
                    else
                        produtoServico = Cadastros.Servico.ClsServico.GetById(itemCupomFiscal.GetProdutoOuServico().GetId());

                    // The returned list holds each code once.
                    if (!produtosServicos.Exists(it => it.Codigo == produtoServico.Codigo))
                        produtosServicos.Add(produtoServico);
                }

                foreach (ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ reducaoZ in listaReducoesZ)
                {
                    List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem> itensCupomFiscalReducaoZAtual = new List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem>();
                    // Items of this reduction are those of the same ECF and movement day.
                    itensCupomFiscalReducaoZAtual = itensCuponsFiscaisReducaoZ.FindAll((it) => ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).ECF.GetId() == reducaoZ.GetECF().GetId() && ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).DataMovimento == reducaoZ.DataMovimento);                    

                    // DataMovimento is equal across the filtered coupons and OrderBy is stable, so
                    // first and last follow the CCF order set above.
                    ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal cupomFiscalPrimeiroCOODia = listaCuponsFiscaisReducaoZ.FindAll((it) => ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it).ECF.GetId() == reducaoZ.GetECF().GetId() && ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it).DataMovimento == reducaoZ.DataMovimento).OrderBy(it => it.DataMovimento).FirstOrDefault();
                    ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscal cupomFiscalUltimoCOODia = listaCuponsFiscaisReducaoZ.FindAll((it) => ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it).ECF.GetId() == reducaoZ.GetECF().GetId() && ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it).DataMovimento == reducaoZ.DataMovimento).OrderBy(it => it.DataMovimento).LastOrDefault();

                    AdicionarRegistro("60");
                    AdicionarValor("M", 1, false);
                    AdicionarValor(reducaoZ.DataMovimento);
                    AdicionarValor(reducaoZ.GetECF().NumSerieFabricacao.ToString().Trim(), 20, false);
                    AdicionarValor((Int64)reducaoZ.GetECF().NumeroSequencial, 3);
                    // Fixed model code written in every 60M and 60I line.
                    AdicionarValor("2D", 2, false);
                    // With no coupons that day, the reduction's own COO fills both first and last.
                    AdicionarValor(cupomFiscalPrimeiroCOODia != null ? cupomFiscalPrimeiroCOODia.COO : reducaoZ.Coo, 6);
                    AdicionarValor(cupomFiscalUltimoCOODia != null ? cupomFiscalUltimoCOODia.COO : reducaoZ.Coo, 6);
                    AdicionarValor(reducaoZ.Crz, 6);
                    AdicionarValor((Int64)reducaoZ.Cro, 3);
                    // Gross sales and grand total with two implied decimals in 16 positions.
                    AdicionarValor(reducaoZ.ValorVendaBruta, 16, 2);
                    AdicionarValor(reducaoZ.ValorGrandeTotal, 16, 2);
                    AdicionarValor(" ", 37, false);
                    AdicionarFinalLinha();

                    // Detail lines are written only for days that had coupons.
                    if (cupomFiscalPrimeiroCOODia != null && cupomFiscalUltimoCOODia != null)
                    {
                        GeraRegistroTipo60A(reducaoZ);
                        GeraRegistroTipo60D(itensCupomFiscalReducaoZAtual);
                        GeraRegistroTipo60I(itensCupomFiscalReducaoZAtual);
                    }
                }
                // 60R lines come after every reduction's group and cover all coupon items of the
                // period.
                GeraRegistroTipo60R(itensCuponsFiscaisReducaoZ);                

                // The products and services found on the coupons go back to the caller for record
                // 75.
                return produtosServicos;
            }
            else
            {
                return new List<Cadastros.IProdutoOuServico>();
            }
        }

        /// <summary>
        /// Writes one 60A line per ICMS totalizer of a Z reduction, plus one consolidated ISS line.
        /// </summary>
        private void GeraRegistroTipo60A(ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ pRz)
        {
            foreach (ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZTotPar totalizadorParcial in pRz.TotaisParciais.FindAll((it) => (it.Codigo.Substring(0, 1).Equals("T") ||
                                                                                   ("FIN".Contains(it.Codigo.Substring(0, 1)) &&
                                                                                   !it.Codigo.Substring(1, 1).Equals("S")) ||
                                                                                   it.Codigo.Equals("CAN-T")) ||
                                                                                   it.Codigo.Equals("DT")))
            {
                AdicionarRegistro("60");
                AdicionarValor("A", 1, false);
                AdicionarValor(pRz.DataMovimento);
                AdicionarValor(pRz.GetECF().NumSerieFabricacao.ToString().Trim(), 20, false);

                string codTotalizadorParcial = "";

                if (totalizadorParcial.Codigo.Substring(0, 1).Equals("T"))
                    codTotalizadorParcial = totalizadorParcial.Codigo.Substring(1, 4);
                else if ("FIN".Contains(totalizadorParcial.Codigo.Substring(0, 1)) && !totalizadorParcial.Codigo.Substring(1, 1).Equals("S"))
                    codTotalizadorParcial = totalizadorParcial.Codigo.Substring(0, 1);
                else if (totalizadorParcial.Codigo.Equals("CAN-T"))
                    codTotalizadorParcial = "CANC";
                else if (totalizadorParcial.Codigo.Equals("DT"))
                    codTotalizadorParcial = "DESC";

                // The mapped code is written as four characters of text.
                AdicionarValor(codTotalizadorParcial, 4, false);
                AdicionarValor(totalizadorParcial.ValorAcumulado, 12, 2);
                AdicionarValor(" ", 79, false);
                AdicionarFinalLinha();
            }

            // Service totalizers (codes starting with S, F/I/N followed by S, CAN-S and DS) are
            // summed into one ISS amount.
            decimal valorAcumuladoISSConsolidado = 0;
            valorAcumuladoISSConsolidado = pRz.TotaisParciais.FindAll((it) => (it.Codigo.Substring(0, 1).Equals("S") ||
                                                                                   ("FIN".Contains(it.Codigo.Substring(0, 1)) &&
                                                                                   it.Codigo.Substring(1, 1).Equals("S")) ||
                                                                                   it.Codigo.Equals("CAN-S")) ||
                                                                                   it.Codigo.Equals("DS")).Sum(it => it.ValorAcumulado);

            // The ISS line is written only when that sum is positive.
            if (valorAcumuladoISSConsolidado > 0)
            {
                AdicionarRegistro("60");
                AdicionarValor("A", 1, false);
                AdicionarValor(pRz.DataMovimento);
                AdicionarValor(pRz.GetECF().NumSerieFabricacao.ToString().Trim(), 20, false);
                AdicionarValor("ISS", 4, false);
                AdicionarValor(valorAcumuladoISSConsolidado, 12, 2);
                AdicionarValor(" ", 79, false);
                AdicionarFinalLinha();
            }
        }

        /// <summary>
        /// Writes one 60D line per ECF, day and item code for one reduction's items.
        /// </summary>
        private void GeraRegistroTipo60D(List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem> pItensCuponsFiscaisReducaoZ)
        {
            // Groups are ordered by ECF and then by movement day.
            var agrupamentoProdutoServico = pItensCuponsFiscaisReducaoZ.GroupBy(it => new { ECF = ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).ECF, DataMovimento = ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).DataMovimento, it.Codigo })
                                                                                                .OrderBy(it => it.Key.ECF)
                                                                                                .ThenBy(it => it.Key.DataMovimento);

            foreach (var produtoServico in agrupamentoProdutoServico)
            {
                AdicionarRegistro("60");
                AdicionarValor("D", 1, false);
                AdicionarValor(((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)produtoServico.First().GetOwner()).DataMovimento);
                AdicionarValor(((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)produtoServico.First().GetOwner()).ECF.NumSerieFabricacao.ToString(), 20, false);

                Cadastros.IProdutoOuServico prodOuServ = null;
                var itemConsiderar = produtoServico.First();
                // The product or service is loaded from the group's first item.
                if (itemConsiderar.IsProdutoOuServico)
                    prodOuServ = Cadastros.Produto.ClsProduto.GetById(itemConsiderar.GetProdutoOuServico().GetId());
                else
                    prodOuServ = Cadastros.Servico.ClsServico.GetById(itemConsiderar.GetProdutoOuServico().GetId());
                
                AdicionarValor(prodOuServ.Codigo, 14, false);
                // Quantity, net value and base are summed over all items of the group.
                AdicionarValor(produtoServico.Sum(it => it.Qtd), 13, 3);
                AdicionarValor(produtoServico.Sum(it => it.GetValorTotalLiquido(true)), 16, 2);
                AdicionarValor(produtoServico.Sum(it => it.BcIcmsOuIss), 16, 2);

                string tipoTributacao = "";
                // The tax field is taken from the group's items; all share one code.
                if (produtoServico.Last().IsProdutoOuServico)
                {
                    switch (produtoServico.First().TipoTributacao)
                    {
                        case ImpressoraFiscalFramework.EnumTributacao.Tributado: //T
                            // Taxed items write their rate as four digits with two implied
                            // decimals: 18 becomes 1800.
                            tipoTributacao = FormatarNumerico(produtoServico.First().Aliquota, 2, 4);
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria: //F
                            tipoTributacao = "F";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.Isencao: //I
                            tipoTributacao = "I";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.NaoIncidencia: //N
                            tipoTributacao = "N";
                            break;
                        default:
                            // A taxation type not handled above stops generation.
                            throw new Exception("Totalizador parcial não identificado");
                    }
                }
                else
                    tipoTributacao = "ISS";

                AdicionarValor(tipoTributacao, 4, false);
                // Tax debited, summed over the group.
                AdicionarValor(produtoServico.Sum(it => it.ValorIcmsOuIss), 13, 2); //Valor do imposto debitado
                AdicionarValor(" ", 19, false);
                AdicionarFinalLinha();
            }
        }

        /// <summary>
        /// Writes one 60I line per coupon item, in the order received.
        /// </summary>
        private void GeraRegistroTipo60I(List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem> pItensCuponsFiscaisReducaoZ)
        {
            foreach (ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem itemCupomFiscal in pItensCuponsFiscaisReducaoZ)
            {
                AdicionarRegistro("60");
                AdicionarValor("I", 1, false);
                // Uses the coupon's final emission moment, written as yyyyMMdd.
                AdicionarValor(((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)itemCupomFiscal.GetOwner()).DataHoraFinalEmissao);
                AdicionarValor(((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)itemCupomFiscal.GetOwner()).ECF.NumSerieFabricacao, 20, false);
                AdicionarValor("2D", 2, false);
                AdicionarValor(((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)itemCupomFiscal.GetOwner()).COO, 6);
                // Item number inside the coupon, three digits.
                AdicionarValor((Int64)itemCupomFiscal.NumeroItem, 3);
                Cadastros.IProdutoOuServico prodOuServ = null;

                if (itemCupomFiscal.IsProdutoOuServico)
                    prodOuServ = Cadastros.Produto.ClsProduto.GetById(itemCupomFiscal.GetProdutoOuServico().GetId());
                else
                    prodOuServ = Cadastros.Servico.ClsServico.GetById(itemCupomFiscal.GetProdutoOuServico().GetId());

                AdicionarValor(prodOuServ.Codigo, 14, false);
                AdicionarValor(itemCupomFiscal.Qtd, 13, 3);
                // Net value in 13 positions and base in 12, both with two implied decimals.
                AdicionarValor(itemCupomFiscal.GetValorTotalLiquido(true), 13, 2);
                AdicionarValor(itemCupomFiscal.BcIcmsOuIss, 12, 2);

                string tipoTributacao = "";

                // A canceled item, or any item of a canceled coupon, writes CANC whatever its
                // taxation.
                if (itemCupomFiscal.Cancelado || itemCupomFiscal.GetOwner().IsCupomCancelado)
                    tipoTributacao = "CANC";
                else
                    if (itemCupomFiscal.IsProdutoOuServico)
                {
                    switch (itemCupomFiscal.TipoTributacao)
                    {
                        case ImpressoraFiscalFramework.EnumTributacao.Tributado: //T
                            tipoTributacao = FormatarNumerico(itemCupomFiscal.Aliquota, 2, 4);
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria: //F
                            tipoTributacao = "F";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.Isencao: //I
                            tipoTributacao = "I";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.NaoIncidencia: //N
                            tipoTributacao = "N";
                            break;
                        default:
                            // A taxation type not handled above stops generation.
                            throw new Exception("Totalizador parcial não identificado");
                    }
                }
                else
                    tipoTributacao = "ISS";
                
                AdicionarValor(tipoTributacao, 4, false);
                // Tax debited for this item alone.
                AdicionarValor(itemCupomFiscal.ValorIcmsOuIss, 12, 2); //Valor do imposto debitado
                AdicionarValor(" ", 16, false);
                AdicionarFinalLinha();
            }
        }

        /// <summary>
        /// Writes one 60R line per year, month and item code over all coupon items of the period.
        /// </summary>
        private void GeraRegistroTipo60R(List<ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem> pItensCuponsFiscais)
        {
            // Groups are ordered by year and month.
            var agrupamentoAnoMesProdutoServico = pItensCuponsFiscais.GroupBy(it => new { Ano = ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).DataMovimento.Year, Mes = ((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)it.GetOwner()).DataMovimento.Month, it.Codigo })
                                                                                                                .OrderBy(it => it.Key.Ano)
                                                                                                                .ThenBy(it => it.Key.Mes);

            foreach (var anoMesProdutoServico in agrupamentoAnoMesProdutoServico)
            {
                AdicionarRegistro("60");
                AdicionarValor("R", 1, false);
                // Month and year taken from the first item's coupon, as MMyyyy.
                AdicionarValor(((ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacao)anoMesProdutoServico.First().GetOwner()).DataMovimento.ToString("MMyyyy"), 6, false);

                Cadastros.IProdutoOuServico prodOuServ = null;
                var itemConsiderar = anoMesProdutoServico.First();
                if (itemConsiderar.IsProdutoOuServico)
                    prodOuServ = Cadastros.Produto.ClsProduto.GetById(itemConsiderar.GetProdutoOuServico().GetId());
                else
                    prodOuServ = Cadastros.Servico.ClsServico.GetById(itemConsiderar.GetProdutoOuServico().GetId());

                AdicionarValor(prodOuServ.Codigo, 14, false);
                // Quantity, net value and base are summed across the whole month.
                AdicionarValor(anoMesProdutoServico.Sum(it => it.Qtd), 13, 3);
                AdicionarValor(anoMesProdutoServico.Sum(it => it.GetValorTotalLiquido(true)), 16, 2);
                AdicionarValor(anoMesProdutoServico.Sum(it => it.BcIcmsOuIss), 16, 2);

                string tipoTributacao = "";
                // Taxation is resolved as in 60D, from the group's first and last items.
                if (anoMesProdutoServico.Last().IsProdutoOuServico)
                {
                    switch (anoMesProdutoServico.First().TipoTributacao)
                    {
                        case ImpressoraFiscalFramework.EnumTributacao.Tributado: //T
                            tipoTributacao = FormatarNumerico(anoMesProdutoServico.First().Aliquota, 2, 4);
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria: //F
                            tipoTributacao = "F";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.Isencao: //I
                            tipoTributacao = "I";
                            break;
                        case ImpressoraFiscalFramework.EnumTributacao.NaoIncidencia: //N
                            tipoTributacao = "N";
                            break;
                        default:
                            // A taxation type not handled above stops generation.
                            throw new Exception("Totalizador parcial não identificado");
                    }
                }
                else
                    tipoTributacao = "ISS";

                AdicionarValor(tipoTributacao, 4, false);
                // 54 blanks close the line.
                AdicionarValor(" ", 54, false);
                AdicionarFinalLinha();
            }
        }

        /// <summary>
        /// Starts a line of the given record type and keeps the per-type line counts used by record
        /// 90.
        /// </summary>
        private ClsSintegraRegistro AdicionarRegistro(string pRegistro)
        {
            // A blank type would produce a line with no type and an empty entry in record 90.
            if (pRegistro == null || pRegistro.Trim().Length == 0)
                throw new Exception("Registro não informado");

            if (_registros == null)
                throw new Exception("Registros não iniciados");

            // Types are compared by exact text, so "50" and " 50" are different entries.
            ClsSintegraRegistro registro = _registros.Find((r) => { return r.GetRegistro() == pRegistro; });

            // Adiciona o registro
            if (registro == null)
            {
                // The first line of a type creates its entry; later lines add to its count.
                registro = new ClsSintegraRegistro(pRegistro);
                _registros.Add(registro);
            }
            else
            {
                registro.AddLinha();
            }

            // The type is appended without padding, so it must already be exactly two characters
            // for the layout to hold.
            _arquivo.Append(pRegistro);

            // Callers may ignore the returned entry.
            return registro;
        }

        /// <summary>
        /// Writes one fixed-width field of the current line; every other AdicionarValor overload
        /// ends here.
        /// </summary>
        private void AdicionarValor(string pValor, Int32 pTamanho, bool pNumerico = false)
        {
            if (_registros == null)
                throw new Exception("Registros não iniciados");

            // A value can only follow a started record.
            if (_registros.Count == 0)
                throw new Exception("Nenhum registro iniciado");

            if (pValor == null || pValor.Length == 0)
            {
                // Null or empty text becomes all zeros for numeric fields or all spaces for text
                // fields.
                pValor = new String(pNumerico ? '0' : ' ', pTamanho);
            }
            else
            {
                // Accents are removed before measuring, so the width applies to the replaced text.
                pValor = RemoverAcentos(pValor);

                // Too long: numeric fields keep the rightmost characters, text fields keep the
                // leftmost; too short: numeric fields get zeros on the left, text fields get
                // spaces on the right. Example: "123" in width 5 is 00123 numeric or "123  " as
                // text.
                if (pValor.Length > pTamanho)
                    if (pNumerico)
                        pValor = pValor.Substring(pValor.Length - pTamanho, pTamanho);
                    else
                        pValor = pValor.Substring(0, pTamanho);
                else if (pValor.Length < pTamanho)
                    if (pNumerico)
                        pValor = new String('0', pTamanho - pValor.Length) + pValor;
                    else
                        pValor = pValor + new String(' ', pTamanho - pValor.Length);
            }

            _arquivo.Append(pValor);
        }

        /// <summary>
        /// Writes an integer right-aligned in zeros, keeping its rightmost digits when too long:
        /// 123456 in width 4 becomes 3456.
        /// </summary>
        private void AdicionarValor(System.Int64 pValor, Int32 pTamanho)
        {
            String valor = pValor.ToString();

            if (valor.Length > pTamanho)
                valor = valor.Substring(valor.Length - pTamanho, pTamanho);
            else if (valor.Length < pTamanho)
                valor = new String('0', pTamanho - valor.Length) + pValor.ToString();

            // The text already has the exact width, so the string overload only strips accents and
            // appends it.
            AdicionarValor(valor, pTamanho);
        }

        /// <summary>
        /// Writes a decimal with implied decimals: the value is rounded by the format and its
        /// separators removed.
        /// </summary>
        private void AdicionarValor(decimal pValor, Int32 pTamanho, Int32 pCasasDecimais)
        {
            // Zero or negative decimal places are rejected.
            if (pCasasDecimais <= 0)
                throw new Exception("Número de casas decimais inválido");

            // Example: 12.5 with 2 places formats as "12.50", becomes 1250, and in width 13 is
            // written as 0000000001250; removing both "." and "," makes the result independent of
            // the culture's separator.
            String formato = "0." + new String('0', pCasasDecimais),
                   valor = pValor.ToString(formato).Replace(".", "").Replace(",", "");

            if (valor.Length > pTamanho)
                valor = valor.Substring(0, pTamanho - 1); //pega o quanto cabe
            else if (valor.Length < pTamanho)
                valor = new String('0', pTamanho - valor.Length) + valor;

            AdicionarValor(valor, pTamanho);
        }

        /// <summary>
        /// Writes a date as eight characters, yyyyMMdd, ignoring the time.
        /// </summary>
        private void AdicionarValor(DateTime pData)
        {
            AdicionarValor(pData.ToString("yyyyMMdd"), 8);
        }

        /// <summary>
        /// Ends the current line with the environment's newline and counts it for the 99 total.
        /// </summary>
        private void AdicionarFinalLinha()
        {
            _arquivo.AppendLine();
            _qtdLinhas++;
        }

        /// <summary>
        /// Returns only the numeric characters of the text; null gives an empty string.
        /// </summary>
        private string DeixarSomenteNumeros(string pValor)
        {
            if (pValor == null)
                return "";

            String retorno = "";

            // Example: "12.345.678/0001-90" becomes 12345678000190.
            foreach (char c in pValor)
            {
                if (Char.IsNumber(c))
                    retorno += c;
            }

            return retorno;
        }

        /**
         * - Remove os caracteres acentuados e os Cedilhas
         * @param s String de Entrada
         * @return String
         */
        private String RemoverAcentos(String s)
        {
            // Replaces accented vowels and cedillas with their base letters, & with "e" and the
            // acute accent with an apostrophe, then deletes the listed symbols.
            StringBuilder saida = new StringBuilder();
            // Each of these characters is removed entirely, not replaced.
            Char[] invalid = new Char[] { 'º', 'ª', '§', '~', '¹', '²', '³', '£', '¢', '¬', '@', '%', '$', '¨', '°' };

            saida.Append(s);
            saida.Replace("Á", "A").Replace("À", "A").Replace("Â", "A").Replace("Ã", "A").Replace("Ä", "A");
            saida.Replace("á", "a").Replace("à", "a").Replace("â", "a").Replace("ã", "a").Replace("ä", "a");

            saida.Replace("É", "E").Replace("È", "E").Replace("Ê", "E").Replace("Ë", "E");
            saida.Replace("é", "e").Replace("è", "e").Replace("ê", "e").Replace("ë", "e");

            saida.Replace("Í", "I").Replace("Ì", "I").Replace("Î", "I").Replace("Ï", "I");
            saida.Replace("í", "i").Replace("ì", "i").Replace("î", "i").Replace("ï", "i");

            saida.Replace("Ó", "O").Replace("Ò", "O").Replace("Ô", "O").Replace("Õ", "O").Replace("Ö", "O");
            saida.Replace("ó", "o").Replace("ò", "o").Replace("ô", "o").Replace("õ", "o").Replace("ö", "o");

            saida.Replace("Ú", "U").Replace("Ù", "U").Replace("Û", "U").Replace("Ü", "U");
            saida.Replace("ú", "u").Replace("ù", "u").Replace("û", "u").Replace("ü", "u");

            saida.Replace("Ç", "C").Replace("ç", "c");
            // "&amp;" is replaced before "&". In the other order, "&amp;" would become "eamp;".
            saida.Replace("&amp;", "e");
            // Applied after the "&amp;" replacement, so any remaining ampersand also becomes "e".
            saida.Replace("&", "e");
            saida.Replace("´", "'");

            Int32 i;

            // Removes one listed character per pass and searches again from the start until none
            // remain.
            while ((i = saida.ToString().IndexOfAny(invalid)) >= 0)
                saida = saida.Remove(i, 1);

            return saida.ToString();
        }

        /// <summary>
        /// Records a product or service whose code is longer than the 14-character code fields of
        /// records 54, 60, 61, 74 and 75.
        /// </summary>
        private void ValidaFormatoCodProdutos(Cadastros.IProdutoOuServico produto)
        {
            if(produto.Codigo.Length > 14)
            {
                produtosComCodInvalido.Add(produto);
            }
        }

        /// <summary>
        /// Formats a decimal with a fixed decimal count and separators removed.
        /// </summary>
        private static string FormatarNumerico(decimal pValor, Int32 pNumCasasDecimais, Int32 pTamanho)
        {
            // The integer part gets pTamanho minus pNumCasasDecimais zeros: for 2 and 4 the format
            // is "00.00", so 18 becomes "18.00" and then 1800, and 7.5 becomes 0750.
            var formato = new string('0', pTamanho - pNumCasasDecimais) + "." + new string('0', pNumCasasDecimais);
            string valor = pValor.ToString(formato).Replace(",", "").Replace(".", "");

            return valor;
        }

        /// <summary>
        /// Trims text and left-pads it with zeros to pTamanho, or keeps its first pTamanho
        /// characters when longer: "42" in width 5 becomes 00042; null is treated as empty.
        /// </summary>
        private static string FormatarNumerico(string pValor, Int32 pTamanho)
        {
            if (pValor == null)
                pValor = "";

            pValor = pValor.Trim();

            if (pValor.Length < pTamanho)
                pValor = new string('0', pTamanho - pValor.Length) + pValor;
            else
                pValor = pValor.Substring(0, pTamanho);

            return pValor;
        }

        /// <summary>
        /// Folder for generated files, read from the application configuration.
        /// </summary>
        public static String LocalArquivosSintegra { get { return Padroes.ClsConfig.LocalArquivosSintegra; } }

        /// <summary>
        /// File name generation is delegated to the application configuration.
        /// </summary>
        public static String GerarNomeArquivo()
        {
            return Padroes.ClsConfig.GerarNomeArquivoSintegra();
        }

        /// <summary>
        /// Maps a document situation to its one-character Sintegra code; any other situation throws
        /// and stops generation.
        /// </summary>
        private static string GetSituacaoNotaSintegra(EnumSituacaoDocumento situacao)
        {
            switch (situacao)
            {
                // Regular, complementary and special-regime documents are written as N.
                case EnumSituacaoDocumento.DocumentoRegular:
                case EnumSituacaoDocumento.DocumentoFiscalComplementar:
                case EnumSituacaoDocumento.DocumentoFiscalRegimeEspecial:
                    return "N";
                case EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoRegular:
                case EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoComplementar:
                    return "E";
                case EnumSituacaoDocumento.DocumentoCancelado:
                    return "S";
                case EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoCancelado:
                    return "X";
                // Denied NF-e or CT-e is written as 2 and numbering voided as 4.
                case EnumSituacaoDocumento.NFeOuCTeDenegado:
                    return "2";
                case EnumSituacaoDocumento.NFeOuCTeNumeracaoInutilizada:
                    return "4";
                default:
                    throw new Exception("Situação da nota fiscal é inválida para geração do Sintegra");
            }
        }

        /// <summary>
        /// Maps the emitter indicator to P or T; any other value throws.
        /// </summary>
        private static string GetTipoEmitenteNotaSintegra(ISintegraNotaFiscal nota)
        {
            switch (nota.IndicadorEmitente)
            {
                case EnumIndicadorEmitente.EmissaoPropria:
                    return "P";
                case EnumIndicadorEmitente.Terceiros:
                    return "T";
                default:
                    throw new Exception("Indicador do emitente não identificado.");
            }
        }

        /// <summary>
        /// ST value for record 53 includes ST charged on expenses; record 53 is written only when
        /// this is positive.
        /// </summary>
        private static decimal GetValorICMSSTRegistro53(ISintegraNotaFiscal nota) => nota.ValorICMSST + nota.ValorTotalDespesasICMSST;
        /// <summary>
        /// Base matching the value above, including the ST base on expenses.
        /// </summary>
        private static decimal GetValorBCICMSSTRegistro53(ISintegraNotaFiscal nota) => nota.ValorBCICMSST + nota.ValorTotalBCDespesasICMSST;

        /// <summary>
        /// A note counts for values when it is not canceled (regular or extemporaneous), not
        /// denied, and its first item's CFOP is neither 5929 nor 6929; reading the first item means
        /// every note must have at least one item.
        /// </summary>
        private static bool VerificaApuracaoNota(ISintegraNotaFiscal nota) => nota.SituacaoDocumento != EnumSituacaoDocumento.DocumentoCancelado
                                                                    && nota.SituacaoDocumento != EnumSituacaoDocumento.EscrituracaoExtemporaneaDocumentoCancelado
                                                                    && nota.SituacaoDocumento != EnumSituacaoDocumento.NFeOuCTeDenegado
                                                                    && nota.Itens[0].NaturezaOperacao.Cfop.ToString() != "5929"
                                                                    && nota.Itens[0].NaturezaOperacao.Cfop.ToString() != "6929";


    }
}
