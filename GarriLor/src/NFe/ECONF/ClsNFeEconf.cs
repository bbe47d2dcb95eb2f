/*
 * Models an ECONF event tied to an authorized note (Owner), along with its payment list, and moves
 * it through transmission, persistence and cancellation. Transmitir builds and signs the event
 * XML, sends it through ClsWebServiceRecepcaoEvento, and on an accepted return stores the protocol
 * and both XMLs before Save inserts the row and its payments in one transaction. Cancelar works
 * only after a protocol exists. It sends a cancellation event that references that protocol, then
 * records the cancellation protocol through Update. Get rebuilds every event of a note, with its
 * payments, from a single joined query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.WebService.RecepcaoEvento;
using GarriLor.NFe.XML;
using EnvEConf = GarriLor.NFe.XML.ECONF.envEventoEConf;
using CancEConf = GarriLor.NFe.XML.ECONF.envEventoCancEConf;
using RetEConf = GarriLor.NFe.XML.ECONF.retEventoEConf;

namespace GarriLor.NFe.ECONF
{
	public class ClsNFeEconf
	{
		public long Id { get; set; }

		public ClsNFeFull Owner { get; set; }

		public DateTime DataHora { get; set; }

		public string Protocolo { get; set; }

		public string ProtocoloCancelamento { get; set; }

		/// <summary>
		/// True once any non-blank protocol has been stored, which TrataRetornoTransmissao does
		/// only after an accepted return.
		/// </summary>
		public Boolean Transmitido
		{
			get
			{
				return Protocolo.NotIsNullOrWhiteSpace();
			}
		}

		public Boolean Cancelado
		{
			get
			{
				return ProtocoloCancelamento.NotIsNullOrWhiteSpace();
			}
		}

		/// <summary>
		/// Cancelled is checked first because a cancelled event still keeps its original Protocolo,
		/// so it would otherwise also read as transmitted.
		/// </summary>
		public string SituacaoDisplay
		{
			get
			{
				if (Cancelado)
					return "Cancelado";
				else if (Transmitido)
					return "Transmitido";
				else
					return "Não Transmitido";
			}
		}

		/// <summary>
		/// Sent as nSeqEvento and, padded to at least two digits, as the last part of the event Id.
		/// </summary>
		public int NumeroSequencial { get; set; }

		/// <summary>
		/// Used in place of NumeroSequencial when building the cancellation event's Id and
		/// nSeqEvento.
		/// </summary>
		public int NumeroSequencialCancelamento { get; set; }

		public List<ClsNFeEconfPagamento> Pagamentos { get; set; } = new List<ClsNFeEconfPagamento>();

		public string XmlTransmitido { get; set; }

		public string XmlRetornado { get; set; }

		public string XmlCancelamentoTransmitido { get; set; }

		public string XmlCancelamentoRetornado { get; set; }

		/// <summary>
		/// Sums Valor over every payment; an empty list gives 0.
		/// </summary>
		public decimal ValorTotalPagamentos
		{
			get
			{
				return Pagamentos.Sum(it => it.Valor);
			}
		}

		/// <summary>
		/// Creates an event that has not been saved: Id and cancellation sequence are 0, DataHora
		/// is now, all protocol and XML fields are null, and the payment list starts empty.
		/// </summary>
		public ClsNFeEconf(
			ClsNFeFull owner,
			Int32 numeroSequencial
		) : this(
			0,
			owner,
			numeroSequencial,
			0,
			DateTime.Now,
			null,
			null,
			null,
			null,
			null,
			null,
			new List<ClsNFeEconfPagamento>()
		){ }

		public ClsNFeEconf(
			Int64 id,
			ClsNFeFull owner,
			Int32 numeroSequencial,
			Int32 numeroSequencialCancelamento,
			DateTime dataHora,
			string protocolo,
			string protocoloCancelamento,
			string xmlTransmitido,
			string xmlRetornado,
			string xmlCancelamentoTransmitido,
			string xmlCancelamentoRetornado,
			List<ClsNFeEconfPagamento> pagamentos
		)
		{
			this.Id = id;
			this.Owner = owner;
			this.DataHora = dataHora;
			this.Protocolo = protocolo;
			this.ProtocoloCancelamento = protocoloCancelamento;
			this.NumeroSequencial = numeroSequencial;
			this.NumeroSequencialCancelamento = numeroSequencialCancelamento;
			this.XmlTransmitido = xmlTransmitido;
			this.XmlRetornado = xmlRetornado;
			this.XmlCancelamentoTransmitido = xmlCancelamentoTransmitido;
			this.XmlCancelamentoRetornado = xmlCancelamentoRetornado;
			// The list is kept as passed, not copied, so Get can keep adding payments to it after
			// construction.
			this.Pagamentos = pagamentos;
		}

		/// <summary>
		/// MemberwiseClone is shallow and would leave both objects sharing one payment list. The
		/// list is therefore rebuilt, and each payment is cloned against the new parent so the
		/// copies point at the clone. Owner is still shared.
		/// </summary>
		public ClsNFeEconf Clone()
		{
			var clone = (ClsNFeEconf)MemberwiseClone();

			clone.Pagamentos = Pagamentos.Select(it => it.Clone(clone)).ToList();

			return clone;
		}

		#region Validação

		/// <summary>
		/// Throws the first failed check, in order: note not authorized, missing parametrization or
		/// certificate, missing company data, city or state, and finally an empty payment list.
		/// </summary>
		public void Validar()
		{
			if (Owner.Situacao != SituacaoNFe.Autorizada)
				throw new Exception($"Somente {Owner.ModeloNFeOuNFCeDisplay} na situação 'Autorizada' pode ter um evento ECONF.");

			if (Owner.GetParametrizacoesNFe() == null)
				throw new Exception($"As parametrizações da {Owner.ModeloNFeOuNFCeDisplay} não foram configuradas.");
			if (Owner.GetParametrizacoesNFe().CertificadoDigital == null)
				throw new Exception("Certificado não selecionado.");

			if (Owner.GetDadosEmpresa() == null)
				throw new Exception("Os dados da empresa não foram cadastrados.");
			if (Owner.GetDadosEmpresa().Cidade == null)
				throw new Exception("A Cidade da empresa não foi informada.");
			if (Owner.GetDadosEmpresa().Cidade.SiglaEstado.IsNullOrWhiteSpace())
				throw new Exception("A Sigla do Estado (UF) da empresa não foi informada.");

			if (!Pagamentos.Any())
				throw new Exception("Nenhum pagamento informado.");
		}

		#endregion

		#region Banco de Dados

		/// <summary>
		/// Validar runs before any SQL, so an event that fails validation never opens a
		/// transaction.
		/// </summary>
		public void Save()
		{
			Validar();

			var cmd = new NpgsqlCommand(@"
                INSERT INTO nfe_econf (
                    id_nfe,
                    data_hora,
                    protocolo,
                    protocolo_cancelamento,
                    numero_sequencial,
                    numero_sequencial_cancelamento,
                    xml_transmitido,
                    xml_retornado,
                    xml_cancelamento_transmitido,
                    xml_cancelamento_retornado
                ) VALUES (
                    @id_nfe,
                    @data_hora,
                    @protocolo,
                    @protocolo_cancelamento,
                    @numero_sequencial,
                    @numero_sequencial_cancelamento,
                    @xml_transmitido,
                    @xml_retornado,
                    @xml_cancelamento_transmitido,
                    @xml_cancelamento_retornado
                ) RETURNING
                    id_nfe_econf;
            ");
			cmd.Parameters.AddWithValue("@id_nfe", Owner.GetId());
			cmd.Parameters.AddWithValue("@data_hora", DataHora);
			cmd.Parameters.AddWithValue("@protocolo", Protocolo);
			cmd.Parameters.AddWithValue("@protocolo_cancelamento", ProtocoloCancelamento);
			cmd.Parameters.AddWithValue("@numero_sequencial", NumeroSequencial);
			cmd.Parameters.AddWithValue("@numero_sequencial_cancelamento", NumeroSequencialCancelamento);
			cmd.Parameters.AddWithValue("@xml_transmitido", XmlTransmitido);
			cmd.Parameters.AddWithValue("@xml_retornado", XmlRetornado);
			cmd.Parameters.AddWithValue("@xml_cancelamento_transmitido", XmlCancelamentoTransmitido);
			cmd.Parameters.AddWithValue("@xml_cancelamento_retornado", XmlCancelamentoRetornado);

			try
			{
				// The insert and every payment save share this one unit of work, so a failure in
				// any payment also rolls back the nfe_econf row.
				ClsNFeFramework.GetInstancia().GetBD().BeginWork();

				// RETURNING hands back the generated key as a scalar. It is assigned before the
				// payments are saved so they run against a parent that already has its Id.
				this.Id = (Int64)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);

				Pagamentos.ForEach(it => it.Save());

				ClsNFeFramework.GetInstancia().GetBD().CommitWork();
			}
			catch (Exception)
			{
				// Resetting Id to 0 keeps the object from looking persisted after a rollback, even
				// though the insert itself had returned a key.
				this.Id = 0;
				ClsNFeFramework.GetInstancia().GetBD().RollBack();

				throw;
			}
		}

		/// <summary>
		/// Writes the header columns of econf, matched by econf.Id, and then reconciles payments
		/// inside the same transaction. TrataRetornoCancelar passes this as econf, so both lists
		/// given to SincronizarLista are then the same list.
		/// </summary>
		public void Update(ClsNFeEconf econf)
		{
			econf.Validar();

			var cmd = new NpgsqlCommand(@"
                UPDATE nfe_econf SET
                    data_hora = @data_hora,
                    protocolo = @protocolo,
                    protocolo_cancelamento = @protocolo_cancelamento,
                    numero_sequencial = @numero_sequencial,
                    numero_sequencial_cancelamento = @numero_sequencial_cancelamento,
                    xml_transmitido = @xml_transmitido,
                    xml_retornado = @xml_retornado,
                    xml_cancelamento_transmitido = @xml_cancelamento_transmitido,
                    xml_cancelamento_retornado = @xml_cancelamento_retornado
                WHERE
                    id_nfe_econf = @id_nfe_econf;
            ");
			cmd.Parameters.AddWithValue("@id_nfe_econf", econf.Id);
			cmd.Parameters.AddWithValue("@data_hora", econf.DataHora);
			cmd.Parameters.AddWithValue("@protocolo", econf.Protocolo);
			cmd.Parameters.AddWithValue("@protocolo_cancelamento", econf.ProtocoloCancelamento);
			cmd.Parameters.AddWithValue("@numero_sequencial", econf.NumeroSequencial);
			cmd.Parameters.AddWithValue("@numero_sequencial_cancelamento", econf.NumeroSequencialCancelamento);
			cmd.Parameters.AddWithValue("@xml_transmitido", econf.XmlTransmitido);
			cmd.Parameters.AddWithValue("@xml_retornado", econf.XmlRetornado);
			cmd.Parameters.AddWithValue("@xml_cancelamento_transmitido", econf.XmlCancelamentoTransmitido);
			cmd.Parameters.AddWithValue("@xml_cancelamento_retornado", econf.XmlCancelamentoRetornado);

			try
			{
				ClsNFeFramework.GetInstancia().GetBD().BeginWork();

				ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);

				// Payments from the two lists are paired by Id through the finder lambda.
				ClsStatica.SincronizarLista(
					Pagamentos,
					econf.Pagamentos,
					(list, obj) => list.Find(it => it.Id == obj.Id),
					null
				);

				ClsNFeFramework.GetInstancia().GetBD().CommitWork();
			}
			catch (Exception)
			{
				ClsNFeFramework.GetInstancia().GetBD().RollBack();

				throw;
			}
		}

		/// <summary>
		/// Removes only the nfe_econf row with this Id. It runs outside any unit of work started
		/// here, and Id is left unchanged.
		/// </summary>
		public void Delete()
		{
			var cmd = new NpgsqlCommand(@"
                DELETE FROM nfe_econf WHERE id_nfe_econf = @id_nfe_econf;
            ");
			cmd.Parameters.AddWithValue("@id_nfe_econf", Id);
			ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Returns every event of the owner, highest numero_sequencial first, each with its
		/// payments filled in; a note with no events gives an empty list.
		/// </summary>
		public static List<ClsNFeEconf> Get(ClsNFeFull owner)
		{
			List<ClsNFeEconf> econfs = new List<ClsNFeEconf>();

			// The LEFT JOIN produces one row per payment, plus a single row with null payment
			// columns for an event that has none. Because of this the reader callback has to group
			// rows back into events.
			var cmd = new NpgsqlCommand(@"
                SELECT
                    *
                FROM
                    nfe_econf
                    LEFT JOIN nfe_econf_pagamento using(id_nfe_econf)
                WHERE
                    id_nfe = @id_nfe
                ORDER BY
                    numero_sequencial desc;
            ");
			cmd.Parameters.AddWithValue("@id_nfe", owner.GetId());
			ClsNFeFramework.GetInstancia().GetBD().ExecutaLeitura(cmd, (dr) =>
			{
				// A new event object is started whenever the row's id differs from the last one
				// added. Grouping therefore depends on all rows of one event arriving one after
				// another. For the first row LastOrDefault is null, and null != id, so an event is
				// always created.
				if (econfs.LastOrDefault()?.Id != (Int64)dr["id_nfe_econf"])
				{
					econfs.Add(
						new ClsNFeEconf(
							dr.Get<Int64>("id_nfe_econf"),
							owner,
							dr.Get<Int32>("numero_sequencial"),
							dr.Get<Int32>("numero_sequencial_cancelamento"),
							dr.Get<DateTime>("data_hora"),
							dr.Get<string>("protocolo"),
							dr.Get<string>("protocolo_cancelamento"),
							dr.Get<string>("xml_transmitido"),
							dr.Get<string>("xml_retornado"),
							dr.Get<string>("xml_cancelamento_transmitido"),
							dr.Get<string>("xml_cancelamento_retornado"),
							new List<ClsNFeEconfPagamento>()
						)
					);
				}

				// An event with no payments reaches here with a null payment id. It is kept in the
				// list, but no payment is added.
				if (!dr.IsDBNull(dr.GetOrdinal("id_nfe_econf_pagamento")))
				{
					econfs.LastOrDefault().Pagamentos.Add(
						new ClsNFeEconfPagamento(
							dr.Get<Int64>("id_nfe_econf_pagamento"),
							econfs.LastOrDefault(),
							(EnumIndicadorPagamento)dr.Get<Int32>("indicador_pagamento"),
							(FormaPagamento.EnumFormaPagamento)dr.Get<Int32>("forma_pagamento"),
							dr.Get<decimal>("valor"),
							dr.Get<DateTime>("data_pagamento"),
							dr.Get<string>("cnpj_credenciadora_cartao"),
							dr.Get<string>("cnpj_beneficiario"),
							(FormaPagamento.EnumBandeiraCartao?)dr.Get<Int32?>("bandeira_cartao"),
							dr.Get<string>("numero_autorizacao")
						)
					);
				}
			}, false);

			return econfs;
		}

		#endregion

		#region Transmissão

		/// <summary>
		/// Rejects a note that cannot take ECONF, an event that is already transmitted, and an
		/// empty payment list. Nothing is persisted unless the web service accepts the event.
		/// </summary>
		public void Transmitir()
		{
			if (!Owner.PodeFazerEconf())
				throw new Exception($"Somente {Owner.ModeloNFeOuNFCeDisplay} na situação 'Autorizada' pode ter um evento ECONF.");
			if (Transmitido)
				throw new Exception("O ECONF já foi transmitido.");
			if (!Pagamentos.Any())
				throw new Exception("O ECONF não possui pagamentos.");

			// Set before the XML is built because MontaXmlTransmissao writes DataHora as dhEvento.
			// The same value is later stored by Save.
			DataHora = DateTime.Now;

			var xmlTransmitir = MontaXmlTransmissao();

			var recepcaoEvento = ClsWebServiceRecepcaoEvento.Get(
				Owner.GetDadosEmpresa().Cidade,
				Owner.GetParametrizacoesNFe().Ambiente,
				Owner.Versao,
				Owner.Timeout,
				null,
				Owner.Modelo,
				false,
				false,
				true
			);

			string xmlRetornoTransmitir = recepcaoEvento.RecepcaoEvento(xmlTransmitir, false);

			// Any rejection throws from here. Protocolo, the XMLs and the database stay untouched,
			// so the call can be retried.
			TrataRetornoTransmissao(xmlTransmitir, xmlRetornoTransmitir);
		}

		/// <summary>
		/// The batch cStat must be 128, and then the first retEvento's cStat must be 135 or 136.
		/// Any other code throws using the service's own xMotivo text, and only that first event
		/// result is read.
		/// </summary>
		private void TrataRetornoTransmissao(string xmlTransmitir, string xmlRetornoTransmitir)
		{
			var TRetEnvEvento = ClsDeserealizar.DeserializarStrXml<RetEConf.TRetEnvEvento>(xmlRetornoTransmitir);
			if (TRetEnvEvento.cStat != "128")
				throw new Exception(TRetEnvEvento.xMotivo);

			if (TRetEnvEvento.retEvento != null && TRetEnvEvento.retEvento.Length > 0)
			{
				var retEvento = TRetEnvEvento.retEvento[0];
				if (retEvento.infEvento.cStat != "135" && retEvento.infEvento.cStat != "136")
					throw new Exception(retEvento.infEvento.xMotivo);

				Protocolo = retEvento.infEvento.nProt;
				XmlTransmitido = xmlTransmitir;
				XmlRetornado = xmlRetornoTransmitir;
				// This inserts a new row, so an event exists in the database only after an
				// accepted transmission.
				Save();
			}
			else
			{
				throw new Exception("Retorno do evento ECONF inválido.");
			}
		}

		/// <summary>
		/// Builds a one-event batch, serializes it, cleans up the namespaces and encoding label,
		/// and signs the infEvento element with the configured certificate.
		/// </summary>
		private string MontaXmlTransmissao()
		{
			string versao = "1.00",
				 tpEvento = "110750";

			var TEnvEvento = new EnvEConf.TEnvEvento().Apply(envEvento =>
			{
				envEvento.versao = versao;
				// Zero-padded to eleven digits, so a lot id of 42 becomes 00000000042.
				envEvento.idLote = Owner.GetIdLote().ToString("00000000000");
				envEvento.evento = new EnvEConf.TEvento[]
				{
					new EnvEConf.TEvento().Apply(evento =>
					{
						evento.versao = versao;
						evento.infEvento = new EnvEConf.TEventoInfEvento().Apply(infEvento =>
						{
							// The Id concatenates "ID", the event type code, the access key and
							// the sequence with at least two digits. NumeroSequencial 3 ends the
							// Id with "03", while 100 stays "100".
							infEvento.Id = "ID" + tpEvento + Owner.ChaveAcesso + NumeroSequencial.ToString("00");
							infEvento.cOrgao = ClsStatica.ClsEnums.FindByXmlEnumAttribute<EnvEConf.TCOrgaoIBGE>(Owner.GetDadosEmpresa().Cidade.CodigoEstado.ToString());
							infEvento.tpAmb = ClsStatica.ClsEnums.FindByXmlEnumAttribute<EnvEConf.TAmb>(((int)Owner.Ambiente).ToString());
							// An 11-character document is sent in the CPF element and any other
							// length in the CNPJ element.
							infEvento.ItemElementName = Owner.Emitente.CNPJ.Length == 11 ? EnvEConf.ItemChoiceType.CPF : EnvEConf.ItemChoiceType.CNPJ;
							infEvento.Item = Owner.Emitente.CNPJ;
							infEvento.chNFe = Owner.ChaveAcesso;
							infEvento.dhEvento = DataHora.ToString("yyyy-MM-ddTHH:mm:sszzz");
							infEvento.tpEvento = EnvEConf.TEventoInfEventoTpEvento.Item110750;
							infEvento.nSeqEvento = NumeroSequencial.ToString();
							infEvento.verEvento = EnvEConf.TEventoInfEventoVerEvento.Item100;
							infEvento.detEvento = new EnvEConf.detEvento().Apply(detEvento =>
							{
								detEvento.versao = EnvEConf.detEventoVersao.Item100;
								detEvento.descEvento = EnvEConf.detEventoDescEvento.ECONF;
								detEvento.verAplic = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
								if (Pagamentos.Any())
								{
									detEvento.detPag = new EnvEConf.detEventoDetPag[Pagamentos.Count];
									for (int i = 0; i < Pagamentos.Count; i++)
									{
										var pagamento = Pagamentos[i];

										detEvento.detPag[i] = new EnvEConf.detEventoDetPag().Apply(detPag =>
										{
											detPag.indPagSpecified = true;
											detPag.indPag = ClsStatica.ClsEnums.FindByXmlEnumAttribute<EnvEConf.detEventoDetPagIndPag>(((int)pagamento.IndicadorPagamento).ToString());
											// The numeric form of the payment form is zero-padded
											// to two digits, so 3 becomes "03".
											detPag.tPag = ((int)pagamento.FormaPagamento).ToString("00");
											detPag.xPag = ClsStatica.ClsEnums.GetXmlEnumAttributeValueFromEnum((Enum)pagamento.FormaPagamento);
											// F2 follows the current culture, so in a
											// comma-decimal culture 1234.5 first formats as
											// "1234,50" and the replace turns it into "1234.50".
											// F2 adds no group separators, so the comma can only
											// be the decimal one.
											detPag.vPag = pagamento.Valor.ToString("F2").Replace(",", ".");
											detPag.dPag = pagamento.DataPagamento.ToString("yyyy-MM-dd");
											// When the card acquirer document is present, CNPJPag
											// gets the company's CNPJ, UFPag is flagged as
											// specified and CNPJIF gets the acquirer document;
											// otherwise both documents are null and UFPag is
											// omitted.
											detPag.CNPJPag = pagamento.CnpjCredenciadoraCartao.NotIsNullOrWhiteSpace() ? Owner.GetDadosEmpresa().CNPJ : null;
											detPag.UFPagSpecified = pagamento.CnpjCredenciadoraCartao.NotIsNullOrWhiteSpace();
											detPag.UFPag = ClsStatica.ClsEnums.GetValue<EnvEConf.TUfEmi>(Owner.GetDadosEmpresa().Cidade.SiglaEstado);
											detPag.CNPJIF = pagamento.CnpjCredenciadoraCartao.NotIsNullOrWhiteSpace() ? pagamento.CnpjCredenciadoraCartao : null;
											// Brand and authorization number go in only when
											// present; otherwise they are left null.
											detPag.tBand = pagamento.BandeiraCartao.HasValue ? ClsStatica.ClsEnums.GetXmlEnumAttributeValueFromEnum((Enum)pagamento.BandeiraCartao.Value) : null;
											detPag.cAut = pagamento.NumeroAutorizacao.NotIsNullOrWhiteSpace() ? pagamento.NumeroAutorizacao : null;
											detPag.CNPJReceb = pagamento.CnpjBeneficiario;
											detPag.UFReceb = ClsStatica.ClsEnums.GetValue<EnvEConf.TUfEmi>(Owner.GetDadosEmpresa().Cidade.SiglaEstado);
										});
									}
								}
							});
						});
					})
				};
			});

			// The serializer writes xsi and xsd declarations and a utf-16 label. These are
			// stripped or relabelled before signing, because the signature must cover the final
			// text.
			var xml = ClsSerializar.SerializeObject(TEnvEvento);
			//retira os xmlns indesejáveis
			xml = xml
				.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
				.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
				.Replace("utf-16", "UTF-8");
			//assina o XML
			xml = ClsAssinaturaDigital.Assinar(xml, "infEvento", Owner.GetParametrizacoesNFe().CertificadoDigital);

			return xml;
		}

		#endregion
		#region Cancelamento

		/// <summary>
		/// Requires a stored Protocolo, because the cancellation event refers to it as nProtEvento.
		/// </summary>
		public void Cancelar()
		{
			if (!Owner.PodeFazerEconf())
				throw new Exception($"Somente {Owner.ModeloNFeOuNFCeDisplay} na situação 'Autorizada' pode ter um evento ECONF.");
			if (!Transmitido)
				throw new Exception("O ECONF ainda não foi transmitido.");

			var xmlCancelar = MontaXmlCancelamento();

			var recepcaoEvento = ClsWebServiceRecepcaoEvento.Get(
				Owner.GetDadosEmpresa().Cidade,
				Owner.GetParametrizacoesNFe().Ambiente,
				Owner.Versao,
				Owner.Timeout,
				null,
				Owner.Modelo,
				false,
				false,
				true
			);

			string xmlRetornoCancelar = recepcaoEvento.RecepcaoEvento(xmlCancelar, false);

			// The same acceptance rules as for transmission apply. A rejection throws and leaves
			// the cancellation fields empty.
			TrataRetornoCancelar(xmlCancelar, xmlRetornoCancelar);
		}

		/// <summary>
		/// On acceptance it stores the cancellation protocol and both XMLs and persists them
		/// through Update, since the row already exists from Save.
		/// </summary>
		private void TrataRetornoCancelar(string xmlCancelar, string xmlRetornoCancelar)
		{
			var TRetEnvEvento = ClsDeserealizar.DeserializarStrXml<RetEConf.TRetEnvEvento>(xmlRetornoCancelar);
			if (TRetEnvEvento.cStat != "128")
				throw new Exception(TRetEnvEvento.xMotivo);

			if (TRetEnvEvento.retEvento != null && TRetEnvEvento.retEvento.Length > 0)
			{
				var retEvento = TRetEnvEvento.retEvento[0];
				if (retEvento.infEvento.cStat != "135" && retEvento.infEvento.cStat != "136")
					throw new Exception(retEvento.infEvento.xMotivo);

				ProtocoloCancelamento = retEvento.infEvento.nProt;
				XmlCancelamentoTransmitido = xmlCancelar;
				XmlCancelamentoRetornado = xmlRetornoCancelar;
				Update(this);
			}
			else
			{
				throw new Exception("Retorno do evento ECONF inválido.");
			}
		}

		/// <summary>
		/// Mirrors MontaXmlTransmissao with the cancellation type code and sequence. It carries no
		/// payments, only the protocol being cancelled.
		/// </summary>
		private string MontaXmlCancelamento()
		{
			string versao = "1.00",
				 tpEvento = "110751";

			var TEnvEvento = new CancEConf.TEnvEvento().Apply(envEvento =>
			{
				envEvento.versao = versao;
				envEvento.idLote = Owner.GetIdLote().ToString("00000000000");
				envEvento.evento = new CancEConf.TEvento[]
				{
					new CancEConf.TEvento().Apply(evento =>
					{
						evento.versao = versao;
						evento.infEvento = new CancEConf.TEventoInfEvento().Apply(infEvento =>
						{
							infEvento.Id = "ID" + tpEvento + Owner.ChaveAcesso + NumeroSequencialCancelamento.ToString("00");
							infEvento.cOrgao = ClsStatica.ClsEnums.FindByXmlEnumAttribute<CancEConf.TCOrgaoIBGE>(Owner.GetDadosEmpresa().Cidade.CodigoEstado.ToString());
							infEvento.tpAmb = ClsStatica.ClsEnums.FindByXmlEnumAttribute<CancEConf.TAmb>(((int)Owner.Ambiente).ToString());
							infEvento.ItemElementName = Owner.Emitente.CNPJ.Length == 11 ? CancEConf.ItemChoiceType.CPF : CancEConf.ItemChoiceType.CNPJ;
							infEvento.Item = Owner.Emitente.CNPJ;
							infEvento.chNFe = Owner.ChaveAcesso;
							// The event time is taken at build time and is not kept in DataHora,
							// so DataHora keeps the original transmission time.
							infEvento.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
							infEvento.tpEvento = CancEConf.TEventoInfEventoTpEvento.Item110751;
							infEvento.nSeqEvento = NumeroSequencialCancelamento.ToString();
							infEvento.verEvento = CancEConf.TEventoInfEventoVerEvento.Item100;
							infEvento.detEvento = new CancEConf.detEvento().Apply(detEvento =>
							{
								detEvento.versao = CancEConf.detEventoVersao.Item100;
								detEvento.descEvento = CancEConf.detEventoDescEvento.CancelamentoConciliaçãoFinanceira;
								detEvento.verAplic = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
								// Links the cancellation to the event accepted under this
								// protocol.
								detEvento.nProtEvento = Protocolo;
							});
						});
					})
				};
			});

			// The same namespace cleanup and signing over infEvento as in the transmission XML.
			var xml = ClsSerializar.SerializeObject(TEnvEvento);
			//retira os xmlns indesejáveis
			xml = xml
				.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
				.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
				.Replace("utf-16", "UTF-8");
			//assina o XML
			xml = ClsAssinaturaDigital.Assinar(xml, "infEvento", Owner.GetParametrizacoesNFe().CertificadoDigital);

			return xml;
		}

		#endregion
	}
}
