/*
 * Saves an edited NF-e back to the nfe table and writes single XML or status columns for a stored
 * note. Update takes the edited note as pNFe and validates it. It builds one UPDATE statement and
 * binds every column from pNFe. Then, in one transaction, it runs that statement and pairs each
 * child list of this instance with pNFe's, handles the delivery address and regenerates the access
 * key. The static UpdateXml wrappers each write one XML column by id. UpdateDadosConsulta and
 * UpdateDadosCancelamento write only status-related columns on a given connection and then raise
 * the update events.
 */
namespace GarriLor.NFe
{
	using GarriLor.NFe.Danfe;
	using GarriLor.NFe.EventosNFe;
	using Npgsql;
	using FenvoVex;
	using FenvoVex.Extensions;
	using System;
	using System.Data.Common;

	public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
	{
		/// <summary>
		/// Writes the state of pNFe over the row with pNFe's id, using this instance as the current
		/// state for child-list pairing and rollback. Events are raised only after a successful
		/// commit.
		/// </summary>
		public void Update(ClsNFeFull pNFe)
		{
			OnBeforeUpdate(pNFe);
			// Validation runs before any SQL is built, so a validation exception leaves the
			// database untouched.
			pNFe.Validar(true, false);
			// The column list is fetched once and reused for both the SET clause and the
			// parameters, so every placeholder in the SQL gets a matching parameter.
			var colunasEspecificas = pNFe.ColunasEspecificas();
			var query = "";
			query += "UPDATE nfe SET ";
			// Each column adds "name = @name, " to the SQL. The trailing comma is valid because
			// the fixed column list always follows.
			foreach (var colDb in colunasEspecificas)
				query += colDb.ColumnFullName + " = @" + colDb.ColumnFullName + ", ";
			// All possible origin and destination columns are listed, not only the one in use. The
			// columns this note does not use are bound without a value further down.
			foreach (var colDb in (ClsNFeFramework.GetInstancia()).GetPossiveisOrigensNFe())
				query += colDb.ColumnFullName + " = @" + colDb.ColumnFullName + ", ";
			foreach (var colDb in (ClsNFeFramework.GetInstancia()).GetPossiveisDestinatariosNFe())
				query += colDb.ColumnFullName + " = @" + colDb.ColumnFullName + ", ";
			// Fixed columns, written for every note. The statement ends with a WHERE on id_nfe, so
			// exactly the row with pNFe's id is changed.
			query += "numero_nfe = @numero_nfe, dt_emissao = @dt_emissao, dt_saida = @dt_saida," +
                     " id_dados_empresa = @id_dados_empresa, id_transportadora = @id_transportadora," +
                     " placa_veiculo = @placa_veiculo, rntc_veiculo = @rntc_veiculo, uf_placa_veiculo = @uf_placa_veiculo," +
                     " fatura_numero = @fatura_numero, valor_original_cobranca = @valor_original_cobranca," +
                     " valor_desconto_cobranca = @valor_desconto_cobranca, valor_liquido_cobranca = @valor_liquido_cobranca," +
                     " info_adic_contribuinte = @info_adic_contribuinte, info_adic_fisco = @info_adic_fisco, forma_pagamento = @forma_pagamento, serie = @serie, modalidade_frete = @modalidade_frete," +
                     " aplicacao_material = @aplicacao_material, id_natureza_operacao = @id_natureza_operacao, situacao = @situacao, protocolo = @protocolo," +
                     " motivo_cancelamento = @motivo_cancelamento, valor_total = @valor_total," +
                     " n_rec = @n_rec, dh_rec = @dh_rec, dig_val = @dig_val, xml_nfe_transmitido = @xml_nfe_transmitido," +
                     " xml_nfe_retornado = @xml_nfe_retornado, xml_cancelamento = @xml_cancelamento, xml_cancelada = @xml_cancelada, xml_contingencia = @xml_contingencia," +
                     " tipo_operacao = @tipo_operacao, insc_est_st = @insc_est_st, indicador_presenca=@indicador_presenca, " +
                     "destino_operacao=@destino_operacao, finalidade_emissao=@finalidade_emissao, modelo=@modelo, tipo_emissao=@tipo_emissao, incidencia_tributaria=@incidencia_tributaria, " +
                     "is_pendencia_arquivada=@is_pendencia_arquivada, situacao_documento_fiscal=@situacao_documento_fiscal, indicador_finalizacao=@indicador_finalizacao, tem_icms_uf_dest=@tem_icms_uf_dest," +

                     "numero_receituario_prod_agricola=@numero_receituario_prod_agricola, cpf_responsavel_tecnico_prod_agricola=@cpf_responsavel_tecnico_prod_agricola, " +

                     "tipo_nota_debito=@tipo_nota_debito, tipo_nota_credito=@tipo_nota_credito " +

                     " WHERE id_nfe = @id_nfe;";
			var cmd = new NpgsqlCommand(query);
			foreach (var colDb in colunasEspecificas)
			{
				// Columns without a value are added with only their type, the same pattern the
				// rest of the method uses for absent data.
				if (colDb.TemValor)
					cmd.Parameters.Add("@" + colDb.ColumnFullName, colDb.ColumnType).Value = colDb.ColumnValue;
				else
					cmd.Parameters.Add("@" + colDb.ColumnFullName, colDb.ColumnType);
			}
			// Every possible origin parameter is first added without a value. Only the one named
			// by the current origin's column then gets a value. For example, with origin columns A
			// and B and an origin stored in B, A is left valueless and B receives the origin's
			// value.
			foreach (var colDb in (ClsNFeFramework.GetInstancia()).GetPossiveisOrigensNFe())
				cmd.Parameters.Add("@" + colDb.ColumnFullName, colDb.ColumnType);
			// The lookup by name requires the origin's column to be one of the possible origins
			// just added.
			if (pNFe.GetOrigem() != null)
				cmd.Parameters["@" + pNFe.GetOrigem().GetColumnDB().ColumnFullName].Value =
					pNFe.GetOrigem().GetColumnDB().ColumnValue;
			foreach (var colDb in (ClsNFeFramework.GetInstancia()).GetPossiveisDestinatariosNFe())
				cmd.Parameters.Add("@" + colDb.ColumnFullName, colDb.ColumnType);
			// Same scheme as the origin: only the destination's own column gets a value.
			if (pNFe.GetDestinatario() != null)
				cmd.Parameters["@" + pNFe.GetDestinatario().GetColumnDB().ColumnFullName].Value =
					pNFe.GetDestinatario().GetColumnDB().ColumnValue;

			cmd.Parameters.Add("@numero_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNFe.NumeroNFe;
			cmd.Parameters.Add("@dt_emissao", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pNFe.DataEmissao;
			if (pNFe.TemDataSaida)
				cmd.Parameters.Add("@dt_saida", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pNFe.DataSaida;
			else
				cmd.Parameters.Add("@dt_saida", NpgsqlTypes.NpgsqlDbType.Timestamp);
			cmd.Parameters.Add("@id_dados_empresa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNFe.GetDadosEmpresa().GetId();
			cmd.Parameters.Add("@modalidade_frete", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.Transporte.ModalidadeFrete;
			// Without freight, the carrier, plate, RNTC and plate state are all left valueless,
			// whatever Transporte still holds.
			if (pNFe.TemFrete)
			{
				if (pNFe.Transporte.Transportadora == null)
					cmd.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint);
				else
					cmd.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNFe.Transporte.Transportadora.GetId();
				// Blank text counts as absent. A plate of "   " is bound without a value rather
				// than stored as spaces.
				if (pNFe.Transporte.PlacaVeiculo == null || pNFe.Transporte.PlacaVeiculo.Trim().Length == 0)
					cmd.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
				else
					cmd.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.Transporte.PlacaVeiculo;
				if (pNFe.Transporte.RNTC == null || pNFe.Transporte.RNTC.Trim().Length == 0)
					cmd.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
				else
					cmd.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.Transporte.RNTC;
				if (pNFe.Transporte.SiglaEstado == null || pNFe.Transporte.SiglaEstado.Trim().Length == 0)
					cmd.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
				else
					cmd.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.Transporte.SiglaEstado;
			}
			else
			{
				cmd.Parameters.Add("@id_transportadora", NpgsqlTypes.NpgsqlDbType.Bigint);
				cmd.Parameters.Add("@placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
				cmd.Parameters.Add("@rntc_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
				cmd.Parameters.Add("@uf_placa_veiculo", NpgsqlTypes.NpgsqlDbType.Text);
			}
			// With no billing data, all four billing columns are left valueless.
			if (pNFe.Cobranca == null)
			{
				cmd.Parameters.Add("@fatura_numero", NpgsqlTypes.NpgsqlDbType.Text);
				cmd.Parameters.Add("@valor_original_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
				cmd.Parameters.Add("@valor_desconto_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
				cmd.Parameters.Add("@valor_liquido_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric);
			}
			else
			{
				cmd.Parameters.Add("@fatura_numero", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.Cobranca.NumeroFatura;
				cmd.Parameters.Add("@valor_original_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNFe.Cobranca.ValorOriginal;
				cmd.Parameters.Add("@valor_desconto_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNFe.Cobranca.ValorDesconto;
				cmd.Parameters.Add("@valor_liquido_cobranca", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNFe.Cobranca.ValorLiquido;

			}
			// Stored trimmed, so surrounding whitespace never reaches the column.
			if (pNFe.InformacoesAdicionais == null || pNFe.InformacoesAdicionais.Trim().Length == 0)
				cmd.Parameters.Add("@info_adic_contribuinte", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@info_adic_contribuinte", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.InformacoesAdicionais.Trim();
			if (string.IsNullOrWhiteSpace(pNFe.InformacoesAdicionaisFisco))
				cmd.Parameters.Add("@info_adic_fisco", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@info_adic_fisco", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.InformacoesAdicionaisFisco.Trim();

			#region FormaPagamento
			// An absent payment form leaves the column valueless. Otherwise its Codigo is stored.
			if (pNFe.FormaPagamento == null)
				cmd.Parameters.Add(":forma_pagamento", NpgsqlTypes.NpgsqlDbType.Integer);
			else
				cmd.Parameters.Add(":forma_pagamento", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNFe.FormaPagamento.Codigo;
			#endregion
			cmd.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNFe.Serie;
			// The enum is stored as its name text, not its number.
			cmd.Parameters.Add("@aplicacao_material", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.AplicacaoMaterial.ToString();
			if (pNFe.NaturezaOperacao == null)
				cmd.Parameters.Add("@id_natureza_operacao", NpgsqlTypes.NpgsqlDbType.Bigint);
			else
				cmd.Parameters.Add("@id_natureza_operacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNFe.NaturezaOperacao.GetId();
			cmd.Parameters.Add("@situacao", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.Situacao.ToString();
			// A protocol of 0 means the note has no protocol yet.
			if (pNFe.Protocolo == 0)
				cmd.Parameters.Add("@protocolo", NpgsqlTypes.NpgsqlDbType.Bigint);
			else
				cmd.Parameters.Add("@protocolo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNFe.Protocolo;
			// The reason is kept only while the note is Cancelada. An authorized note that still
			// carries reason text gets no value here.
			if (pNFe.MotivoCancelamento == null || pNFe.MotivoCancelamento.Trim().Length == 0 || pNFe.Situacao != SituacaoNFe.Cancelada)
				cmd.Parameters.Add("@motivo_cancelamento", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@motivo_cancelamento", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.MotivoCancelamento.Trim();
			cmd.Parameters.Add("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pNFe.ValorTotal;
			// Only positive receipt numbers are stored.
			if (pNFe.GetNRec() > 0)
				cmd.Parameters.Add("@n_rec", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNFe.GetNRec();
			else
				cmd.Parameters.Add("@n_rec", NpgsqlTypes.NpgsqlDbType.Bigint);
			// DateTime.MinValue marks a missing receipt time.
			if (pNFe.DhRec != DateTime.MinValue)
				cmd.Parameters.Add("@dh_rec", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pNFe.DhRec;
			else
				cmd.Parameters.Add("@dh_rec", NpgsqlTypes.NpgsqlDbType.Timestamp);
			if (!string.IsNullOrWhiteSpace(pNFe.GetDigVal()))
				cmd.Parameters.Add("@dig_val", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.GetDigVal();
			else
				cmd.Parameters.Add("@dig_val", NpgsqlTypes.NpgsqlDbType.Text);
			// The transmitted, returned and cancellation XMLs are checked only for null, so an
			// empty string is written as is. The cancelled and contingency XMLs also treat blank
			// text as absent.
			if (pNFe._xmlNFeTransmitido == null)
				cmd.Parameters.Add("@xml_nfe_transmitido", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@xml_nfe_transmitido", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe._xmlNFeTransmitido;
			if (pNFe._xmlNFeRetornado == null)
				cmd.Parameters.Add("@xml_nfe_retornado", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@xml_nfe_retornado", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe._xmlNFeRetornado;
			if (pNFe._xmlCancelamento == null)
				cmd.Parameters.Add("@xml_cancelamento", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@xml_cancelamento", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe._xmlCancelamento;
			if (pNFe._xmlCancelada == null || pNFe._xmlCancelada.Trim().Length == 0)
				cmd.Parameters.Add("@xml_cancelada", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@xml_cancelada", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe._xmlCancelada;
			if (string.IsNullOrWhiteSpace(pNFe._xmlContingencia))
				cmd.Parameters.Add("@xml_contingencia", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@xml_contingencia", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe._xmlContingencia;
			cmd.Parameters.Add("@tipo_operacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.TipoOperacao;
			if (string.IsNullOrWhiteSpace(pNFe.InscEstSt))
				cmd.Parameters.Add("@insc_est_st", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@insc_est_st", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.InscEstSt.Trim();
			cmd.Parameters.Add("@indicador_presenca", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.IndicadorPresenca;
			cmd.Parameters.Add("@destino_operacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.DestinoOperacao;
			cmd.Parameters.Add("@finalidade_emissao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.FinalidadeEmissao;
			// Stored as text of the enum's numeric value, so a value of 7 becomes "7".
			cmd.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)pNFe.Modelo).ToString();
			cmd.Parameters.Add("@tipo_emissao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.TipoEmissao;
			cmd.Parameters.Add("@incidencia_tributaria", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.GetNotaFiscal().IncidenciaTributaria;
			cmd.Parameters.Add("@is_pendencia_arquivada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pNFe.IsPendenciaArquivada;
			cmd.Parameters.Add("@situacao_documento_fiscal", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.SituacaoDocumento;
			cmd.Parameters.Add("@indicador_finalizacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pNFe.IndicadorFinalizacao;
			cmd.Parameters.Add("@tem_icms_uf_dest", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pNFe.TemIcmsUfDest;
			cmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNFe.GetId();
			// When there is no agricultural prescription, the null-conditional yields null for
			// both columns.
			cmd.Parameters.Add("@cpf_responsavel_tecnico_prod_agricola", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.ReceituarioDefensivoAgricola?.CPFResponsavelTecnico;
			cmd.Parameters.Add("@numero_receituario_prod_agricola", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.ReceituarioDefensivoAgricola?.NumeroReceituarioDefensivoAgricola;
			// AddWithValue infers the parameter type from the int, unlike the explicitly typed
			// parameters above.
			cmd.Parameters.AddWithValue("@tipo_nota_debito", (int)pNFe.TipoNotaDebito);
			cmd.Parameters.AddWithValue("@tipo_nota_credito", (int)pNFe.TipoNotaCredito);

			// The main row, child lists, delivery address, access key and contingency XML are all
			// written inside one transaction.
			INFeFrameworkDB bd = ClsNFeFramework.GetInstancia().GetBD();
			bd.BeginWork();
			try
			{
				bd.ExecutaQuery(cmd);
				// Each call pairs a list of this instance with the corresponding list of pNFe,
				// using the matching Find function to match entries.
				ClsStatica.SincronizarLista(Cobranca.Duplicatas, pNFe.Cobranca.Duplicatas, FindDuplicatas);
				ClsStatica.SincronizarLista(Transporte.Volumes, pNFe.Transporte.Volumes, FindVolumes);
				ClsStatica.SincronizarLista(Itens, pNFe.Itens, FindItens);
				// Runs before the observation lists are paired, so the automatic-observation
				// pairing further down works on the list loaded here.
				pNFe.CarregarObservacoesAutomaticas();
				ClsStatica.SincronizarLista(ObservacoesContribuinte, pNFe.ObservacoesContribuinte, FindObsContribuinte);
				ClsStatica.SincronizarLista(ProcessosReferenciados, pNFe.ProcessosReferenciados, FindProcessosReferenciados);
				ClsStatica.SincronizarLista(DocumentosFiscaisReferenciados, pNFe.DocumentosFiscaisReferenciados, FindDocumentosFiscaisReferenciados);
				ClsStatica.SincronizarLista(FormasPagamentoNFCe, pNFe.FormasPagamentoNFCe, FindFormasPagamentoNFCe);
				ClsStatica.SincronizarLista(AutorizadosDownload, pNFe.AutorizadosDownload, FindAutorizadosDownload);
				// An incoming address with id 0 is new: the current stored address, if any, is
				// deleted and the new one is saved. An incoming address with an id updates the
				// current one in place. A missing incoming address deletes the current one.
				if (pNFe.EnderecoEntrega != null)
				{
					if (pNFe.EnderecoEntrega.GetId() == 0)
					{
						if (EnderecoEntrega != null && EnderecoEntrega.GetId() != 0)
							EnderecoEntrega.Delete();
						pNFe.EnderecoEntrega.Save();
					}
					else
					{
						// This branch calls Update on this instance's address, so it needs
						// EnderecoEntrega to be set here.
						EnderecoEntrega.Update(pNFe.EnderecoEntrega);
					}
				}
				else
				{
					if (EnderecoEntrega != null && EnderecoEntrega.GetId() != 0)
						EnderecoEntrega.Delete();
				}
				ClsStatica.SincronizarLista(ObservacoesAutomaticas, pNFe.ObservacoesAutomaticas, FindObservacoesAutomaticas);
				// The access key is generated after all child data is written and still inside the
				// transaction, so a failure here also rolls everything back.
				pNFe.GerarChaveAcesso();
				// For offline NFC-e, the contingency XML and digest value are rebuilt from the
				// just-saved data, through the same database object and transaction.
				if (pNFe.TipoEmissao == EnumTipoEmissao.NFCeOffLine)
				{
					cmd = AtualizaXmlEmContingencia(pNFe, bd);
				}
			}
			catch
			{
				// On any failure, pNFe's situation is reset to this instance's before rolling
				// back, so the in-memory note matches the unchanged row. The exception is then
				// rethrown.
				pNFe.SetSituacaoNFe(Situacao);
				bd.RollBack();
				throw;
			}
			bd.CommitWork();
			// Both events get a null connection, because the transaction is already committed.
			OnUpdatedNFe(pNFe, null);
			OnUpdatedSituacaoNFe(null);
		}

		/// <summary>
		/// Each wrapper fixes which XML column to write. The enum member's name is the column name.
		/// </summary>
		public static void UpdateXmlValidada(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_validada, banco);
		public static void UpdateXmlAssinada(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_assinada, banco);
		public static void UpdateXmlAutorizada(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_autorizada, banco);
		public static void UpdateXmlCancelada(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_cancelada, banco);
		public static void UpdateXmlNFeTransmitido(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_nfe_transmitido, banco);
		/// <summary>
		/// Instance shortcut that uses this note's id and the framework's default database.
		/// </summary>
		public void UpdateXmlNFeTransmitido(string xml) => UpdateXml(GetId(), xml, EnumNFeXml.xml_nfe_transmitido);
		public static void UpdateXmlNFeRetornado(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_nfe_retornado, banco);
		public static void UpdateXmlCancelamento(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_cancelamento, banco);
		public static void UpdateXmlContingencia(Int64 id, string xml, INFeFrameworkDB banco = null) => UpdateXml(id, xml, EnumNFeXml.xml_contingencia, banco);
		protected static void UpdateXml(Int64 id, string xml, EnumNFeXml pXml, INFeFrameworkDB banco = null)
		{
			if (string.IsNullOrWhiteSpace(xml))
				throw new Exception("XML não informado ou inválido.");
			var query = string.Format("UPDATE nfe SET {0} = @xml WHERE id_nfe = @id_nfe;", pXml);

			var cmd = new NpgsqlCommand(query);
			cmd.Parameters.Add("@xml", NpgsqlTypes.NpgsqlDbType.Text).Value = xml;
			cmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = id;
			// Lets a caller supply its own database object; otherwise the framework's default one
			// is used.
			if (banco == null)
				banco = ClsNFeFramework.GetInstancia().GetBD();
			banco.ExecutaQuery(cmd);
		}
		/// <summary>
		/// Rebuilds the XML to transmit, stores it as the contingency XML, and takes the text of
		/// its first DigestValue element as dig_val. It also clears the signed XML both in memory
		/// and in the column. The built XML must contain a DigestValue element; otherwise Item(0)
		/// is null and reading InnerText throws. The same values are kept on pNFe, so the object
		/// and the row agree.
		/// </summary>
		public static NpgsqlCommand AtualizaXmlEmContingencia(ClsNFeFull pNFe, INFeFrameworkDB banco)
		{
			pNFe._xmlAssinada = null;
			var query = "UPDATE nfe SET xml_contingencia=@xml_contingencia, dig_val=@dig_val, xml_assinada = null WHERE id_nfe = @id_nfe;";

			var cmd = new NpgsqlCommand(query);
			// The chained assignment stores the built XML on pNFe and binds it as the parameter in
			// one step.
			cmd.Parameters.Add("@xml_contingencia", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe._xmlContingencia = pNFe.MontarXmlATransmitir();

			var doc = new System.Xml.XmlDocument();
			doc.LoadXml(pNFe._xmlContingencia);
			string digestValue = doc.GetElementsByTagName("DigestValue").Item(0).InnerText;

			pNFe.SetDigVal(digestValue);
			cmd.Parameters.Add("@dig_val", NpgsqlTypes.NpgsqlDbType.Text).Value = pNFe.GetDigVal();
			cmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pNFe.GetId();
			banco.ExecutaQuery(cmd);
			return cmd;
		}
		/// <summary>
		/// Writes the status fields taken from a status query. It runs on the supplied connection
		/// and raises the situation and note events with that same connection afterwards.
		/// </summary>
		private void UpdateDadosConsulta(NpgsqlConnection pConnection)
		{
			var query = "UPDATE nfe SET protocolo=@protocolo, situacao=@situacao, situacao_documento_fiscal=@situacao_documento_fiscal, xml_nfe_retornado=@xml_nfe_retornado, ambiente=@ambiente, c_msg = @c_msg, x_msg = @x_msg, xml_assinada = @xml_assinada WHERE id_nfe = @id_nfe;";
			var cmd = new NpgsqlCommand(query);
			// Zero or negative protocols are treated as absent.
			if (Protocolo <= 0)
				cmd.Parameters.Add("@protocolo", NpgsqlTypes.NpgsqlDbType.Bigint);
			else
				cmd.Parameters.Add("@protocolo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Protocolo;
			cmd.Parameters.Add("@situacao", NpgsqlTypes.NpgsqlDbType.Text).Value = Situacao.ToString();
			cmd.Parameters.Add("@situacao_documento_fiscal", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)SituacaoDocumento;
			// Blank returned XML is left valueless instead of being stored as whitespace.
			if (_xmlNFeRetornado == null || _xmlNFeRetornado.Trim().Length == 0)
				cmd.Parameters.Add("@xml_nfe_retornado", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@xml_nfe_retornado", NpgsqlTypes.NpgsqlDbType.Text).Value = _xmlNFeRetornado;
			if (_xmlAssinada.IsNullOrWhiteSpace())
				cmd.Parameters.Add("@xml_assinada", NpgsqlTypes.NpgsqlDbType.Text);
			else
				cmd.Parameters.Add("@xml_assinada", NpgsqlTypes.NpgsqlDbType.Text).Value = _xmlAssinada;

			// While the invoice is still being typed, no environment is recorded and the column is set
			// to null.
			if (Situacao != SituacaoNFe.EmDigitacao)
				cmd.Parameters.Add("@ambiente", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)Ambiente;
			else
				cmd.Parameters.Add("@ambiente", NpgsqlTypes.NpgsqlDbType.Integer);
			// Both message fields are bound as they stand, including null.
			cmd.Parameters.Add("@c_msg", NpgsqlTypes.NpgsqlDbType.Text).Value = _cMsg;
			cmd.Parameters.Add("@x_msg", NpgsqlTypes.NpgsqlDbType.Text).Value = _xMsg;
			cmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = GetId();
			cmd.Connection = pConnection;
			var banco = ClsNFeFramework.GetInstancia().GetBD();
			banco.ExecutaQuery(cmd);
			OnUpdatedSituacaoNFe(pConnection);
			OnUpdatedNFe(this, pConnection);
		}
		/// <summary>
		/// Records a cancellation. It requires the note to be Cancelada, the reason to pass
		/// ValidarMotivoCancelamento and the cancellation XML to be loaded. Any failure, including
		/// these checks, is logged, saved and then rethrown to the caller.
		/// </summary>
		private void UpdateDadosCancelamento(NpgsqlConnection pConnection)
		{
			try
			{
				if (Situacao != SituacaoNFe.Cancelada)
					throw new Exception("NF-e não foi cancelada.");
				ValidarMotivoCancelamento(MotivoCancelamento);
				if (_xmlCancelamento == null || _xmlCancelamento.Trim().Length == 0)
					throw new Exception("XML de cancelamento não carregado.");
				var query = "UPDATE nfe SET situacao = @situacao, situacao_documento_fiscal = @situacao_documento_fiscal, motivo_cancelamento = @motivo_cancelamento, xml_cancelamento = @xml_cancelamento WHERE id_nfe = @id_nfe;";
				var cmd = new NpgsqlCommand(query);
				cmd.Parameters.Add("@situacao", NpgsqlTypes.NpgsqlDbType.Text).Value = Situacao.ToString();
				cmd.Parameters.Add("@situacao_documento_fiscal", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)SituacaoDocumento;
				// Stored trimmed. ValidarMotivoCancelamento has already accepted the reason at
				// this point.
				cmd.Parameters.Add("@motivo_cancelamento", NpgsqlTypes.NpgsqlDbType.Text).Value = MotivoCancelamento.Trim();
				cmd.Parameters.Add("@xml_cancelamento", NpgsqlTypes.NpgsqlDbType.Text).Value = _xmlCancelamento;
				cmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
				cmd.Connection = pConnection;
				// The command carries the caller's connection, so the write goes through that
				// connection.
				ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
				OnUpdatedSituacaoNFe(pConnection);
				OnUpdatedNFe(this, pConnection);
			}
			catch (Exception e)
			{
				// The log is saved right away, so the error is recorded even though the exception
				// propagates.
				Log.EscreverLog("UpdateDados Cancelamento - Erro: " + e.Message);
				Log.SalvarLog();
				throw;
			}
		}
	}
}
