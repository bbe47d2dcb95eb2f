/*
 * Loads the source data for SPED block 0 and writes the block's records. There are three loaders:
 * reduções Z não registradas, entry notes and NFes. They report progress through the optional
 * _notificacaoGeracaoArquivo callback and validate each item. For NFes, the loader also zeroes
 * PIS/COFINS and ICMS values when the item's operation nature calls for it. Each Registro method
 * builds one line the same way: AdicionarRegistro, then one AdicionarValor per field in layout
 * order, then AdicionarFinalLinha. A field's position on the line defines its meaning, so the
 * order of these calls must be kept. Registro0150ESubRegistros and Registro0200ESubRegistros write
 * any child records (0175, 0205, 0220, 0221) right after their own parent line.
 */
using ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Log;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Servico;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using Microsoft.Reporting.WinForms;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public partial class ClsSped
    {
        /// <summary>
        /// Tratar as reduções Z não registradas no período, desta forma se o usuário optar por inseri-las no registro
        /// elas serão informadas no período a que pertencem por data de emissão e não por data de saída (Caso optar por data de saída)
        /// </summary>
        private void TratarReducoesZNaoRegistradas(FenvoVex.ClsPeriodo pPeriodo)
        {
            // The filter runs inside the using block, so the connection is already closed when the
            // counts are reported and the handler below is called.
            ClsReducaoZNaoRegistrada vReducaoZNaoRegistrada = new ClsReducaoZNaoRegistrada();
            using (NpgsqlConnection vConexao = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false))
            {
                _notificacaoGeracaoArquivo?.Invoke("Carregando reduções Z não registradas", EnumSpedTipoNotificacao.Informacao);
                vConexao.Open();
                vReducaoZNaoRegistrada.Filtrar(vConexao, pPeriodo);
            }
            _notificacaoGeracaoArquivo?.Invoke("Reduções Z não registradas carregadas com sucesso.\nNúmero de reduções Z não registradas do período: " + vReducaoZNaoRegistrada.ReducoesZNaoRegistradas.Count, EnumSpedTipoNotificacao.Finalizado);

            // _onTratarRZNaoRegistrada is invoked without a null check, so it must be set whenever
            // the period has at least one unregistered reduction; with none found, it is never
            // touched.
            if (vReducaoZNaoRegistrada.ReducoesZNaoRegistradas.Count > 0)
            {
                _onTratarRZNaoRegistrada.Invoke(vReducaoZNaoRegistrada);
            }
        }

        /// <summary>
        /// Carregar as notas fiscais do período e nota todos os itens com informações sem código NCM, CEST
        /// </summary>
        private List<ClsNotaEntradaFull> CarregarNotasFiscaisEntrada(FenvoVex.ClsPeriodo pPeriodo, JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa pDadosEmpresa)
        {
            _notificacaoGeracaoArquivo?.Invoke("Carregando notas de entrada", EnumSpedTipoNotificacao.Informacao);

            // The second argument is true only when the company books by issue date, and false
            // otherwise. The model filter is passed as null.
            var vNotas = ClsNotaEntradaFull.Get(pPeriodo, pDadosEmpresa.TipoDataEscrituracao == JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.EnumTipoDataEscrituracao.Emissao, default(GarriLor.NotaFiscal.EnumModeloNF?));
            foreach(var vNota in vNotas)
            {
                foreach(var vItem in vNota.Itens)
                {
                    // Items are validated only when a notification callback exists. Without one,
                    // no item is validated, so a product that is not registered does not stop
                    // generation.
                    if(_notificacaoGeracaoArquivo != null)
                    {
                        try
                        {
                            vItem.Validar();
                        }
                        catch (ExcProdutoNaoCadastrado ex)
                        {
                            // A product that is not registered aborts the whole generation,
                            // rewrapped with the note number and series. Any other validation
                            // error is only reported as a warning, and the loop continues.
                            throw new Exception($"NF Número/Série: {vNota.Numero}/{vNota.Serie} - {ex.Message}", ex);
                        }
                        catch (Exception ex)
                        {
                            _notificacaoGeracaoArquivo(string.Format("NF Número/Série: {0}/{1} - {2}", vNota.Numero, vNota.Serie, ex.Message), EnumSpedTipoNotificacao.Advertencia);
                        }
                    }
                }
            }

            _notificacaoGeracaoArquivo?.Invoke("Notas de entrada carregadas com sucesso.\nNúmero de notas do período: " + vNotas.Count, EnumSpedTipoNotificacao.Finalizado);

            return vNotas;
        }

        /// <summary>
        /// Carregar as notas fiscais do período e nota todos os itens com informações sem código NCM, CEST
        /// </summary>
        private List<GarriLor.NFe.ClsNFeFull> CarregarNFes(FenvoVex.ClsPeriodo pPeriodo, JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa pDadosEmpresa)
        {
            _notificacaoGeracaoArquivo?.Invoke("Carregando notas fiscais eletrônicas", EnumSpedTipoNotificacao.Informacao);

            // This start time is captured before loading so the progress callback can estimate the
            // remaining time. The same value is used to report the total time at the end.
            var inicio = DateTime.Now;
            // Only NFes in the Autorizada or Denegada situations are requested. The lambda is
            // called with the percentage loaded so far.
            var vNfes = GarriLor.NFe.ClsNFeFull.Get(null, pPeriodo,
                pDadosEmpresa.TipoDataEscrituracao == JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.EnumTipoDataEscrituracao.Emissao,
                new List<GarriLor.NFe.SituacaoNFe>() { GarriLor.NFe.SituacaoNFe.Autorizada, GarriLor.NFe.SituacaoNFe.Denegada },
                default(GarriLor.NotaFiscal.EnumModeloNF?), false,
                (decimal percentual) =>
                {
                    TimeSpan? calculoTempoRestante = default;
                    // The remaining time is extrapolated linearly from the percentage. Example:
                    // after 20 s at 25%, the estimated total is 20*100/25 = 80 s, so the remaining
                    // time is 60 s, shown as 00:01:00. At 0% no estimate exists, and the message
                    // shows "Calculando...".
                    if (percentual > 0)
                    {
                        TimeSpan tempoDecorrido = DateTime.Now - inicio;
                        var totalTempoEstimado = (tempoDecorrido.TotalSeconds * 100) / (double)percentual;
                        calculoTempoRestante = TimeSpan.FromSeconds(totalTempoEstimado - tempoDecorrido.TotalSeconds);
                    }

                    _notificacaoGeracaoArquivo?.Invoke($"Carregando notas fiscais eletrônicas. {percentual.ToString("0")}% - Tempo restante: {calculoTempoRestante?.ToString("hh\\:mm\\:ss") ?? "Calculando..."}", EnumSpedTipoNotificacao.Aviso);
                }
            );

            _notificacaoGeracaoArquivo?.Invoke($"Notas fiscais eletrônicas carregadas com sucesso.\nNúmero de notas do período: {vNfes.Count}.\nTempo total: {(DateTime.Now - inicio).ToString("hh\\:mm\\:ss")}.", EnumSpedTipoNotificacao.Finalizado);

            _notificacaoGeracaoArquivo?.Invoke("Preparando notas fiscais eletrônicas", EnumSpedTipoNotificacao.Informacao);
            foreach (var vNfe in vNfes)
            {
                foreach (var vItem in vNfe.Itens)
                {
                    // As with entry notes, validation runs only when a callback is set. Here every
                    // exception, including a product that is not registered, becomes a warning.
                    if (_notificacaoGeracaoArquivo != null)
                    {
                        try
                        {
                            vItem.Validar();
                        }
                        catch (Exception ex)
                        {
                            _notificacaoGeracaoArquivo($"{vNfe.ModeloNFeOuNFCeDisplay} Número/Série: {vNfe.Numero}/{vNfe.Serie} - {ex.Message}", EnumSpedTipoNotificacao.Advertencia);
                        }
                    }

                    //Desconsiderar o PIS e Cofins de notas que a natureza não gersa cobrança
                    if (!vItem.NaturezaOperacao.VerificarCfopGeradorReceita())
                    {
                        // When the item's CFOP does not generate revenue, each PIS and COFINS base
                        // and value that the item has is zeroed and its matching Informar flag is
                        // set. Both aliquotas are zeroed whether or not they had a value. The
                        // COFINS base check reads SitTribCOFINS.TemValorBC, while the PIS base
                        // check reads the item's own TemValorBCPIS.
                        if (vItem.TemValorBCPIS)
                        {
                            vItem.InformarValorBcPis = true;
                            vItem.ValorBCPIS = default;
                        }
                        if (vItem.TemValorPIS)
                        {
                            vItem.InformarValorPis = true;
                            vItem.ValorPIS = default;
                        }

                        vItem.ValorAliquotaPIS = default;

                        if (vItem.SitTribCOFINS.TemValorBC)
                        {
                            vItem.InformarValorBcCofins = true;
                            vItem.ValorBCCOFINS = default;
                        }
                        if (vItem.TemValorCOFINS)
                        {
                            vItem.InformarValorCofins = true;
                            vItem.ValorCOFINS = default;
                        }

                        vItem.ValorAliquotaCOFINS = default;
                    }

                    //Desconsiderar o ICMS de notas que a natureza não gersa cobrança
                    if (vItem.NaturezaOperacao.DesconsiderarValoresIcms)
                    {
                        // The ICMS ST Informar flags are set unconditionally, but the ST values
                        // themselves are not changed here. The ICMS base and value are zeroed only
                        // when present.
                        vItem.InformarValorBcIcmsSt = true;
                        vItem.InformarValorIcmsSt = true;

                        if (vItem.TemValorBCICMS)
                        {
                            vItem.InformarValorBcIcms = true;
                            vItem.ValorBCICMS = default;
                        }
                        if (vItem.TemValorICMS)
                        {
                            vItem.InformarValorIcms = true;
                            vItem.ValorICMS = default;
                        }
                    }
                }
            }
            _notificacaoGeracaoArquivo?.Invoke("Notas fiscais eletrônicas prontas.", EnumSpedTipoNotificacao.Finalizado);

            return vNfes;
        }

        private void NotificarParticipantesSemCidade(List<ISpedParticipante> pParticipantes)
        {
            if(_notificacaoGeracaoArquivo != null)
            {
                // Only participants whose Cidade is null are counted. The message gives the count
                // without naming them.
                var vSemCidadeCount = pParticipantes.Count(it => it.Cidade == null);
                if (vSemCidadeCount > 0)
                {
                    _notificacaoGeracaoArquivo($"Participante(s) sem cidade: { vSemCidadeCount}", EnumSpedTipoNotificacao.Advertencia);
                }
            }
        }

        private void NotificarProdutosComEstoqueNegativo(List<JalneRo.Cadastros.IProdutoOuServico> pProdutosOuServicos)
        {
            if (_notificacaoGeracaoArquivo != null)
            {
                // Only items with IsProdutoOuServico true are counted; elsewhere these are cast to
                // ClsProduto. Zero stock is not counted, only stock below zero.
                var vEstoqueNegativoCount = pProdutosOuServicos.Count(it => it.QtdEstoque < 0 && it.IsProdutoOuServico);
                if (vEstoqueNegativoCount > 0)
                {
                    _notificacaoGeracaoArquivo($"Produto(s) com estoque negativo: {vEstoqueNegativoCount}", EnumSpedTipoNotificacao.Advertencia);
                }
            }
        }

        /// <summary>
        /// Registro de informações da empresa e contabilistas
        /// </summary>
        private void Registro0100(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaContabilista pContabilista)
        {
            // A missing contabilista aborts generation before any 0100 text is written.
            if (pContabilista == null) throw new Exception("Contabilista não informado.");
            AdicionarRegistro("0100");
            AdicionarValor(pContabilista.Nome);
            AdicionarValor(pContabilista.Cpf);
            AdicionarValor(pContabilista.Crc);
            AdicionarValor(pContabilista.Cnpj);
            AdicionarValor(pContabilista.CEP);
            AdicionarValor(pContabilista.Logradouro);
            AdicionarValor(pContabilista.Numero);
            AdicionarValor(pContabilista.Complemento);
            AdicionarValor(pContabilista.Bairro);
            // Phone and fax keep digits only.
            AdicionarValor(DeixarSomenteNumeros(pContabilista.Fone));
            AdicionarValor(DeixarSomenteNumeros(pContabilista.Fax));
            AdicionarValor(pContabilista.Email);
            // Without a city, an empty field is still written so the field count of the line stays
            // the same.
            if(pContabilista.Cidade != null) AdicionarValor(pContabilista.Cidade.CodCidade, (string)null); else AdicionarValor(default(string));
            AdicionarFinalLinha();
        }

        /// <summary>
        /// Registro de todos os fornecedores não cancelados e clientes cpf e cnpj informados no período selecionado
        /// </summary>
        private void Registro0150ESubRegistros(List<ISpedParticipante> pParticipantes, List<ClsLogAlteracaoParticipante> pLogAlteracaoParticipantes)
        {
            foreach (var vP in pParticipantes)
            {
                AdicionarRegistro("0150");
                AdicionarValor(vP.Codigo);

                AdicionarValor(vP.Nome);
                AdicionarValor(vP.CodPais, (string)null);
                // The CNPJ mask is removed, while the CPF is reduced to digits.
                AdicionarValor(FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(vP.Cnpj));
                AdicionarValor(DeixarSomenteNumeros(vP.Cpf));
                string vSoNumsIE = "";

                // The IE field is empty when the value is null, blank, or equal to
                // INSC_ESTADUAL_ISENTO. Otherwise only its digits are kept.
                if (vP.IE != null && vP.IE.Trim().Length > 0)
                {
                    if (vP.IE != INSC_ESTADUAL_ISENTO)
                        vSoNumsIE = DeixarSomenteNumeros(vP.IE);
                    else
                        vSoNumsIE = "";
                }


                AdicionarValor(vSoNumsIE);
                AdicionarValor(vP.CodMunicipio, (string)null);
                AdicionarValor(vP.Suframa);
                AdicionarValor(vP.Logradouro);
                AdicionarValor(vP.Numero, 10);
                AdicionarValor(vP.Complemento);
                AdicionarValor(vP.Bairro);

                AdicionarFinalLinha();

                if (pLogAlteracaoParticipantes != null)
                {
                    // Logs are matched by participant type, then by client id for clients or
                    // supplier id otherwise. Their 0175 lines follow this participant's 0150 line
                    // directly. When the log list is null, no 0175 lines are written.
                    Registro0175(pLogAlteracaoParticipantes.FindAll(it => it.TipoParticipante == vP.TipoParticipante && (it.TipoParticipante == EnumSpedTipoParticipante.Cliente ? it.IdCliente == vP.GetId() : it.IdFornecedor == vP.GetId())));
                }
            }
        }

        /// <summary>
        /// Registro com as informações da alteração do registro 0150
        /// </summary>
        private void Registro0175(List<ClsLogAlteracaoParticipante> pLogAlteracaoParticipante)
        {
            foreach (var vR0175 in pLogAlteracaoParticipante)
            {
                AdicionarRegistro("0175");
                // Only the date part is written, as ddMMyyyy; the time of the change is dropped.
                AdicionarValor(vR0175.DataAlteracao.Date.ToString("ddMMyyyy"));
                AdicionarValor(vR0175.NumeroCampo);
                AdicionarValor(vR0175.ConteudoAnterior);
                AdicionarFinalLinha();
            }
        }

        private void Registro0190(List<ClsUnidade> pUnidades)
        {
            foreach (var vUnidade in pUnidades)
            {
                AdicionarRegistro("0190");
                // The unit code goes through AdicionarCodUnidade, the same helper used by 0200 and
                // 0220, so the codes written by all three records are produced the same way.
                AdicionarCodUnidade(vUnidade);
                AdicionarValor(vUnidade.DescricaoCompleta);
                AdicionarFinalLinha();
            }
        }

        /// <summary>
        /// Registro com todos os produtos e serviços utilizados pelos fornecedores e clientes
        /// Registro com todas os produtos cadastrados
        /// </summary>
        private void Registro0200ESubRegistros(FenvoVex.ClsPeriodo pPeriodo, List<JalneRo.Cadastros.IProdutoOuServico> pProdutosOuServicos, List<ClsLogProdutoAlteracaoCodigoDescricao> pLogAlteracaoCodigoDescricao, List<ClsRegistro0220> pRegistros0220, bool pSpedFiscalOuContribuicoes)
        {
            foreach (var vProdOuServico in pProdutosOuServicos)
            {
                AdicionarRegistro("0200");
                AdicionarValor(vProdOuServico.Codigo);
                AdicionarValor(vProdOuServico.Descricao);

                // The tax barcode is written only when the item has at least one barcode. A null
                // or empty barcode list gives an empty field.
                if (vProdOuServico.CodBarras != null && vProdOuServico.CodBarras.Count > 0)
                {
                    AdicionarValor(vProdOuServico.CEANTrib);
                }
                else AdicionarValor((string)default);

                AdicionarValor((string)default);
                // Items with IsProdutoOuServico true are cast to ClsProduto to get the unit, the
                // type (two digits, e.g. enum value 0 gives "00") and the NCM. Other items get an
                // empty unit, type "09" and an empty NCM.
                if (vProdOuServico.IsProdutoOuServico) AdicionarCodUnidade(((ClsProduto)vProdOuServico).Unidade); else AdicionarValor((string)default);
                if (vProdOuServico.IsProdutoOuServico) AdicionarValor(((int)((ClsProduto)vProdOuServico).Tipo).ToString("00")); else AdicionarValor("09");
                if (vProdOuServico.IsProdutoOuServico) AdicionarValor(((ClsProduto)vProdOuServico).CodNcm); else AdicionarValor((string)default);
                AdicionarValor((string)default);
                // Takes the first two characters of the NCM, e.g. "22030000" gives "22". A blank
                // NCM, or one shorter than two characters after trimming, gives an empty field.
                if (!string.IsNullOrWhiteSpace(vProdOuServico.CodNcm) && vProdOuServico.CodNcm.Trim().Length >= 2) AdicionarValor(vProdOuServico.CodNcm.Substring(0, 2)); else AdicionarValor((string)default);

                AdicionarValor((string)default);

                // Items taxed by substituição tributária report their ST ICMS aliquota. All others
                // report AliquotaIcmsOuIss. Either is left empty when the item has no such
                // aliquota.
                if (vProdOuServico.TributacaoCupomFiscal == ImpressoraFiscalFramework.EnumTributacao.SubstituicaoTributaria)
                {
                    if (vProdOuServico.TemAliquotaICMSST)
                        AdicionarValor(vProdOuServico.ValorAliquotaSTICMS, 2);
                    else AdicionarValor((string)default);
                }
                else
                {
                    if (vProdOuServico.TemAliquotaICMS)
                        AdicionarValor(vProdOuServico.AliquotaIcmsOuIss, 2);
                    else AdicionarValor((string)default);
                }

                //Registro 0200 145
                if (pSpedFiscalOuContribuicoes && pPeriodo.DataFinal >= JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().DataSpedFiscalLayout_2_0_19)
                {
                    // The CEST field exists only when pSpedFiscalOuContribuicoes is true and the
                    // period ends on or after the company's DataSpedFiscalLayout_2_0_19. Earlier
                    // periods, or calls with the flag false, get a line with one field fewer.
                    if (vProdOuServico.IsProdutoOuServico)
                        AdicionarValor(((ClsProduto)vProdOuServico).CEST);
                    else AdicionarValor((string)default);
                }

                AdicionarFinalLinha();
                                
                // The log list is filtered without a null check, so pLogAlteracaoCodigoDescricao
                // must not be null. pRegistros0220 may be null; it is checked below.
                Registro0205(pLogAlteracaoCodigoDescricao.FindAll(log => log.IdProduto == vProdOuServico.GetId()));
                if (vProdOuServico.IsProdutoOuServico && pRegistros0220 != null)
                {
                    // Every 0220 entry whose product id matches is written, in list order, after
                    // the 0200 and 0205 lines of this item.
                    foreach (var vR0220 in pRegistros0220.FindAll(it => it.Produto.GetId() == vProdOuServico.GetId()))
                    {
                        Registro0220(vR0220);
                    }
                }

                // Resale goods write one 0221 line that uses the item's own code with a contained
                // quantity of 1.
                if (pSpedFiscalOuContribuicoes && vProdOuServico.IsProdutoOuServico && vProdOuServico.IsMercadoriaParaRevenda)
                {
                    Registro0221(new ClsRegistro0221(vProdOuServico.Codigo, 1));
                }
            }
        }

        /// <summary>
        /// Registro com informações da alteração codigo/descrição do produto
        /// </summary>
        private void Registro0205(List<ClsLogProdutoAlteracaoCodigoDescricao> pLogAlteracao)
        {
            // Logs are grouped by calendar day and by whether a previous description exists.
            // Example: three changes on one day with a previous description, plus one that day
            // without, give two 0205 lines. An empty list writes nothing.
            var vAgrupadoPor = pLogAlteracao.GroupBy(it => new { TemAnterior = it.DescricaoAnterior != null, Dia = it.DataInclusao.Date });
            foreach(var logDia in vAgrupadoPor)
            {
                // The latest entry of the group supplies all fields. If two entries share the
                // latest timestamp, the first in list order is used.
                var vUltimaAlteracaoDoDia = logDia.FirstOrDefault(it => it.DataInclusao == logDia.Max(dt => dt.DataInclusao));

                AdicionarRegistro("0205");
                AdicionarValor(vUltimaAlteracaoDoDia.DescricaoAnterior);
                AdicionarValor(vUltimaAlteracaoDoDia.DataInicial, "ddMMyyyy");
                AdicionarValor(vUltimaAlteracaoDoDia.DataFinal, "ddMMyyyy");
                AdicionarValor(vUltimaAlteracaoDoDia.CodigoAnterior);
                AdicionarFinalLinha();
            }
        }

        /// <summary>
        /// Registro com total de códigos cadastrados por produto (ex, o produto em X momento era Produto X e outro código, nesse caso seria 2 registros para o mesmo produto)
        /// </summary>
        private void Registro0220(ClsRegistro0220 pRegistro0220)
        {
            AdicionarRegistro("0220");
            AdicionarCodUnidade(pRegistro0220.Unidade);
            // The conversion factor is written through the decimal overload with argument 6, as
            // 0221 does for its quantity.
            AdicionarValor(pRegistro0220.FatorConversao, 6);
            AdicionarValor(pRegistro0220.CEAN);
            AdicionarFinalLinha();
        }


        /// <summary>
        /// Registro para informar os itens compostos de um item atômico no caso a composição é informar o produto composto por itens atômicos
        /// Ex.: Produto parafuso cujo o bloco necessário para formar o parafuso é o bloco código 56, sendo assim a quantidade contida é 1.
        /// Caso seja um produto composto por um conjunto de produtos: Produto: Caixa Cervejas,  composta por Cerveja Lata (30 un), composição 30 (trinta).
        /// Sendo que a caixa cerveja é um produto composto e é formado por 30 unid. da cerveja em lata, sendo assim para informar os produtos
        /// compostos deve-se informar o código de cada uma dos 2 produtos atômicos.
        /// </summary>
        private void Registro0221(ClsRegistro0221 pRegistro0221)
        {
            AdicionarRegistro("0221");
            AdicionarValor(pRegistro0221.CodItemAtomico);
            // The item code and the contained quantity are written in that order.
            AdicionarValor(pRegistro0221.qtdContida, 6);
            AdicionarFinalLinha();
        }

        /// <summary>
        /// Informações dos códigos de informação complementar do documento fiscal e dos itens do documento fiscal, observações de lançamentos fiscais
        /// </summary>
        private void Registro0450(ClsRegistro0450 pRegistro0450)
        {
            AdicionarRegistro("0450");

            // Each call writes exactly one 0450 line, holding the code and its free text.
            AdicionarValor(pRegistro0450.Codigo);
            AdicionarValor(pRegistro0450.TextoLivre);

            AdicionarFinalLinha();
        }

        private void Registro0460(ObservacaoLancamentoFiscal.ClsSpedObservacaoLanacamentoFiscalCollection pObservacoesLancamentoFiscal)
        {
            foreach (ObservacaoLancamentoFiscal.ClsSpedObservacaoLancamentoFiscal vObservacao in pObservacoesLancamentoFiscal)
            {
                AdicionarRegistro("0460");

                // Each observation in the collection becomes its own 0460 line, with its code and
                // text.
                AdicionarValor(vObservacao.Codigo, (string)null);
                AdicionarValor(vObservacao.Observacao);

                AdicionarFinalLinha();
            }            
        }
    }
}
