/*
 * Loads notes of model NFe and NFCe from the nfe table into ClsNFeFull objects and exposes DANFE
 * values through the INFe interface members. Get builds one SELECT from the column descriptors
 * supplied by the ClsNFeFramework singleton plus a fixed column list, and adds optional filters.
 * For each row it resolves origem, destinatário and natureza de operação, and has the framework
 * construct the concrete note. It then fills the note's child collections with one further query
 * per collection. HabilitarControleAlteracao is switched off for the whole load and switched back
 * on in finally. The interface properties split duplicatas into three columns, render barcode and
 * QR code images, and format dates, payment text and additional data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using BarcodeLib;
using FenvoVex;
using GarriLor;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.ObsContribuinte;
using GarriLor.NFe.ProcessoReferenciado;
using FenvoVex.Extensions;
using GarriLor.NFe.Transporte;
using System.Drawing.Imaging;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.ObsAutomatica;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.Danfe;
using GarriLor.NaturezaOperacao;
using GarriLor.NFe.ProdutosAgricolas;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        #region "Carga"
        /// <summary>
        /// Loads the notes tied to one origem, with no period, id, model or archived-pending
        /// filter. The sixth argument is an INFeOrigem, so this call binds to the internal
        /// overload, where 0 means no id filter.
        /// </summary>
        public static List<ClsNFeFull> GetByOrigem(NpgsqlConnection pConnection, INFeOrigem pOrigem, List<SituacaoNFe> pSituacoes)
        {
            return Get(pConnection, null, false, pSituacoes, 0, pOrigem);
        }
        /// <summary>
        /// Passes pId 0 and no origem or archived-pending filter, so only the period, situações and
        /// model filters can apply.
        /// </summary>
        public static List<ClsNFeFull> Get(NpgsqlConnection pConnection, ClsPeriodo pPeriodo, bool pEmissaoOuSaida, List<SituacaoNFe> pSituacoes, EnumModeloNF? pModelo = null, bool carregarOrigem = true, Action<decimal> onPercentualCarregadoChanged = null)
        {
            return Get(pConnection, pPeriodo, pEmissaoOuSaida, pSituacoes, 0, null, pModelo, null, carregarOrigem: carregarOrigem, onPercentualCarregadoChanged: onPercentualCarregadoChanged);
        }
        /// <summary>
        /// Every filter is optional: a null period, a null or empty situação list, pId &lt;= 0, a
        /// null or valueless origem, a null model and a null archived flag each leave their
        /// condition out. Any row that fails aborts the whole load, and the list built so far is
        /// discarded.
        /// </summary>
        internal static List<ClsNFeFull> Get(NpgsqlConnection pConnection, ClsPeriodo pPeriodo, bool pEmissaoOuSaida, List<SituacaoNFe> pSituacoes, long pId, INFeOrigem pOrigem = null,EnumModeloNF? pModelo = null, bool? pNotasPendentesArquivadas = null, bool carregarOrigem = true, Action<decimal> onPercentualCarregadoChanged = null)
        {
            List<ClsNFeFull> lstNFe = new List<ClsNFeFull>();
            // The flag is referenced from a static method, so it is static and is cleared for the
            // whole class while the notes and their children are assigned. The finally block
            // restores it even when loading throws.
            HabilitarControleAlteracao = false;
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand();
                cmd.Connection = pConnection;
                // The first filter that applies writes " WHERE " and switches this to " AND ". For
                // a period plus situações A and B the text becomes "WHERE dt_emissao BETWEEN
                // @dataInicial AND @dataFinal AND (situacao = @situacao0 OR situacao =
                // @situacao1)".
                string tagWhere = " WHERE ";
                // The column list is built in this order: destinatário columns, origem columns,
                // client-specific columns, then the fixed list. Each descriptor adds a trailing ",
                // ", so the fixed list closes it without a dangling comma.
                cmd.CommandText = @"SELECT ";
                //Campos possíveis transportadora/cliente/fornecedor
                foreach (ClsNFeFrameworkColumnDB columnDB in ClsNFeFramework.GetInstancia().GetPossiveisDestinatariosNFe())
                    cmd.CommandText += columnDB.ColumnFullName + ", ";
                //Campos possiveis origem da nota fiscal
                foreach (ClsNFeFrameworkColumnDB columnDB in ClsNFeFramework.GetInstancia().GetPossiveisOrigensNFe())
                    cmd.CommandText += columnDB.ColumnFullName + ", ";
                //Campos específicos do cliente
                foreach (ClsNFeFrameworkColumnDB columnDB in ClsNFeFramework.GetInstancia().GetColunasEspecificasNFe())
                    cmd.CommandText += columnDB.ColumnFullName + ", ";
                //Campos padrões
                #region Campos Padroes
                cmd.CommandText +=                    @"id_nfe, versao, dt_emissao, dt_saida, numero_nfe, situacao, serie, id_natureza_operacao, valor_total, 
                                                         cnf, tipo_operacao, ambiente, protocolo, id_lote, motivo_cancelamento,
                                                            forma_pagamento, aplicacao_material, info_adic_contribuinte, info_adic_fisco,
                                                            n_rec, dh_rec, dig_val, xml_nfe_transmitido, xml_nfe_retornado, xml_cancelamento,
                                                            xml_validada, xml_assinada, xml_autorizada, xml_cancelada, xml_contingencia, 
                                                            is_pendencia_arquivada, id_nfe_contingencia_vinculada, tipo_nota_debito, tipo_nota_credito, 
                                                            modalidade_frete, id_transportadora, placa_veiculo, rntc_veiculo, uf_placa_veiculo,
                                                            fatura_numero, valor_original_cobranca, valor_desconto_cobranca, valor_liquido_cobranca,
	                                                            insc_est_st, indicador_presenca, destino_operacao, finalidade_emissao, modelo, 
                                                            tipo_emissao, data_hora_contingencia, justificativa_contingencia, 
                                                            data_hora_ultima_tentativa_transmissao, erro_ultima_tentativa_transmissao, 
                                                            incidencia_tributaria, situacao_documento_fiscal,indicador_finalizacao, 
                                                            tem_icms_uf_dest, c_msg, x_msg, indicador_intermediador, 
                                                            cnpj_intermediador, usuario_intermediador,
	                                                            cpf_responsavel_tecnico_prod_agricola, numero_receituario_prod_agricola  FROM nfe ";
                #endregion
                // pEmissaoOuSaida chooses whether the period applies to dt_emissao (true) or to
                // dt_saida (false). BETWEEN includes both bounds.
                if (pPeriodo != null)
                {
                    cmd.CommandText += tagWhere;
                    if (pEmissaoOuSaida)
                    {
                        cmd.CommandText += "dt_emissao BETWEEN @dataInicial AND @dataFinal ";
                        cmd.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                        cmd.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                    }
                    else
                    {
                        cmd.CommandText += "dt_saida BETWEEN @dataInicial AND @dataFinal ";
                        cmd.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                        cmd.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                    }
                    tagWhere = " AND ";
                }
                // The situações are bound as the text of each enum value's ToString, one numbered
                // parameter each. They are grouped in parentheses so their OR does not escape the
                // surrounding AND conditions.
                if (pSituacoes != null && pSituacoes.Count > 0)
                {
                    cmd.CommandText += tagWhere + "(";
                    for (int i = 0; i < pSituacoes.Count; i++)
                    {
                        string paramName = "@situacao" + i.ToString();
                        if (i > 0)
                            cmd.CommandText += " OR ";
                        cmd.CommandText += "situacao = " + paramName;
                        cmd.Parameters.Add(paramName, NpgsqlDbType.Text).Value = pSituacoes[i].ToString();
                    }
                    cmd.CommandText += ")";
                    tagWhere = " AND ";
                }
                // Only positive ids filter, so callers pass 0 to mean any note.
                if (pId > 0)
                {
                    cmd.CommandText += tagWhere;
                    cmd.CommandText += "id_nfe = @id_nfe";
                    cmd.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = pId;
                    tagWhere = " AND ";
                }
                // The origem filter is added only when its descriptor holds a value. Its column
                // name, SQL type and value all come from that descriptor.
                if (pOrigem != null && pOrigem.GetColumnDB().TemValor)
                {
                    cmd.CommandText += tagWhere;
                    cmd.CommandText += string.Format("{0} = @id_origem", pOrigem.GetColumnDB().ColumnNameOrAlias);
                    cmd.Parameters.Add("@id_origem", pOrigem.GetColumnDB().ColumnType).Value = pOrigem.GetColumnDB().ColumnValue;
                    tagWhere = " AND ";
                }
                // The model is stored as two-digit text, so an enum value of 55 is bound as "55"
                // and a value of 5 as "05".
                if (pModelo != null)
                {
                    cmd.CommandText += tagWhere;
                    cmd.CommandText += "modelo = @modelo";
                    cmd.Parameters.Add("@modelo", NpgsqlDbType.Text).Value = ((int)pModelo).ToString("00");
                    tagWhere = " AND ";
                }
                // True or false restricts the result to archived or non-archived pending notes.
                // Null leaves the column unfiltered.
                if (pNotasPendentesArquivadas != null)
                {
                    cmd.CommandText += tagWhere;
                    cmd.CommandText += "is_pendencia_arquivada = @is_pendencia_arquivada";
                    cmd.Parameters.Add("@is_pendencia_arquivada", NpgsqlDbType.Boolean).Value = (bool)pNotasPendentesArquivadas;
                    tagWhere = " AND ";
                }
                // Results come newest emission first, and the returned list keeps that order.
                cmd.CommandText += " ORDER BY dt_emissao DESC;";
                IDadosEmpresa dadosEmp = ClsNFeFramework.GetInstancia().GetDadosEmpresa();
                // All matching rows are loaded into memory before any note is built.
                DataTable tb = ClsNFeFramework.GetInstancia().GetBD().PreencheDataTable(cmd);
                int i2 = 0;
                foreach (DataRow row in tb.Rows)
                {
                    i2++;
                    // Progress is a decimal percentage of rows processed: row 3 of 4 reports 75.
                    // An empty table never enters the loop, so there is no division by zero.
                    onPercentualCarregadoChanged?.Invoke(((decimal)i2 * 100) / tb.Rows.Count);

                    try
                    {
                        // A null modelo is mapped to 99 before the check below. Only NFe and NFCe
                        // pass, and any other model throws, which the catch wraps with the note's
                        // position.
                        EnumModeloNF modelo = (EnumModeloNF)(row.IsNull("modelo") ? 99 : int.Parse((string)row["modelo"]));

                        if (modelo != EnumModeloNF.NFe && modelo != EnumModeloNF.NFCe)
                            throw new Exception("Modelo da nota inválido");

                        INFeOrigem origem = null;
                        // When several origem columns are non-null, each one is resolved in turn
                        // and the last one wins. The row value is written into the descriptor
                        // returned by the framework before that descriptor is passed to GetOrigem.
                        if (carregarOrigem)
                        {
                            foreach (ClsNFeFrameworkColumnDB columnDB in ClsNFeFramework.GetInstancia().GetPossiveisOrigensNFe())
                            {
                                if (!row.IsNull(columnDB.ColumnNameOrAlias))
                                {
                                    (columnDB as ClsNFeFrameworkColumnDB).ColumnValue = row.IsNull(columnDB.ColumnNameOrAlias) ? null : row[columnDB.ColumnNameOrAlias];
                                    origem = ClsNFeFramework.GetInstancia().GetOrigem(pConnection, (ClsNFeFrameworkColumnDB)columnDB);
                                }
                            }
                        }
                        //Colunas Especificas
                        List<ClsNFeFrameworkColumnDB> lstColunasEspecificas = new List<ClsNFeFrameworkColumnDB>();
                        // Each note gets its own new descriptors for the client-specific columns.
                        // The last argument records whether the row actually had a value.
                        foreach (ClsNFeFrameworkColumnDB columnDB in ClsNFeFramework.GetInstancia().GetColunasEspecificasNFe())
                        {
                            lstColunasEspecificas.Add(new ClsNFeFrameworkColumnDB(columnDB.ColumnNameOrAlias, columnDB.ColumnType, null, row.IsNull(columnDB.ColumnNameOrAlias) ? null : row[columnDB.ColumnNameOrAlias], !row.IsNull(columnDB.ColumnNameOrAlias)));
                        }
                        // Defaults for null columns: no forma_pagamento, REVENDA for
                        // aplicacao_material, empty additional-info strings, DateTime.Now with a
                        // false flag for dt_saida, and 0 for serie. Modelo "55" becomes NFe and
                        // anything else NFCe.
                        ClsNotaFiscalFull notaFiscalFull = new ClsNotaFiscalFull(new List<ClsNotaFiscalItem>(), null, null, new List<ClsNotaFiscalObsContribuinte>(), new List<ClsNotaFiscalProcessoReferenciado>(),
                                                                                    row.IsNull("forma_pagamento") ? null : ClsNotaFiscalFormaPagamento.Get((int)row["forma_pagamento"]), row.IsNull("aplicacao_material") ? EnumAplicacaoMaterial.REVENDA : ClsNotaFiscalFull.GetAplicacaoMaterial((string)row["aplicacao_material"]),
                                                                                    row.IsNull("info_adic_contribuinte") ? "" : (string)row["info_adic_contribuinte"], row.IsNull("info_adic_fisco") ? "" : (string)row["info_adic_fisco"], null,
                                                                                    new ClsNotaFiscal((EnumTipoOperacaoNF)row["tipo_operacao"], (long)row["id_nfe"], (int)row["numero_nfe"], (DateTime)row["dt_emissao"], row.IsNull("dt_saida") ? DateTime.Now : (DateTime)row["dt_saida"], row.IsNull("dt_saida") ? false : true, row.IsNull("serie") ? 0 : (int)row["serie"], dadosEmp, (decimal)row["valor_total"], (EnumModeloNF)((string)row["modelo"] == "55" ? EnumModeloNF.NFe : EnumModeloNF.NFCe), null, EnumIndicadorEmitente.EmissaoPropria, (EnumSituacaoDocumento)(int)row["situacao_documento_fiscal"], (EnumIncidenciaTributaria)(int)row["incidencia_tributaria"]), row.IsNull("insc_est_st") ? "" : (string)row["insc_est_st"]);
                        //Obtém o destinatario
                        INFeParticipante dest = null;
                        // As with origem, each non-null destinatário column is resolved and the
                        // last one found is kept. A row with none leaves dest null.
                        foreach (ClsNFeFrameworkColumnDB columnDB in ClsNFeFramework.GetInstancia().GetPossiveisDestinatariosNFe())
                        {
                            if (!row.IsNull(columnDB.ColumnNameOrAlias))
                            {
                                (columnDB as ClsNFeFrameworkColumnDB).ColumnValue = row.IsNull(columnDB.ColumnNameOrAlias) ? null : row[columnDB.ColumnNameOrAlias];
                                dest = ClsNFeFramework.GetInstancia().GetParticipante(pConnection, (ClsNFeFrameworkColumnDB)columnDB);
                            }
                        }
                        if (modelo == EnumModeloNF.NF && dest == null)
                            throw new Exception("Destinatário da NF-e não identificado");
                        // The natureza de operação is fetched by id with its own query for every
                        // row, and id_natureza_operacao is cast without a null check.
                        ClsNaturezaOperacao natOpe = ClsNaturezaOperacao.Get(pConnection, (long)row["id_natureza_operacao"]);

                        // The framework builds the concrete subclass, since ClsNFeFull is
                        // abstract. Versao, situacao, is_pendencia_arquivada,
                        // indicador_finalizacao, tipo_nota_debito and tipo_nota_credito are cast
                        // without null checks, so a null in any of them makes the row fail. The
                        // referenced documents, cartas de correção, payment forms, authorized
                        // downloads and automatic observations are passed as empty lists and
                        // filled after construction.
                        ClsNFeFull notaFiscalEspecifica = ClsNFeFramework.GetInstancia().ConstructNFe(
                                origem,
                                row.IsNull("ambiente") ? EnumAmbiente.Homologacao : (EnumAmbiente)((int)row["ambiente"]),
                                row.IsNull("protocolo") ? 0 : (long)row["protocolo"],
                            row.IsNull("motivo_cancelamento") ? "" : (string)row["motivo_cancelamento"],
                            row.IsNull("n_rec") ? 0 : (long)row["n_rec"],
                            row.IsNull("dh_rec") ? DateTime.MinValue : (DateTime)row["dh_rec"],
                            row.IsNull("dig_val") ? "" : (string)row["dig_val"],
                            row.IsNull("id_lote") ? 0 : (long)row["id_lote"],
                            row.IsNull("xml_nfe_transmitido") ? null : (string)row["xml_nfe_transmitido"],
                            row.IsNull("xml_nfe_retornado") ? null : (string)row["xml_nfe_retornado"],
                            row.IsNull("xml_cancelamento") ? null : (string)row["xml_cancelamento"],
                            (string)row["versao"],
                            dest,
                            ClsNFe.GetSituacaoNFeByDescricao((string)row["situacao"]),
                            natOpe,
                            row.IsNull("cnf") ? 0 : (int)row["cnf"],
                            row.IsNull("xml_validada") ? "" : (string)row["xml_validada"],
                            row.IsNull("xml_assinada") ? "" : (string)row["xml_assinada"],
                            row.IsNull("xml_autorizada") ? "" : (string)row["xml_autorizada"],
                            row.IsNull("xml_cancelada") ? "" : (string)row["xml_cancelada"],
                            row.IsNull("xml_contingencia") ? null : (string)row["xml_contingencia"], notaFiscalFull,
                            lstColunasEspecificas,
                            row.IsNull("indicador_presenca") ? EnumIndicadorPresenca.NaoSeAplica : (EnumIndicadorPresenca)((int)row["indicador_presenca"]),
                            row.IsNull("destino_operacao") ? EnumDestinoOperacao.Interna : (EnumDestinoOperacao)((int)row["destino_operacao"]),
                            row.IsNull("finalidade_emissao") ? EnumFinalidadeEmissao.Normal : (EnumFinalidadeEmissao)((int)row["finalidade_emissao"]),
                            new List<ClsNFeDocumentoFiscalReferenciado>(), new List<ClsNFeCartaCorrecao>(), new List<ClsNFeFormaPagamento>(),
                            row.IsNull("tipo_emissao") ? EnumTipoEmissao.EmissaoNormal : (EnumTipoEmissao)((int)row["tipo_emissao"]),
                            row.IsNull("data_hora_contingencia") ? null : (DateTime?)((DateTime)row["data_hora_contingencia"]),
                            row.IsNull("justificativa_contingencia") ? "" : (string)row["justificativa_contingencia"],
                            row.IsNull("data_hora_ultima_tentativa_transmissao") ? null : new ClsNFeTransmissao((DateTime)row["data_hora_ultima_tentativa_transmissao"], row.IsNull("erro_ultima_tentativa_transmissao") ? null : (string)row["erro_ultima_tentativa_transmissao"]),
                            new List<ClsNFeAutorizadoDownload>(),
                            (bool)row["is_pendencia_arquivada"],
                            (EnumIndicadorFinalizacao)((int)row["indicador_finalizacao"]),
                            null,
                            !row.IsNull("tem_icms_uf_dest") ? (bool)row["tem_icms_uf_dest"] : false,
                            new List<ClsNFeObsAutomatica>(),
                            (EnumIndicadorIntermediador)(row.IsNull("indicador_intermediador") ? 0 : (int)row["indicador_intermediador"]),
                            row.IsNull("cnpj_intermediador") ? null : (string)row["cnpj_intermediador"],
                            row.IsNull("usuario_intermediador") ? null : (string)row["usuario_intermediador"],
                            row.IsNull("id_nfe_contingencia_vinculada") ? (long?)null : (long)row["id_nfe_contingencia_vinculada"],
                            new ClsReceituarioDefensivoAgricola()
                            {
                                CPFResponsavelTecnico = row.IsNull("cpf_responsavel_tecnico_prod_agricola") ? "" : (string)row["cpf_responsavel_tecnico_prod_agricola"],
                                NumeroReceituarioDefensivoAgricola = row.IsNull("numero_receituario_prod_agricola") ? "" : (string)row["numero_receituario_prod_agricola"]
                            }, (EnumTipoNotaDebito)((int)row["tipo_nota_debito"]), (EnumTipoNotaCredito)((int)row["tipo_nota_credito"])
                        );
                        // The state fiscal message is registered under the issuing company's state
                        // sigla, with empty strings when c_msg or x_msg is null.
                        notaFiscalEspecifica.AdicionarMensagemDoFiscoEstadual(notaFiscalEspecifica.GetDadosEmpresa().Cidade.SiglaEstado,
                            row.IsNull("c_msg") ? "" : (string)row["c_msg"],
                            row.IsNull("x_msg") ? "" : (string)row["x_msg"]);
                        //Obtém Transporte da Nota
                        notaFiscalEspecifica.Transporte = new ClsNFeTransporte((GarriLor.NotaFiscal.Transporte.ModalidadeFrete)((int)row["modalidade_frete"]),
                            row.IsNull("id_transportadora") ? null : ClsNFeFramework.GetInstancia().GetTransportadora((long)row["id_transportadora"]),
                            row.IsNull("placa_veiculo") ? "" : (string)row["placa_veiculo"],
                            row.IsNull("rntc_veiculo") ? "" : (string)row["rntc_veiculo"],
                            row.IsNull("uf_placa_veiculo") ? "" : (string)row["uf_placa_veiculo"], new List<GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume>(), notaFiscalEspecifica);
                        //Carrega os volumes do transporte
                        notaFiscalEspecifica.Transporte.Volumes = ClsNFeTransporteVolume.Get(pConnection, notaFiscalEspecifica.Transporte);
                        //Carrega a Cobrança caso tenha
                        notaFiscalEspecifica.Cobranca = new ClsNFeCobranca(row.IsNull("fatura_numero") ? "" : (string)row["fatura_numero"],
                            row.IsNull("valor_original_cobranca") ? 0 : (decimal)row["valor_original_cobranca"],
                            row.IsNull("valor_desconto_cobranca") ? 0 : (decimal)row["valor_desconto_cobranca"],
                            row.IsNull("valor_liquido_cobranca") ? 0 : (decimal)row["valor_liquido_cobranca"], null, notaFiscalEspecifica);
                        // The transport, its volumes and the cobrança were created just above with
                        // this note as owner. Duplicatas are loaded only now, because their query
                        // needs the cobrança object assigned first.
                        notaFiscalEspecifica.Cobranca.Duplicatas = ClsNFeCobrancaDuplicata.Get(pConnection, notaFiscalEspecifica.Cobranca);
                        // Each child loader below receives the fully constructed note as owner, so
                        // these calls must follow ConstructNFe. Each one issues its own query.
                        notaFiscalEspecifica.Itens = ClsNFeItem.Get(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.ObservacoesContribuinte = ClsNFeObsContribuinte.Get(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.ProcessosReferenciados = ClsNFeProcessoReferenciado.Get(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.DocumentosFiscaisReferenciados = ClsNFeDocumentoFiscalReferenciado.Get(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.CartasCorrecao = ClsNFeCartaCorrecao.Get(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.FormasPagamentoNFCe = ClsNFeFormaPagamento.GetByNFe(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.AutorizadosDownload = ClsNFeAutorizadoDownload.Get(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.EnderecoEntrega = ClsNFeEnderecoEntrega.GetByOwner(pConnection, notaFiscalEspecifica);
                        notaFiscalEspecifica.ObservacoesAutomaticas = ClsNFeObsAutomatica.Get(pConnection, notaFiscalEspecifica);
                        // A note is added only after all of its children have loaded.
                        lstNFe.Add(notaFiscalEspecifica);
                    }
                    catch (Exception ex)
                    {
                        // The wrapped message gives the position and number/série, such as "nota 3
                        // de 10", and keeps the original exception as InnerException.
                        throw new Exception($"Erro ao carregar nota {i2} de {tb.Rows.Count}. NF-e Número/Série: {((int)row["numero_nfe"])}/{(row.IsNull("serie") ? 0 : (int)row["serie"])}.", ex);
                    }
                }
            }
            catch
            {
                // The bare rethrow keeps the original stack trace. The finally block still runs
                // afterwards.
                throw;
            }
            finally
            {
                HabilitarControleAlteracao = true;
            }
            // Holds every note in ORDER BY order, or is empty when no row matched.
            return lstNFe;
        }

        #endregion
        #region Interface INFe

        /// <summary>
        /// Exposes the operation type enum as its integer value.
        /// </summary>
        public int TipoOperacaoNFe { get { return (int)TipoOperacao; } }
        /// <summary>
        /// The duplicatas are split into three DANFE columns by index modulo 3. Column 1 takes
        /// indexes 0, 3, 6 and so on. With 5 duplicatas it gets 0 and 3, while columns 2 and 3 get
        /// 1 and 4, and 2. The loop bound is &lt;= Count, and the inner check skips the index equal
        /// to Count. An empty list yields an empty column.
        /// </summary>
        public List<INFeFatura> DuplicatasCobranca1
        {
            get
            {
                List<INFeFatura> lst = new List<INFeFatura>();
                for (int i = 0; i <= DuplicatasCobranca.Count; i += 3)
                {
                    if (i < DuplicatasCobranca.Count)
                        lst.Add(DuplicatasCobranca[i]);
                }
                return lst;
            }
        }
        /// <summary>
        /// Second DANFE column: indexes 1, 4, 7 and so on, under the same bound and guard as the
        /// first column.
        /// </summary>
        public List<INFeFatura> DuplicatasCobranca2
        {
            get
            {
                List<INFeFatura> lst = new List<INFeFatura>();
                for (int i = 1; i <= DuplicatasCobranca.Count; i += 3)
                {
                    if (i < DuplicatasCobranca.Count)
                        lst.Add(DuplicatasCobranca[i]);
                }
                return lst;
            }
        }
        /// <summary>
        /// Third DANFE column: indexes 2, 5, 8 and so on. With fewer than 3 duplicatas it is empty.
        /// </summary>
        public List<INFeFatura> DuplicatasCobranca3
        {
            get
            {
                List<INFeFatura> lst = new List<INFeFatura>();
                for (int i = 2; i <= DuplicatasCobranca.Count; i += 3)
                {
                    if (i < DuplicatasCobranca.Count)
                        lst.Add(DuplicatasCobranca[i]);
                }
                return lst;
            }
        }
        /// <summary>
        /// Copies Itens into a new list typed as the interface, so adding to or removing from the
        /// result does not change Itens.
        /// </summary>
        public List<INFeItens> ItensDanfe
        {
            get
            {
                List<INFeItens> lst = new List<INFeItens>();
                foreach (INFeItens inf in Itens)
                    lst.Add(inf);
                return lst;
            }
        }
        /// <summary>
        /// Encodes the access key as CODE128 at 900 by 150 and returns the image as JPG bytes.
        /// </summary>
        public byte[] ImageCodigoBarras
        {
            get
            {
                //Create a barcode image
                try
                {
                    // A blank key returns null. Any exception, including one from Trim on a null
                    // key or from the barcode library, is caught and also returns null, so the
                    // DANFE gets no image instead of failing.
                    if (ChaveAcesso.Trim().Length > 0)
                    {
                        Barcode barcode = new Barcode(ChaveAcesso, TYPE.CODE128);
                        Image img = barcode.Encode(TYPE.CODE128, ChaveAcesso, 900, 150);
                        return barcode.GetImageData(SaveTypes.JPG);
                    }
                    else
                        return null;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Renders a 170 by 170 QR code from GetConteudoQRCode. It returns null when the content is
        /// null, empty or whitespace.
        /// </summary>
        public byte[] ImageQRCode
        {
            get
            {
                string conteudoQrCode = GetConteudoQRCode();
                if (!string.IsNullOrWhiteSpace(conteudoQrCode))
                    return conteudoQrCode.ToQrCodeByte(170, 170);
                else
                    return null;
            }
        }
        /// <summary>
        /// Delegates to GetDhRec on every read, so the value is not cached.
        /// </summary>
        public DateTime DhRec { get { return GetDhRec(); } }
        /// <summary>
        /// Formats the date part of DataSaida as day/month/four-digit year. It returns null when
        /// there is no exit date, so the DANFE field stays blank.
        /// </summary>
        public string DataEntradaSaida
        {
            get
            {
                if (TemDataSaida)
                    return DataSaida.ToString("dd/MM/yyyy");
                else
                    return null;
            }
        }

        /// <summary>
        /// True only while the note is still being typed. Every other situação, including failed or
        /// pending transmission, returns false.
        /// </summary>
        public bool isPodeImprimirDanfeNaoTrnasmitida
        {
            get
            {
                if (Situacao == SituacaoNFe.EmDigitacao)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Formats the time of DataSaida in 24-hour form, and returns null under the same
        /// TemDataSaida rule as the date.
        /// </summary>
        public string HoraEntradaSaida
        {
            get
            {
                if (TemDataSaida)
                    return DataSaida.ToString("HH:mm:ss");
                else
                    return null;
            }
        }
        /// <summary>
        /// Builds the DANFE payment text. No forma de pagamento gives "".
        /// </summary>
        public string Fatura
        {
            get
            {
                if (FormaPagamento != null)
                {
                    switch (FormaPagamento.Codigo)
                    {
                        // Codes 0 and 1 produce the same text: the description, plus " / number /
                        // V. Orig.: x / V. Liq.: y" when a cobrança exists. Code 2 gives only the
                        // description, and any other code throws.
                        case 0:
                            return FormaPagamento.Descricao + (Cobranca == null ? "" : " / " + Cobranca.NumeroFatura + " / V. Orig.: " + Cobranca.ValorOriginal + " / V. Liq.: " + Cobranca.ValorLiquido);
                        case 1:
                            return FormaPagamento.Descricao + (Cobranca == null ? "" : " / " + Cobranca.NumeroFatura + " / V. Orig.: " + Cobranca.ValorOriginal + " / V. Liq.: " + Cobranca.ValorLiquido);
                        case 2:
                            return FormaPagamento.Descricao;
                        default:
                            throw new Exception("Forma de pagamento não identificada.");
                    }
                }
                return "";
            }
        }
        /// <summary>
        /// Pads the text with spaces up to 1000 characters, but the spaces are added to end after
        /// the delivery address. For 940 characters the result is the 940 characters, then the
        /// address line, then 60 spaces. Text of 1000 or more characters gets no padding.
        /// </summary>
        public string DadosAdicionais1
        {
            get
            {
                string end = "";
                if (!string.IsNullOrWhiteSpace(EnderecoEntrega?.EnderecoCompletoDisplay))
                    end += "\nEndereço de entrega: " + EnderecoEntrega.EnderecoCompletoDisplay;
                if (DadosAdicionaisFormatado.Length < 1000)
                {
                    for (int i = 0; i < (1000 - DadosAdicionaisFormatado.Length); i++)
                    { end += " "; }
                    return DadosAdicionaisFormatado + end;
                }
                else
                    return DadosAdicionaisFormatado + end;
            }
        }
        /// <summary>
        /// The formatted additional data alone, with no delivery address and no padding.
        /// </summary>
        public string DadosAdicionais2 { get { return DadosAdicionaisFormatado; } }
        #endregion
    }
}
