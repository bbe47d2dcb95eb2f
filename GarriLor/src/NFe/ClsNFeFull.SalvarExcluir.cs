/*
 * Saves and deletes an electronic invoice (NF-e) row in PostgreSQL, and checks the issuer's
 * registration data. Save runs a before-save hook and validation, then builds one INSERT. Its
 * column list joins subclass-specific columns, optional origin and destination columns, and a
 * fixed set. Save binds every parameter, runs the INSERT inside a transaction and reads back the
 * generated identifiers. It then saves the child collections, generates the access key and, for
 * offline NFC-e, stores the contingency XML and its digest. Any exception rolls back, clears the
 * generated identifiers and is rethrown. Delete removes the row, then fires the instance callback
 * and then the framework-level callback.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Xml;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.ObsContribuinte;
using GarriLor.NFe.ProcessoReferenciado;
using GarriLor.NFe.Transporte;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.EventosNFe;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        #region métodos

        #region private

        /// <summary>
        /// Checks run in a fixed order and throw on the first failure, so the message always names
        /// the earliest problem found. Null checks on objects guard the dereferences that come
        /// after them, such as Cidade before Cidade.DescricaoCidade.
        /// </summary>
        private void ValidarEmitenteCompleto(string foneEmitente)
        {
            if (Emitente == null)
                throw new Exception("Razão Social da empresa inválida.");

            if (Emitente.CNPJ == null || Emitente.CNPJ.Trim().Length == 0)
                throw new Exception("CNPJ da empresa não informado.");

            if (Emitente.NomeFantasia == null)
                throw new Exception("Nome fantasia da empresa inválida.");

            if (Emitente.Logradouro == null)
                throw new Exception("Logradouro da empresa inválido.");

            if (Emitente.Numero == null || Emitente.Numero.Trim().Length == 0)
                throw new Exception("Número do endereço da empresa não informado.");

            if (Emitente.Bairro == null || Emitente.Bairro.Trim().Length == 0)
                throw new Exception("Bairro da empresa inválido.");

            if (Emitente.Cidade == null)
                throw new Exception("Cidade da empresa não informada.");

            if (Emitente.Cidade.DescricaoCidade == null)
                throw new Exception("Descrição da cidade da empresa inválida.");

            // The city code is checked only by the length of its text form: 1234567 passes, while
            // 123456 or a negative seven-digit value fails.
            if (Emitente.Cidade.CodigoCidade.ToString().Length != 7)
                throw new Exception("Código da cidade da empresa inválido.");

            if (Emitente.InscEstadual == null || Emitente.InscEstadual.Trim().Length == 0)
                throw new Exception("Inscrição Estadual (IE) da empresa não informada.");

            // CNAE is required only when a non-blank municipal registration is present; with no
            // IM, a missing CNAE is accepted.
            if (Emitente.InscMunicipal != null && Emitente.InscMunicipal.Trim().Length > 0)
            {
                if (Emitente.CNAE == null || Emitente.CNAE.Trim().Length == 0)
                    throw new Exception("O CNAE da empresa não foi informado.\nO CNAE deve ser informado quando o IM for informado.");
            }

            // The phone is optional; length is checked only when it is non-blank, and it counts
            // every character of the trimmed string, so "123456" passes and "12345" fails.
            if (foneEmitente != null && foneEmitente.Trim().Length > 0)
            {
                if (foneEmitente.Trim().Length < 6 || foneEmitente.Trim().Length > 14)
                    throw new Exception("Fone da empresa inválido.\nO Fone deve ter entre 6 e 14 caracteres (considerando apenas números).");
            }

            if (Emitente.CEP == null || Emitente.CEP.Trim().Length == 0)
                throw new Exception("CEP da empresa não informado.");

            // Reached only with a non-blank CEP; the trimmed text must be exactly 8 characters, so
            // "12345678" passes and "12345-678" (9) fails.
            if (Emitente.CEP.Trim().Length != 8)
                throw new Exception("CEP da empresa inválido.\nO CEP deve ter 8 caracteres (considerando apenas números).");
        }

        #endregion

        /// <summary>
        /// Runs the DELETE on the caller's connection through the framework DB helper. The
        /// callbacks fire only after ExecutaQuery returns; if it throws, neither callback runs.
        /// </summary>
        public void Delete(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmm = new NpgsqlCommand("DELETE FROM nfe WHERE id_nfe = @id_nfe;");
            cmm.Parameters.Add("@id_nfe", GetId());
            cmm.Connection = pConnection;
            var bd = ClsNFeFramework.GetInstancia().GetBD();
            bd.ExecutaQuery(cmm);
            _onDeleted?.Invoke(this);
            ClsNFeFramework.GetInstancia()._nfeDeleted?.Invoke(this);
        }

        /// <summary>
        /// The INSERT text and its parameters are built separately, but they must stay aligned.
        /// Every column added to the column list needs a matching placeholder and a bound
        /// parameter, or the command fails.
        /// </summary>
        public void Save()
        {
            // The hook runs before Validar, so any field it changes is validated along with the
            // rest.
            OnBeforeSave(this);
            Validar(true, false);
            // Each subclass column's ColumnFullName is used both as the column name and, with "@"
            // added, as the parameter name. This lets the three loops over this list stay in step.
            List<ClsNFeFrameworkColumnDB> camposEspecificos = ColunasEspecificas();
            string cmmString = "";
            cmmString += "INSERT INTO nfe(";
            foreach (ClsNFeFrameworkColumnDB c in camposEspecificos)
                cmmString = cmmString + c.ColumnFullName + ", ";

            // Origin and destination columns are included only when their objects are non-null.
            // The same null tests are repeated for the VALUES placeholders and for parameter
            // binding.
            if (GetOrigem() != null)
                cmmString = cmmString + GetOrigem().GetColumnDB().ColumnFullName + ", ";

            if (GetDestinatario() != null)
                cmmString = cmmString + GetDestinatario().GetColumnDB().ColumnFullName + ", ";

            // The RETURNING clause lists id_nfe, cnf, id_lote and numero_nfe in that order. The
            // reader below reads them by position 0 to 3, so reordering it breaks the read-back.
            cmmString =
                cmmString
                    + "dt_emissao, dt_saida, id_dados_empresa, id_transportadora, placa_veiculo, rntc_veiculo, uf_placa_veiculo, "
                    + "fatura_numero, valor_original_cobranca, valor_desconto_cobranca, valor_liquido_cobranca, info_adic_contribuinte, info_adic_fisco, "
                    + "forma_pagamento, serie, modalidade_frete, aplicacao_material, id_natureza_operacao, situacao, protocolo, motivo_cancelamento, valor_total, "
                    + "tipo_operacao, insc_est_st, indicador_presenca, destino_operacao, finalidade_emissao, "
                    + "modelo, tipo_emissao, data_hora_contingencia, justificativa_contingencia, ambiente, incidencia_tributaria, "
                    + "is_pendencia_arquivada, situacao_documento_fiscal,indicador_finalizacao, tem_icms_uf_dest, indicador_intermediador, cnpj_intermediador, usuario_intermediador,"
                    + "cpf_responsavel_tecnico_prod_agricola, numero_receituario_prod_agricola, tipo_nota_debito, tipo_nota_credito ) VALUES(";

            foreach (ClsNFeFrameworkColumnDB c in camposEspecificos)
                cmmString = cmmString + "@" + c.ColumnFullName + ", ";

            if (GetOrigem() != null)
                cmmString = cmmString + "@" + GetOrigem().GetColumnDB().ColumnFullName + ", ";

            if (GetDestinatario() != null)
                cmmString = cmmString + "@" + GetDestinatario().GetColumnDB().ColumnFullName + ", ";

            cmmString =
                cmmString
                    + "@dt_emissao, @dt_saida, @id_dados_empresa, @id_transportadora, @placa_veiculo, @rntc_veiculo, @uf_placa_veiculo, "
                    + "@fatura_numero, @valor_original_cobranca, @valor_desconto_cobranca, @valor_liquido_cobranca, @info_adic_contribuinte, @info_adic_fisco, "
                    + "@forma_pagamento, @serie, @modalidade_frete, @aplicacao_material, @id_natureza_operacao, @situacao, @protocolo, @motivo_cancelamento, "
                    + "@valor_total, @tipo_operacao, @insc_est_st, @indicador_presenca, @destino_operacao, @finalidade_emissao,"
                    + "@modelo, @tipo_emissao, @data_hora_contingencia, @justificativa_contingencia, @ambiente, @incidencia_tributaria, "
                    + "@is_pendencia_arquivada, @situacao_documento_fiscal,@indicador_finalizacao, @tem_icms_uf_dest, @indicador_intermediador, @cnpj_intermediador, @usuario_intermediador,"
                    + "@cpf_responsavel_tecnico_prod_agricola, @numero_receituario_prod_agricola, @tipo_nota_debito, @tipo_nota_credito ) RETURNING id_nfe, cnf, id_lote, numero_nfe;";

            NpgsqlCommand cmm = new NpgsqlCommand(cmmString);

            foreach (ClsNFeFrameworkColumnDB c in camposEspecificos)
            {
                // A column without a value gets a typed parameter with no Value assigned. This is
                // the same form used below for every empty optional column.
                if (c.TemValor)
                    cmm.Parameters.Add("@" + c.ColumnFullName, c.ColumnType).Value = c.ColumnValue;
                else
                    cmm.Parameters.Add("@" + c.ColumnFullName, c.ColumnType);
            }

            if (GetOrigem() != null)
                cmm.Parameters.Add("@" + GetOrigem().GetColumnDB().ColumnFullName, GetOrigem().GetColumnDB().ColumnType).Value = GetOrigem().GetColumnDB().ColumnValue;

            if (GetDestinatario() != null)
                cmm.Parameters.Add("@" + GetDestinatario().GetColumnDB().ColumnFullName, GetDestinatario().GetColumnDB().ColumnType).Value = GetDestinatario().GetColumnDB().ColumnValue;

            cmm.Parameters.Add("@numero_nfe", NpgsqlDbType.Integer).Value = NumeroNFe;
            cmm.Parameters.Add("@dt_emissao", NpgsqlDbType.Timestamp).Value = DataEmissao;

            // The exit date is bound only when TemDataSaida is set; otherwise the parameter
            // carries no value.
            if (TemDataSaida)
                cmm.Parameters.Add("@dt_saida", NpgsqlDbType.Timestamp).Value = DataSaida;
            else
                cmm.Parameters.Add("@dt_saida", NpgsqlDbType.Timestamp);

            cmm.Parameters.Add("@id_dados_empresa", NpgsqlDbType.Bigint).Value = GetDadosEmpresa().GetId();
            // Freight mode is bound for every NF-e and dereferences Transporte, so Transporte must
            // be non-null here even when there is no freight.
            cmm.Parameters.Add("@modalidade_frete", NpgsqlDbType.Integer).Value = (int)Transporte.ModalidadeFrete;
            // When TemFrete is false, all four carrier columns are left without values, even if
            // Transporte holds a carrier, plate or RNTC. Blank strings are treated the same as
            // null.
            if (TemFrete)
            {
                if (Transporte.Transportadora == null)
                    cmm.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint);
                else
                    cmm.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint).Value = Transporte.Transportadora.GetId();

                if (Transporte.PlacaVeiculo == null || Transporte.PlacaVeiculo.Trim().Length == 0)
                    cmm.Parameters.Add("@placa_veiculo", NpgsqlDbType.Text);
                else
                    cmm.Parameters.Add("@placa_veiculo", NpgsqlDbType.Text).Value = Transporte.PlacaVeiculo;

                if (Transporte.RNTC == null || Transporte.RNTC.Trim().Length == 0)
                    cmm.Parameters.Add("@rntc_veiculo", NpgsqlDbType.Text);
                else
                    cmm.Parameters.Add("@rntc_veiculo", NpgsqlDbType.Text).Value = Transporte.RNTC;

                if (Transporte.SiglaEstado == null || Transporte.SiglaEstado.Trim().Length == 0)
                    cmm.Parameters.Add("@uf_placa_veiculo", NpgsqlDbType.Text);
                else
                    cmm.Parameters.Add("@uf_placa_veiculo", NpgsqlDbType.Text).Value = Transporte.SiglaEstado;
            }
            else
            {
                cmm.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint);
                cmm.Parameters.Add("@placa_veiculo", NpgsqlDbType.Text);
                cmm.Parameters.Add("@rntc_veiculo", NpgsqlDbType.Text);
                cmm.Parameters.Add("@uf_placa_veiculo", NpgsqlDbType.Text);
            }

            // With no Cobranca, all four billing columns go without values; otherwise they are
            // filled from the invoice number and amounts.
            if (Cobranca == null)
            {
                cmm.Parameters.Add("@fatura_numero", NpgsqlDbType.Text);
                cmm.Parameters.Add("@valor_original_cobranca", NpgsqlDbType.Numeric);
                cmm.Parameters.Add("@valor_desconto_cobranca", NpgsqlDbType.Numeric);
                cmm.Parameters.Add("@valor_liquido_cobranca", NpgsqlDbType.Numeric);
            }
            else
            {
                cmm.Parameters.Add("@fatura_numero", NpgsqlDbType.Text).Value = Cobranca.NumeroFatura;
                cmm.Parameters.Add("@valor_original_cobranca", NpgsqlDbType.Numeric).Value = Cobranca.ValorOriginal;
                cmm.Parameters.Add("@valor_desconto_cobranca", NpgsqlDbType.Numeric).Value = Cobranca.ValorDesconto;
                cmm.Parameters.Add("@valor_liquido_cobranca", NpgsqlDbType.Numeric).Value = Cobranca.ValorLiquido;
            }

            // Additional information is stored trimmed, and blank text is stored without a value;
            // for example, "  obs " is saved as "obs".
            if (InformacoesAdicionais == null || InformacoesAdicionais.Trim().Length == 0)
                cmm.Parameters.Add("@info_adic_contribuinte", NpgsqlDbType.Text);
            else
                cmm.Parameters.Add("@info_adic_contribuinte", NpgsqlDbType.Text).Value = InformacoesAdicionais.Trim();

            if (string.IsNullOrWhiteSpace(InformacoesAdicionaisFisco))
                cmm.Parameters.Add("@info_adic_fisco", NpgsqlDbType.Text);
            else
                cmm.Parameters.Add("@info_adic_fisco", NpgsqlDbType.Text).Value = InformacoesAdicionaisFisco.Trim();

            // The payment form is stored by its Codigo, or without a value when FormaPagamento is
            // null.
            if (FormaPagamento == null)
                cmm.Parameters.Add(":forma_pagamento", NpgsqlDbType.Integer);
            else
                cmm.Parameters.Add(":forma_pagamento", NpgsqlDbType.Integer).Value = FormaPagamento.Codigo;

            cmm.Parameters.Add("@serie", NpgsqlDbType.Integer).Value = Serie;
            cmm.Parameters.Add("@aplicacao_material", NpgsqlDbType.Text).Value = AplicacaoMaterial.ToString();

            if (NaturezaOperacao == null)
                cmm.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint);
            else
                cmm.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = NaturezaOperacao.GetId();

            cmm.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = Situacao.ToString();

            // A protocol of 0 means none was received and is stored without a value.
            if (Protocolo == 0)
                cmm.Parameters.Add("@protocolo", NpgsqlDbType.Bigint);
            else
                cmm.Parameters.Add("@protocolo", NpgsqlDbType.Bigint).Value = Protocolo;

            // The cancellation reason is kept only when Situacao is Cancelada and the reason is
            // non-blank; in any other situation the column stays empty.
            if (MotivoCancelamento == null || MotivoCancelamento.Trim().Length == 0 || Situacao != SituacaoNFe.Cancelada)
                cmm.Parameters.Add("@motivo_cancelamento", NpgsqlDbType.Text);
            else
                cmm.Parameters.Add("@motivo_cancelamento", NpgsqlDbType.Text).Value = MotivoCancelamento.Trim();

            cmm.Parameters.Add("@valor_total", NpgsqlDbType.Numeric).Value = ValorTotal;
            cmm.Parameters.Add("@tipo_operacao", NpgsqlDbType.Integer).Value = (int)TipoOperacao;

            if (string.IsNullOrWhiteSpace(InscEstSt))
                cmm.Parameters.Add("@insc_est_st", NpgsqlDbType.Text);
            else
                cmm.Parameters.Add("@insc_est_st", NpgsqlDbType.Text).Value = InscEstSt.Trim();

            cmm.Parameters.Add("@indicador_presenca", NpgsqlDbType.Integer).Value = (int)IndicadorPresenca;
            cmm.Parameters.Add("@destino_operacao", NpgsqlDbType.Integer).Value = (int)DestinoOperacao;
            cmm.Parameters.Add("@finalidade_emissao", NpgsqlDbType.Integer).Value = (int)FinalidadeEmissao;
            // The model is stored as the text of its integer value, unlike the other enums here,
            // which are stored as integers.
            cmm.Parameters.Add("@modelo", NpgsqlDbType.Text).Value = ((int)Modelo).ToString();
            cmm.Parameters.Add("@tipo_emissao", NpgsqlDbType.Integer).Value = (int)TipoEmissao;

            // Contingency data depends on the emission type. NFCeOffLine stores the date, the
            // justification and the environment. SVC_AN and SVC_RS store the date and the
            // justification but not the environment. Every other type stores none of the three.
            if (TipoEmissao == EnumTipoEmissao.NFCeOffLine)
            {
                cmm.Parameters.Add("@data_hora_contingencia", NpgsqlDbType.Timestamp).Value = DataHoraContingencia;
                cmm.Parameters.Add("@justificativa_contingencia", NpgsqlDbType.Text).Value = JustificativaContingencia;
                cmm.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value = (int)Ambiente;
            }
            else if (TipoEmissao == EnumTipoEmissao.SVC_AN ||
                    TipoEmissao == EnumTipoEmissao.SVC_RS)
            {
                cmm.Parameters.Add("@data_hora_contingencia", NpgsqlDbType.Timestamp).Value = DataHoraContingencia;
                cmm.Parameters.Add("@justificativa_contingencia", NpgsqlDbType.Text).Value = JustificativaContingencia;
                cmm.Parameters.Add("@ambiente", NpgsqlDbType.Integer);
            }
            else
            {
                cmm.Parameters.Add("@data_hora_contingencia", NpgsqlDbType.Timestamp);
                cmm.Parameters.Add("@justificativa_contingencia", NpgsqlDbType.Text);
                cmm.Parameters.Add("@ambiente", NpgsqlDbType.Integer);
            }

            // Tax incidence is read from GetNotaFiscal() rather than from a field of this object.
            cmm.Parameters.Add("@incidencia_tributaria", NpgsqlDbType.Integer).Value = (int)GetNotaFiscal().IncidenciaTributaria;
            cmm.Parameters.Add("@is_pendencia_arquivada", NpgsqlDbType.Boolean).Value = IsPendenciaArquivada;
            cmm.Parameters.Add("@situacao_documento_fiscal", NpgsqlDbType.Integer).Value = (int)SituacaoDocumento;
            cmm.Parameters.Add("@indicador_finalizacao", NpgsqlDbType.Integer).Value = (int)IndicadorFinalizacao;
            cmm.Parameters.Add("@tem_icms_uf_dest", NpgsqlDbType.Boolean).Value = TemIcmsUfDest;
            cmm.Parameters.Add("@indicador_intermediador", NpgsqlDbType.Integer).Value = (int)IndicadorIntermediador;
            cmm.Parameters.Add("@cnpj_intermediador", NpgsqlDbType.Text).Value = CnpjIntermediadorNFe;
            cmm.Parameters.Add("@usuario_intermediador", NpgsqlDbType.Text).Value = UsuarioIntermediadorNFe;
            // ReceituarioDefensivoAgricola is dereferenced unconditionally, so it must be non-null
            // when saving.
            cmm.Parameters.Add("@cpf_responsavel_tecnico_prod_agricola", NpgsqlDbType.Text).Value = ReceituarioDefensivoAgricola.CPFResponsavelTecnico;
            cmm.Parameters.Add("@numero_receituario_prod_agricola", NpgsqlDbType.Text).Value = ReceituarioDefensivoAgricola.NumeroReceituarioDefensivoAgricola;
            // AddWithValue infers the parameter type from the boxed int, unlike the explicit
            // NpgsqlDbType used elsewhere.
            cmm.Parameters.AddWithValue("@tipo_nota_debito", (int)TipoNotaDebito);
            cmm.Parameters.AddWithValue("@tipo_nota_credito", (int)TipoNotaCredito);


            INFeFrameworkDB bd = ClsNFeFramework.GetInstancia().GetBD();

            // The transaction starts before the INSERT. The INSERT and every later save are either
            // committed together at CommitWork or undone by RollBack in the catch block.
            bd.BeginWork();

            NpgsqlDataReader dr = null;
            try
            {
                dr = bd.ExecutaQueryComLeitura(cmm);
                // If no row comes back, the exception thrown here is also handled by the catch
                // below. That block resets the generated fields and rethrows.
                if (dr.Read())
                {
                    // Change tracking is switched off while the database-generated id, cnf, lot id
                    // and number are assigned, and switched back on afterwards.
                    HabilitarControleAlteracao = false;
                    SetId(dr.GetInt64(0));
                    CNF = dr.GetInt32(1);
                    SetIdLote(dr.GetInt64(2));
                    NumeroNFe = dr.GetInt32(3);
                    HabilitarControleAlteracao = true;
                    dr.Close();
                }
                else
                {
                    bd.RollBack();
                    throw new Exception("Erro ao salvar NFe. Não foi possível obter o id e/ou cnf.");
                }

                // Child records are saved only after SetId has run. Any exception they throw
                // reaches the catch block, which rolls back and clears the generated values.
                if (Cobranca != null)
                {
                    foreach (ClsNFeCobrancaDuplicata dup in Cobranca.Duplicatas)
                    {
                        // Each duplicata goes through the before-save hook just before its own
                        // Save.
                        OnBeforeSaveDuplicata(dup);
                        dup.Save();
                    }
                }

                if (Transporte != null)
                {
                    foreach (ClsNFeTransporteVolume c in Transporte.Volumes)
                        c.Save();
                }

                foreach (ClsNFeItem c in Itens)
                    c.Save();

                // Automatic observations are loaded after the children are saved and before the
                // observation lists are persisted further down.
                CarregarObservacoesAutomaticas();
                
                // For an RS issuer, when the framework says not to send the newer payment info for
                // this emission date, each Pix payment adds a "tPix" observation. Its value is "0"
                // for TEF-integrated payments and "1" otherwise. TEF payments also get an "idPix"
                // observation holding the authorization number. For example, one static Pix taken
                // outside TEF adds a single tPix = "1" entry.
                bool flgEnviarInfoTEF = ClsNFeFramework.GetInstancia().EnviarInfoNT2023004Producao(DataEmissao);
                if (GetDadosEmpresa().GetCidade().SiglaEstado == "RS" && !flgEnviarInfoTEF)
                {
                    foreach (var item in FormasPagamentoNFCe.FindAll(it => it.FormaPagamento == EnumFormaPagamento.PixDinamico || it.FormaPagamento == EnumFormaPagamento.PixEstatico))
                    {
                        ObservacoesContribuinte.Add(new ClsNFeObsContribuinte(0, "tPix", item.IsTipoIntegracaoPagamentoTEF ? "0" : "1", this));
                        if (item.IsTipoIntegracaoPagamentoTEF)
                        {
                            ObservacoesContribuinte.Add(new ClsNFeObsContribuinte(0, "idPix", item.NumeroAutorizacaoOperacaoCartao, this));
                        }
                    }
                }
                
                // This runs after the Pix entries above are added, so they are saved together with
                // the existing observations.
                foreach (ClsNFeObsContribuinte item in ObservacoesContribuinte)
                {
                    item.Save();
                }

                foreach (ClsNFeProcessoReferenciado item in ProcessosReferenciados)
                {
                    item.Save();
                }

                foreach (var item in DocumentosFiscaisReferenciados)
                    item.Save();

                foreach (var item in FormasPagamentoNFCe)
                    item.Save();

                foreach (var item in AutorizadosDownload)
                    item.Save();

                // The delivery address is saved only outside the homologation environment.
                if (EnderecoEntrega != null && !IsAmbienteHomologacao)
				{
                    EnderecoEntrega.Save();
				}

                foreach (var item in ObservacoesAutomaticas)
                    item.Save();

                // The access key is generated only after the row and its children exist and the
                // id, cnf and number have been read back.
                GerarChaveAcesso();

                // For offline NFC-e, the XML to be transmitted is built and kept in
                // _xmlContingencia. The first DigestValue element is read from it, stored through
                // SetDigVal and written back to the row. An XML without a DigestValue element
                // makes Item(0) return null, and the resulting exception rolls everything back.
                if (TipoEmissao == EnumTipoEmissao.NFCeOffLine)
                {
                    cmm = new NpgsqlCommand("UPDATE nfe SET xml_contingencia=@xml_contingencia, dig_val=@dig_val WHERE id_nfe = @id_nfe;");
                    cmm.Parameters.Add("@xml_contingencia", NpgsqlDbType.Text).Value = _xmlContingencia = MontarXmlATransmitir();

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(_xmlContingencia);
                    string digVal = doc.GetElementsByTagName("DigestValue").Item(0).InnerText;
                    SetDigVal(digVal);
                    cmm.Parameters.Add("@dig_val", NpgsqlDbType.Text).Value = GetDigVal();
                    cmm.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = GetId();
                    bd.ExecutaQuery(cmm);
                }
            }
            catch
            {
                // An open reader is closed first, so the connection is free for the rollback
                // command.
                if (dr != null && !dr.IsClosed)
                    dr.Close();

                bd.RollBack();
                // The generated values are reset to 0 so the object does not look saved after a
                // failed transaction. Change tracking is turned back on in case the failure
                // happened while it was off.
                SetId(0);
                CNF = 0;
                SetIdLote(0);
                NumeroNFe = 0;
                _xmlContingencia = null;
                HabilitarControleAlteracao = true;
                throw;
            }
            // The commit happens only after every step above succeeds, and OnSavedNFe runs only
            // after the commit.
            bd.CommitWork();
            OnSavedNFe();
        }
        #endregion
    }
}
