/*
 * Models one NF-e event tied to an owning invoice. It stores the event in the nfe_evento table
 * through the framework's shared database and sends or cancels it through the event reception web
 * service. Transmitir stamps the current time and builds an envEvento XML around a type-specific
 * detEvento chosen by a switch on TipoEvento. It then signs the infEvento node, posts the request
 * and parses the reply; only an accepted reply stores the protocol and XML and writes the row.
 * Cancelar follows the same path with a cancellation event that references the original protocol.
 * The Tem* flags depend only on TipoEvento and tell which specific fields and item groups a type
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using FenvoVex.Extensions;
using GarriLor.DadosEmpresa;
using GarriLor.NFe.EventosNFe.Enums;
using GarriLor.NFe.XML;
using GarriLor.WebService.RecepcaoEvento;
using System.Xml;
using Npgsql;
using FenvoVex;
using GarriLor.Parametrizacoes;

namespace GarriLor.NFe.EventosNFe {
    /// <summary>
    /// Evento de NFe.
    /// </summary>
    /// <since>17/08/2023</since>
    public class ClsEventoNFe {
        /// <summary>
        /// Database key read back from id_nfe_evento. Zero means the event is not stored yet, and
        /// TrataRetornoTransmissao picks Save or Update by whether this is above zero. Save assigns
        /// it from the RETURNING value and puts it back to 0 when its transaction fails.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Invoice this event belongs to. It supplies ChaveAcesso (the stored link column and part
        /// of the infEvento Id), Versao and Modelo for picking the service, the lot number and the
        /// PodeFazerEventoNfe check. Validar rejects a null owner before any write.
        /// </summary>
        public IEventoNFeOwner Owner { get; set; }
        /// <summary>
        /// Stored as an integer and sent as tpAmb, and it also selects the service when cancelling.
        /// When transmitting, the service is picked from the parametrization's Ambiente instead,
        /// while tpAmb in the XML still comes from this property.
        /// </summary>
        public EnumAmbiente Ambiente { get; set; }
        /// <summary>
        /// Drives the detEvento builder, every Tem* flag, the descEvento text and the numeric
        /// tpEvento. Its integer value is what gets stored, and Get casts it back, so the enum's
        /// numeric values must stay stable for stored rows to keep their meaning.
        /// </summary>
        public EnumTipoEventoNFe TipoEvento { get; set; }
            /// <summary>
            /// Joins the integer code and the enum description, so a type with code N shows as "N -
            /// description".
            /// </summary>
            public string TipoEventoDisplay => string.Format("{0} - {1}", (int)TipoEvento, TipoEvento.GetDescription());
        /// <summary>
        /// Sent as its integer as tpAutor in detEvento for every event except cancellation, where
        /// MontaXMLDetEvento leaves it out.
        /// </summary>
        public EnumTipoAutor TipoAutor { get; set; }
            public string TipoAutorDisplay => TipoAutor.GetDescription();
        /// <summary>
        /// Only stored and reloaded. The XML takes the CPF or CNPJ from the company data, not from
        /// this property.
        /// </summary>
        public string CpfCnpjAutor { get; set; }
        /// <summary>
        /// Set to the current time by the short constructor and overwritten at the start of
        /// Transmitir. It becomes dhEvento of the transmission, and Validar rejects the default
        /// value.
        /// </summary>
        public DateTime Datahora { get; set; }
            public string DatahoraDisplay => Datahora.ToString("dd/MM/yyyy HH:mm:ss");
        /// <summary>
        /// Validar requires it to be above zero. It is sent as nSeqEvento and as the last part of
        /// the infEvento Id, formatted with {2:00}: 3 becomes "03", and a value of 100 or more
        /// gives three digits there.
        /// </summary>
        public Int32 NumeroSequencial { get; set; }
        /// <summary>
        /// Starts empty, and the full constructor replaces a null argument with an empty list. Code
        /// that loops over it therefore needs no null check unless the setter is given null later.
        /// </summary>
        public List<ClsEventoNFeItem> Itens { get; set; } = new List<ClsEventoNFeItem>();
        // Campos de Transmissão
        public string Protocolo { get; set; }
        /// <summary>
        /// Filled only by TrataRetornoCancelar after the service accepts the cancellation. Its
        /// presence is what Cancelado tests.
        /// </summary>
        public string ProtocoloCancelamento { get; set; }
        /// <summary>
        /// True once Protocolo holds non-blank text. It blocks a second Transmitir and is required
        /// by Cancelar.
        /// </summary>
        public Boolean Transmitido => Protocolo.NotIsNullOrWhiteSpace();
        public Boolean Cancelado => ProtocoloCancelamento.NotIsNullOrWhiteSpace();
        /// <summary>
        /// True only while neither protocol is present. Save and Update do not consult it
        /// themselves.
        /// </summary>
        public Boolean PodeAlterarEvento => !Transmitido && !Cancelado;
            /// <summary>
            /// Cancelado is tested first because a cancelled event keeps its Protocolo. Without
            /// that order a cancelled event would show as "Transmitido".
            /// </summary>
            public string SituacaoDisplay {
            get {
                if (Cancelado) return "Cancelado";
                else if (Transmitido) return "Transmitido";
                else return "Não Transmitido";
            }
        }
        // Específicos
        public DateTime DPrevEntrega { get; set; }
        /// <summary>
        /// Only the delivery-date update type uses DPrevEntrega. For it Validar rejects
        /// DateTime.MinValue, but the short constructor already sets DPrevEntrega to the current
        /// time, so a new event passes unless the date is cleared.
        /// </summary>
        public Boolean TemDataPrevEntrega => TipoEvento == EnumTipoEventoNFe.AtualizacaoDataPrevisaoEntrega;
        /// <summary>
        /// Sent as its integer in the indAceitacao element by the three builders that TemIndAceite
        /// lists. The short constructor defaults it to NaoAceite.
        /// </summary>
        public EnumIndicadorAceite IndAceitacao { get; set; }
        /// <summary>
        /// Only stored and reloaded. The cancellation XML sends Protocolo as nProtEvento, not this
        /// property.
        /// </summary>
        public string NProtEvento { get; set; }
        /// <summary>
        /// Exactly the three types whose builders write indAceitacao.
        /// </summary>
        public Boolean TemIndAceite => TipoEvento == EnumTipoEventoNFe.AceiteDebitoApuracaoPorNotaCredito ||
                                    TipoEvento == EnumTipoEventoNFe.ManifestacaoTransferenciaCreditoIbsSucessao ||
                                    TipoEvento == EnumTipoEventoNFe.ManifestacaoTransferenciaCreditoCbsSucessao;
        /// <summary>
        /// The eight types whose builders loop over Itens. For these Validar throws when the list
        /// is null or empty. The full-payment information type writes a fixed indQuitacao and needs
        /// no items.
        /// </summary>
        public Boolean TemItens => TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoPresumido ||
                                TipoEvento == EnumTipoEventoNFe.ImobilizacaoDeItem ||
                                TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoCombustivel ||
                                TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoAtividadeAdquirente ||
                                TipoEvento == EnumTipoEventoNFe.ImportacaoAlcZfmNaoConvertidaEmIsencao ||
                                TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteAdquirente ||
                                TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteFornecedor ||
                                TipoEvento == EnumTipoEventoNFe.FornecimentoNaoRealizadoComPagamentoAntecipado;
        /// <summary>
        /// Only the presumed-credit type. Its builder writes base, code and optional IBS/CBS rate
        /// groups per item instead of stock data.
        /// </summary>
        public Boolean TemCreditoPresumido => TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoPresumido;
        /// <summary>
        /// Only the supplier-side perishment type. Its builder adds VIbsEstoque and VCbsEstoque
        /// inside gControleEstoque, on top of the item-level vIBS/vCBS.
        /// </summary>
        public Boolean TemIbsCbsEstoque => TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteFornecedor;
        /// <summary>
        /// The TemItens types minus presumed credit and acquirer-activity credit. These are the six
        /// builders that write a quantity and unit inside gControleEstoque.
        /// </summary>
        public Boolean TemQtdEstoque => TipoEvento == EnumTipoEventoNFe.ImobilizacaoDeItem ||
                                        TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoCombustivel ||
                                        TipoEvento == EnumTipoEventoNFe.ImportacaoAlcZfmNaoConvertidaEmIsencao ||
                                        TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteAdquirente ||
                                        TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteFornecedor ||
                                        TipoEvento == EnumTipoEventoNFe.FornecimentoNaoRealizadoComPagamentoAntecipado;
        /// <summary>
        /// The TemItens types minus presumed credit. These builders write the item's VIbs and VCbs,
        /// named vCredIBS/vCredCBS for the acquirer-activity credit type.
        /// </summary>
        public Boolean TemIbsCbsItem => TipoEvento == EnumTipoEventoNFe.ImobilizacaoDeItem ||
                                        TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoCombustivel ||
                                        TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoAtividadeAdquirente ||
                                        TipoEvento == EnumTipoEventoNFe.ImportacaoAlcZfmNaoConvertidaEmIsencao ||
                                        TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteAdquirente ||
                                        TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteFornecedor ||
                                        TipoEvento == EnumTipoEventoNFe.FornecimentoNaoRealizadoComPagamentoAntecipado;
        /// <summary>
        /// The same eight types as TemItens, listed in another order. Each of their builders puts
        /// the item's NItem in an nItem attribute on its group element.
        /// </summary>
        public Boolean TemNItem => TipoEvento == EnumTipoEventoNFe.ImobilizacaoDeItem ||
                                TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoPresumido ||
                                TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoCombustivel ||
                                TipoEvento == EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoAtividadeAdquirente ||
                                TipoEvento == EnumTipoEventoNFe.ImportacaoAlcZfmNaoConvertidaEmIsencao ||
                                TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteAdquirente ||
                                TipoEvento == EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteFornecedor ||
                                TipoEvento == EnumTipoEventoNFe.FornecimentoNaoRealizadoComPagamentoAntecipado;
        // Campos Txt
        public string XmlTransmitido { get; set; }
        /// <summary>
        /// Raw reply text from the service. Like XmlTransmitido, it is set only after the reply
        /// passes both status checks in TrataRetornoTransmissao.
        /// </summary>
        public string XmlRetornado { get; set; }
        /// <summary>
        /// The signed cancellation request and its reply. TrataRetornoCancelar fills both together
        /// with ProtocoloCancelamento just before Update.
        /// </summary>
        public string XmlCancelamentoTransmitido { get; set; }
        public string XmlCancelamentoRetornado { get; set; }
        // Construtor
        public ClsEventoNFe(IEventoNFeOwner owner, EnumAmbiente pAmbiente, EnumTipoEventoNFe pTipoEvento, EnumTipoAutor pTipoAutor, string pCpfCnpjAutor, Int32 pNumeroSequencial) :
            this(0, owner, pAmbiente, pTipoEvento, pTipoAutor, pCpfCnpjAutor, DateTime.Now, pNumeroSequencial, null, null, EnumIndicadorAceite.NaoAceite, DateTime.Now, null, null, null, null, null, null) { }
        /// <summary>
        /// Full constructor, used by Get to rebuild a stored row. The short constructor delegates
        /// here with Id 0, the current time for both Datahora and DPrevEntrega, NaoAceite, and null
        /// protocols, XML texts and items.
        /// </summary>
        public ClsEventoNFe(Int64 pId, IEventoNFeOwner owner, EnumAmbiente pAmbiente, EnumTipoEventoNFe pTipoEvento, EnumTipoAutor pTipoAutor, string pCpfCnpjAutor, DateTime pDatahora, Int32 pNumeroSequencial, string pProtocolo, string pProtocoloCancelamento,
                            EnumIndicadorAceite pIndAceitacao, DateTime pDPrevEntrega, string pNProtEvento, string pXmlTransmitido, string pXmlRetornado, string pXmlCancelamentoTransmitido,
                            string pXmlCancelamentoRetornado, List<ClsEventoNFeItem> pItens) {
            this.Id = pId;
            this.Owner = owner;
            this.Ambiente = pAmbiente;
            this.TipoEvento = pTipoEvento;
            this.TipoAutor = pTipoAutor;
            this.CpfCnpjAutor = pCpfCnpjAutor;
            this.Datahora = pDatahora;
            this.NumeroSequencial = pNumeroSequencial;
            this.Protocolo = pProtocolo;
            this.ProtocoloCancelamento = pProtocoloCancelamento;
            this.IndAceitacao = pIndAceitacao;
            this.DPrevEntrega = pDPrevEntrega;
            this.NProtEvento = pNProtEvento;
            this.XmlTransmitido = pXmlTransmitido;
            this.XmlRetornado = pXmlRetornado;
            this.XmlCancelamentoTransmitido = pXmlCancelamentoTransmitido;
            this.XmlCancelamentoRetornado = pXmlCancelamentoRetornado;
            // Get passes null here and assigns the loaded items afterwards, so the event exists
            // before its items are read.
            this.Itens = pItens ?? new List<ClsEventoNFeItem>();
        }
        /// <summary>
        /// MemberwiseClone is a shallow copy, so Owner and all strings are shared with the source.
        /// Itens is rebuilt from each item's Clone, which receives the new event, so the copy gets
        /// its own list instead of sharing the source's.
        /// </summary>
        public ClsEventoNFe Clone() {
            ClsEventoNFe clone = (ClsEventoNFe)this.MemberwiseClone();
            clone.Itens = (this.Itens.Select(it => it.Clone(clone)).ToList());
            return clone;
        }

        #region Validar
        /// <summary>
        /// Runs from Save and Update (on the passed event) before any database call. It throws a
        /// plain Exception at the first rule that fails, in this order: owner, sequence number,
        /// date/time, delivery date, items. Acceptance indicator and item contents are not checked
        /// here.
        /// </summary>
        public void Validar() {
            if (this.Owner == null) throw new Exception("Nota Fiscal do evento não informado.");
            // Written as a negated comparison, so both zero and negative numbers are rejected.
            if (!(this.NumeroSequencial > 0)) throw new Exception("Número sequencial inválido.");
            // default for DateTime is DateTime.MinValue, so this catches an event whose date was
            // never set.
            if (this.Datahora == default) throw new Exception("Data/hora do evento não informada.");
            // Only MinValue is refused here; any other date, including one in the past, passes.
            if (this.TemDataPrevEntrega && this.DPrevEntrega == DateTime.MinValue) throw new Exception("Data prevista de entrega inválida.");
            if (this.TemItens) {
                // The null test covers a null list assigned through the public setter after
                // construction.
                if (this.Itens == null || !this.Itens.Any()) throw new Exception("Nenhum item foi informado.");
            }
        }
        #endregion
        #region Métodos Txt
        /// <summary>
        /// Inserts a new row whatever the current Id, and runs Validar first, so an invalid event
        /// throws before the database is touched. The id generated by the database comes back
        /// through RETURNING.
        /// </summary>
        public void Save() {
            this.Validar();
            // Criar Parâmetros
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO nfe_evento
                (
                    chave_acesso,
                    ambiente,
                    tipo_evento,
                    tipo_autor,
                    cpf_cnpj_autor,
                    data_hora,
                    numero_sequencial,
                    protocolo,
                    protocolo_cancelamento,
                    ind_aceitacao,
                    d_prev_entrega,
                    n_prot_evento,
                    xml_transmitido,
                    xml_retornado,
                    xml_cancelamento_transmitido,
                    xml_cancelamento_retornado
                ) VALUES (
                    @chave_acesso,
                    @ambiente,
                    @tipo_evento,
                    @tipo_autor,
                    @cpf_cnpj_autor,
                    @data_hora,
                    @numero_sequencial,
                    @protocolo,
                    @protocolo_cancelamento,
                    @ind_aceitacao,
                    @d_prev_entrega,
                    @n_prot_evento,
                    @xml_transmitido,
                    @xml_retornado,
                    @xml_cancelamento_transmitido,
                    @xml_cancelamento_retornado
                ) RETURNING id_nfe_evento;");

            // ChaveAcesso is the column Get filters on, so it is what ties the stored row to its
            // invoice.
            cmd.Parameters.AddWithValue("@chave_acesso", Owner.ChaveAcesso);
            // Enums are stored as plain integers, which Get casts back without translation.
            cmd.Parameters.AddWithValue("@ambiente", (int)this.Ambiente);
            cmd.Parameters.AddWithValue("@tipo_evento", (int)this.TipoEvento);
            cmd.Parameters.AddWithValue("@tipo_autor", (int)this.TipoAutor);
            cmd.Parameters.AddWithValue("@cpf_cnpj_autor", this.CpfCnpjAutor);
            cmd.Parameters.AddWithValue("@data_hora", this.Datahora);
            cmd.Parameters.AddWithValue("@numero_sequencial", this.NumeroSequencial);
            cmd.Parameters.AddWithValue("@protocolo", this.Protocolo);
            cmd.Parameters.AddWithValue("@protocolo_cancelamento", this.ProtocoloCancelamento);
            cmd.Parameters.AddWithValue("@ind_aceitacao", (int)this.IndAceitacao);
            cmd.Parameters.AddWithValue("@d_prev_entrega", this.DPrevEntrega);
            cmd.Parameters.AddWithValue("@n_prot_evento", this.NProtEvento);
            cmd.Parameters.AddWithValue("@xml_transmitido", this.XmlTransmitido);
            cmd.Parameters.AddWithValue("@xml_retornado", this.XmlRetornado);
            cmd.Parameters.AddWithValue("@xml_cancelamento_transmitido", this.XmlCancelamentoTransmitido);
            cmd.Parameters.AddWithValue("@xml_cancelamento_retornado", this.XmlCancelamentoRetornado);

            // The insert, every item Save and the commit form one unit of work on the shared
            // database object.
            try {
                // Id is assigned from the RETURNING value before the items are saved, so the new
                // key is already on this object when each item's Save runs. A failure in any item
                // rolls back the event row as well.
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();
                // Execua comando e pega ID do evento criado.
                this.Id = Convert.ToInt64(ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd));
                // Grava os itens
                this.Itens.ForEach(it => { it.Save(); });
                // Comita
                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            } catch {
                // Restores Id to 0 so the object again counts as unsaved. A later
                // TrataRetornoTransmissao then calls Save instead of Update with a key that was
                // rolled back.
                this.Id = 0;
                ClsNFeFramework.GetInstancia().GetBD().RollBack();
                // A bare throw rethrows the original exception with its stack after the rollback.
                throw;
            }
        }
        /// <summary>
        /// Writes the event passed in, not necessarily this one; the calls in this class pass this.
        /// Items are replaced wholesale: every stored item of the event is deleted, then each item
        /// in the list is saved again.
        /// </summary>
        public void Update(ClsEventoNFe pEvento) {
            // The parameter name is given so the exception says which argument was null.
            if (pEvento == null) throw new ArgumentNullException("pEvento");
            pEvento.Validar();
            // Validar runs before this key check, so an invalid unsaved event reports the
            // validation message rather than this one.
            if (!(pEvento.Id > 0)) throw new Exception("Evento não identificado para atualização.");
            // Criar Parâmetros
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE nfe_evento SET
                    chave_acesso = @chave_acesso,
                    ambiente = @ambiente,
                    tipo_evento = @tipo_evento,
                    tipo_autor = @tipo_autor,
                    cpf_cnpj_autor = @cpf_cnpj_autor,
                    data_hora = @data_hora,
                    numero_sequencial = @numero_sequencial,
                    protocolo = @protocolo,
                    protocolo_cancelamento = @protocolo_cancelamento,
                    ind_aceitacao = @ind_aceitacao,
                    d_prev_entrega = @d_prev_entrega,
                    n_prot_evento = @n_prot_evento,
                    xml_transmitido = @xml_transmitido,
                    xml_retornado = @xml_retornado,
                    xml_cancelamento_transmitido = @xml_cancelamento_transmitido,
                    xml_cancelamento_retornado = @xml_cancelamento_retornado
                WHERE
                    id_nfe_evento = @id_nfe_evento;");

            // The key is read from the current Owner, so the row follows whatever invoice the
            // event points at now.
            cmd.Parameters.AddWithValue("@chave_acesso", pEvento.Owner.ChaveAcesso);
            cmd.Parameters.AddWithValue("@ambiente", (int)pEvento.Ambiente);
            cmd.Parameters.AddWithValue("@tipo_evento", (int)pEvento.TipoEvento);
            cmd.Parameters.AddWithValue("@tipo_autor", (int)pEvento.TipoAutor);
            cmd.Parameters.AddWithValue("@cpf_cnpj_autor", pEvento.CpfCnpjAutor);
            cmd.Parameters.AddWithValue("@data_hora", pEvento.Datahora);
            cmd.Parameters.AddWithValue("@numero_sequencial", pEvento.NumeroSequencial);
            cmd.Parameters.AddWithValue("@protocolo", pEvento.Protocolo);
            cmd.Parameters.AddWithValue("@protocolo_cancelamento", pEvento.ProtocoloCancelamento);
            cmd.Parameters.AddWithValue("@ind_aceitacao", (int)pEvento.IndAceitacao);
            cmd.Parameters.AddWithValue("@d_prev_entrega", pEvento.DPrevEntrega);
            cmd.Parameters.AddWithValue("@n_prot_evento", pEvento.NProtEvento);
            cmd.Parameters.AddWithValue("@xml_transmitido", pEvento.XmlTransmitido);
            cmd.Parameters.AddWithValue("@xml_retornado", pEvento.XmlRetornado);
            cmd.Parameters.AddWithValue("@xml_cancelamento_transmitido", pEvento.XmlCancelamentoTransmitido);
            cmd.Parameters.AddWithValue("@xml_cancelamento_retornado", pEvento.XmlCancelamentoRetornado);
            // Used only in the WHERE clause. An Id with no row updates nothing, but the item
            // delete and re-insert still run.
            cmd.Parameters.AddWithValue("@id_nfe_evento", pEvento.Id);

            try {
                // The row update, the delete of all stored items and their re-insertion share one
                // transaction. If any step throws, RollBack keeps the previous row and items.
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();
                // Execua comando para fazer update;
                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
                // Apaga itens
                ClsEventoNFeItem.DeleteAll(pEvento.Id);
                // Grava os itens
                pEvento.Itens.ForEach(it => { it.Save(); });
                // Comita
                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            } catch {
                // Unlike Save, Id is left as it was, since the row existed before the call.
                ClsNFeFramework.GetInstancia().GetBD().RollBack();
                throw;
            }
        }
        /// <summary>
        /// Runs one DELETE on nfe_evento for this Id. There is no transaction, no Validar and no
        /// check of Transmitido or Cancelado, and no statement is issued for the item rows. Id
        /// keeps its value afterwards.
        /// </summary>
        public void Delete() {
            // Criar Parâmetros
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM nfe_evento WHERE id_nfe_evento = @id_nfe_evento;");
            cmd.Parameters.AddWithValue("@id_nfe_evento", this.Id);

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }
        #endregion

        #region Transmitir
        /// <summary>
        /// Requires the owner to allow events and the event not to be transmitted yet. It then
        /// stamps the time, builds and signs the XML, sends it and lets TrataRetornoTransmissao
        /// check the reply and write the row. Any failure throws with the service's message or a
        /// fixed one.
        /// </summary>
        public void Transmitir() {

            if (!this.Owner.PodeFazerEventoNfe()) throw new Exception("Somente NF-e na situação 'Autorizada' pode ter um evento emitido.");
            if (this.Transmitido) throw new Exception("O evento já foi transmitido.");

            // The company's city picks the web service together with the configured environment.
            IDadosEmpresa dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();
            IParametrizacoes parametrizacao = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();
            // Must come before MontaXmlTransmissao, since dhEvento is read from Datahora. The new
            // time stays on the object even when the send or the reply check fails afterwards.
            this.Datahora = DateTime.Now;
            // Montar o XML para Transmissão
            string xmlTransmitido = MontaXmlTransmissao();
            // Transmitir XML
            ClsWebServiceRecepcaoEvento webService = ClsWebServiceRecepcaoEvento.Get(dadosEmpresa.Cidade, parametrizacao.Ambiente, this.Owner.Versao, null, null, this.Owner.Modelo, false, false, true);
            // The reply comes back as XML text. It is only parsed and checked in the next step.
            string xmlRetornado = webService.RecepcaoEvento(xmlTransmitido, false);
            // Após ter retornado
            TrataRetornoTransmissao(xmlTransmitido, xmlRetornado);
        }
        /// <summary>
        /// Checks the reply at two levels. The root cStat must be "128", and then the first
        /// infEvento must have cStat "135" or "136". For example, a root of 128 with 135 records
        /// the protocol, while a root of 128 with any other inner value throws that event's
        /// xMotivo. Nothing is written unless both checks pass.
        /// </summary>
        private void TrataRetornoTransmissao(string xmlTransmitido, string xmlRetornado) {
            XmlDocument xml = new XmlDocument();
            // LoadXml throws an XmlException on malformed text, leaving the event unchanged.
            xml.LoadXml(xmlRetornado);

            // The null-conditional reads give null when the root or the element is missing. A null
            // cStat fails the "128" comparison and throws with xMotivo, or with the fixed message
            // when that is also missing.
            string cStat = xml.DocumentElement?["cStat"]?.InnerText;
            string xMotivo = xml.DocumentElement?["xMotivo"]?.InnerText;

            if (cStat != "128") throw new Exception(xMotivo ?? "Erro no retorno do lote de eventos.");

            // GetElementsByTagName searches the whole reply by name, and only the first match is
            // read. This fits the single event that MontaXMLEnvEvento puts in each request.
            XmlNode retEvento = xml.GetElementsByTagName("infEvento").Cast<XmlNode>().FirstOrDefault();
            if (retEvento != null) {
                string Cstat = retEvento["cStat"]?.InnerText;
                string Xmotivo = retEvento["xMotivo"]?.InnerText;

                // When xMotivo is missing the exception is created with a null message.
                if (Cstat != "135" && Cstat != "136") throw new Exception(Xmotivo);

                // The protocol and both XML texts are set before writing, so that the stored row
                // keeps them. An event already stored is updated under its Id; otherwise Save
                // validates again and assigns a new Id. If it fails, the
                // registration returned by the service is not recorded locally.
                Protocolo = retEvento["nProt"]?.InnerText;
                XmlTransmitido = xmlTransmitido;
                XmlRetornado = xmlRetornado;
                if (this.Id > 0) Update(this);
                else Save();
            } else {
                // A reply without infEvento throws here, so no protocol or XML is recorded.
                throw new Exception("Retorno do evento inválido.");
            }
        }
        /// <summary>
        /// Builds an XML declaration, then envEvento wrapping the type-specific detEvento. It
        /// serializes the document to text and signs the infEvento node with the configured digital
        /// certificate. The signed string is returned as is, since changing it afterwards would no
        /// longer match the signature.
        /// </summary>
        private string MontaXmlTransmissao() {
            IParametrizacoes parametrizacao = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();
            XmlDocument doc = new XmlDocument();
            // Criar XMLDeclaration
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            // Montar XML do evento
            XmlElement xEvento = MontaXMLEnvEvento(doc, Datahora, TipoEvento, MontaXmlDetEventoTransmissao(doc));
            doc.AppendChild(xEvento);
            // Assinar o XML
            string xmlAssinado = doc.OuterXml;
            // Signing works on the serialized text, not the XmlDocument, and the element name
            // tells Assinar which node to sign.
            xmlAssinado = ClsAssinaturaDigital.Assinar(xmlAssinado, "infEvento", parametrizacao.CertificadoDigital);

            return xmlAssinado;
        }
        /// <summary>
        /// Maps each event type to exactly one builder. Any type without a case,
        /// CancelamentoDeEvento included, throws, so cancellations must go through
        /// MontaXmlDeEventoCancelamento.
        /// </summary>
        private XmlElement MontaXmlDetEventoTransmissao(XmlDocument doc) {
            switch (this.TipoEvento) {
                case EnumTipoEventoNFe.InformacaoEfetivoPagamentoIntegral:
                    return MontaXMLInformacaoEfetivoPagamentoIntegral(doc);
                case EnumTipoEventoNFe.ImportacaoAlcZfmNaoConvertidaEmIsencao:
                    return MontaXMLImportacaoAlcZfmNaoConvertidaEmIsencao(doc);
                case EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteFornecedor:
                    return MontaXMLPerecimentoPerdaRouboFurtoTransporteFornecedor(doc);
                case EnumTipoEventoNFe.FornecimentoNaoRealizadoComPagamentoAntecipado:
                    return MontaXMLFornecimentoNaoRealizadoComPagamentoAntecipado(doc);
                case EnumTipoEventoNFe.AtualizacaoDataPrevisaoEntrega:
                    return MontaXMLAtualizacaoDataPrevisaoEntrega(doc);
                case EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoPresumido:
                    return MontaXMLSolicitacaoApropriacaoCreditoPresumido(doc);
                case EnumTipoEventoNFe.PerecimentoPerdaRouboFurtoTransporteAdquirente:
                    return MontaXMLPerecimentoPerdaRouboFurtoTransporteAdquirente(doc);
                case EnumTipoEventoNFe.AceiteDebitoApuracaoPorNotaCredito:
                    return MontaXMLAceiteDebitoApuracaoPorNotaCredito(doc);
                case EnumTipoEventoNFe.ImobilizacaoDeItem:
                    return MontaXMLImobilizacaoDeItem(doc);
                case EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoCombustivel:
                    return MontaXMLSolicitacaoApropriacaoCreditoCombustivel(doc);
                case EnumTipoEventoNFe.SolicitacaoApropriacaoCreditoAtividadeAdquirente:
                    return MontaXMLSolicitacaoApropriacaoCreditoAtividadeAdquirente(doc);
                case EnumTipoEventoNFe.ManifestacaoTransferenciaCreditoIbsSucessao:
                    return MontaXMLManifestacaoTransferenciaCreditoIbsSucessao(doc);
                case EnumTipoEventoNFe.ManifestacaoTransferenciaCreditoCbsSucessao:
                    return MontaXMLManifestacaoTransferenciaCreditoCbsSucessao(doc);
                default: throw new Exception("Tipo de evento não identificado.");
            }
        }
        /// <summary>
        /// The only builder with a constant payload: indQuitacao is always "1", and Itens are not
        /// read.
        /// </summary>
        private XmlElement MontaXMLInformacaoEfetivoPagamentoIntegral(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            xDetEvento.AppendChild(CreateElement(doc, "indQuitacao", "1"));
            return xDetEvento;
        }
        /// <summary>
        /// Writes one gConsumo per item. Money values use two decimals and quantities four, with
        /// the invariant culture so the separator is always a dot. For example VIbs 12.5 gives
        /// "12.50" and Quantidade 3 gives "3.0000".
        /// </summary>
        private XmlElement MontaXMLImportacaoAlcZfmNaoConvertidaEmIsencao(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                XmlElement gConsumo = CreateElement(doc, "gConsumo");
                // SetAttribute without a namespace gives nItem no prefix, and ToString on the
                // number uses the current culture.
                gConsumo.SetAttribute("nItem", item.NItem.ToString());
                gConsumo.AppendChild(CreateElement(doc, "vIBS", item.VIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                gConsumo.AppendChild(CreateElement(doc, "vCBS", item.VCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                XmlElement gControleEstoque = CreateElement(doc, "gControleEstoque");
                gControleEstoque.AppendChild(CreateElement(doc, "qtde", item.Quantidade.ToString("0.0000", CultureInfo.InvariantCulture)));
                gControleEstoque.AppendChild(CreateElement(doc, "unidade", item.Unidade));
                gConsumo.AppendChild(gControleEstoque);
                xDetEvento.AppendChild(gConsumo);
            }
            return xDetEvento;
        }
        /// <summary>
        /// Same shape as the acquirer perishment builder, plus the item's VIbsEstoque and
        /// VCbsEstoque inside gControleEstoque. vIBS and vCBS therefore appear twice per item, at
        /// two levels.
        /// </summary>
        private XmlElement MontaXMLPerecimentoPerdaRouboFurtoTransporteFornecedor(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                XmlElement gPerecimento = CreateElement(doc, "gPerecimento");
                gPerecimento.SetAttribute("nItem", item.NItem.ToString());
                gPerecimento.AppendChild(CreateElement(doc, "vIBS", item.VIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                gPerecimento.AppendChild(CreateElement(doc, "vCBS", item.VCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                XmlElement gControleEstoque = CreateElement(doc, "gControleEstoque");
                // The same Quantidade and Unidade item fields appear under tag names that differ
                // for each event type, here qPerecimento and uPerecimento.
                gControleEstoque.AppendChild(CreateElement(doc, "qPerecimento", item.Quantidade.ToString("0.0000", CultureInfo.InvariantCulture)));
                gControleEstoque.AppendChild(CreateElement(doc, "uPerecimento", item.Unidade));
                gControleEstoque.AppendChild(CreateElement(doc, "vIBS", item.VIbsEstoque.ToString("0.00", CultureInfo.InvariantCulture)));
                gControleEstoque.AppendChild(CreateElement(doc, "vCBS", item.VCbsEstoque.ToString("0.00", CultureInfo.InvariantCulture)));
                gPerecimento.AppendChild(gControleEstoque);
                xDetEvento.AppendChild(gPerecimento);
            }
            return xDetEvento;
        }
        /// <summary>
        /// One gItemNaoFornecido per item, with item IBS/CBS values and the quantity and unit not
        /// supplied.
        /// </summary>
        private XmlElement MontaXMLFornecimentoNaoRealizadoComPagamentoAntecipado(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                XmlElement gItemNaoFornecido = CreateElement(doc, "gItemNaoFornecido");
                gItemNaoFornecido.SetAttribute("nItem", item.NItem.ToString());
                gItemNaoFornecido.AppendChild(CreateElement(doc, "vIBS", item.VIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                gItemNaoFornecido.AppendChild(CreateElement(doc, "vCBS", item.VCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                XmlElement gControleEstoque = CreateElement(doc, "gControleEstoque");
                gControleEstoque.AppendChild(CreateElement(doc, "qNaoFornecida", item.Quantidade.ToString("0.0000", CultureInfo.InvariantCulture)));
                gControleEstoque.AppendChild(CreateElement(doc, "uNaoFornecida", item.Unidade));
                gItemNaoFornecido.AppendChild(gControleEstoque);
                xDetEvento.AppendChild(gItemNaoFornecido);
            }
            return xDetEvento;
        }
        /// <summary>
        /// Only the date part is sent; the time of day in DPrevEntrega is dropped.
        /// </summary>
        private XmlElement MontaXMLAtualizacaoDataPrevisaoEntrega(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            xDetEvento.AppendChild(CreateElement(doc, "dPrevEntrega", DPrevEntrega.ToString("yyyy-MM-dd")));
            return xDetEvento;
        }
        /// <summary>
        /// For each item, looks up the presumed-credit table entry for its code. Base and code are
        /// always written. The IBS and CBS subgroups are added only when the entry's flags ask for
        /// them, so an item may carry both, one or neither.
        /// </summary>
        private XmlElement MontaXMLSolicitacaoApropriacaoCreditoPresumido(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                ClsTabelaCredPresItem CredPres = ClsTabelaCredPresHelper.GetCredPres(item.CCredPres);
                XmlElement gCredPresOper = CreateElement(doc, "gCredPresOper");
                gCredPresOper.SetAttribute("nItem", item.NItem.ToString());
                gCredPresOper.AppendChild(CreateElement(doc, "vBCCredPres", item.VBcCredPres.ToString("0.00", CultureInfo.InvariantCulture)));
                // Codes shorter than two characters get a leading zero, so "1" becomes "01";
                // longer codes are left as they are.
                gCredPresOper.AppendChild(CreateElement(doc, "cCredPres", item.CCredPres.PadLeft(2, '0')));
                if (CredPres.IndGIBSCredPres) {
                    XmlElement gIBSCredPres = CreateElement(doc, "gIBSCredPres");
                    gIBSCredPres.AppendChild(CreateElement(doc, "pCredPres", item.PCredPresIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                    gIBSCredPres.AppendChild(CreateElement(doc, "vCredPres", item.VCredPresIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                    gCredPresOper.AppendChild(gIBSCredPres);
                }
                if (CredPres.IndGCBSCredPres) {
                    XmlElement gCBSCredPres = CreateElement(doc, "gCBSCredPres");
                    gCBSCredPres.AppendChild(CreateElement(doc, "pCredPres", item.PCredPresCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                    gCBSCredPres.AppendChild(CreateElement(doc, "vCredPres", item.VCredPresCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                    gCredPresOper.AppendChild(gCBSCredPres);
                }
                xDetEvento.AppendChild(gCredPresOper);
            }
            return xDetEvento;
        }
        /// <summary>
        /// Same as the supplier perishment builder without the stock IBS/CBS values in
        /// gControleEstoque.
        /// </summary>
        private XmlElement MontaXMLPerecimentoPerdaRouboFurtoTransporteAdquirente(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                XmlElement gPerecimento = CreateElement(doc, "gPerecimento");
                gPerecimento.SetAttribute("nItem", item.NItem.ToString());
                gPerecimento.AppendChild(CreateElement(doc, "vIBS", item.VIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                gPerecimento.AppendChild(CreateElement(doc, "vCBS", item.VCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                XmlElement gControleEstoque = CreateElement(doc, "gControleEstoque");
                gControleEstoque.AppendChild(CreateElement(doc, "qPerecimento", item.Quantidade.ToString("0.0000", CultureInfo.InvariantCulture)));
                gControleEstoque.AppendChild(CreateElement(doc, "uPerecimento", item.Unidade));
                gPerecimento.AppendChild(gControleEstoque);
                xDetEvento.AppendChild(gPerecimento);
            }
            return xDetEvento;
        }
        /// <summary>
        /// Sends the enum's integer value, so the numeric values of EnumIndicadorAceite are what
        /// the service receives.
        /// </summary>
        private XmlElement MontaXMLAceiteDebitoApuracaoPorNotaCredito(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            xDetEvento.AppendChild(CreateElement(doc, "indAceitacao", ((int)this.IndAceitacao).ToString()));
            return xDetEvento;
        }
        /// <summary>
        /// One gImobilizacao per item, with quantity and unit written as qImobilizado and
        /// uImobilizado.
        /// </summary>
        private XmlElement MontaXMLImobilizacaoDeItem(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                XmlElement gImobilizacao = CreateElement(doc, "gImobilizacao");
                gImobilizacao.SetAttribute("nItem", item.NItem.ToString());
                gImobilizacao.AppendChild(CreateElement(doc, "vIBS", item.VIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                gImobilizacao.AppendChild(CreateElement(doc, "vCBS", item.VCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                XmlElement gControleEstoque = CreateElement(doc, "gControleEstoque");
                gControleEstoque.AppendChild(CreateElement(doc, "qImobilizado", item.Quantidade.ToString("0.0000", CultureInfo.InvariantCulture)));
                gControleEstoque.AppendChild(CreateElement(doc, "uImobilizado", item.Unidade));
                gImobilizacao.AppendChild(gControleEstoque);
                xDetEvento.AppendChild(gImobilizacao);
            }
            return xDetEvento;
        }
        /// <summary>
        /// One gConsumoComb per item, with quantity and unit written as qComb and uComb.
        /// </summary>
        private XmlElement MontaXMLSolicitacaoApropriacaoCreditoCombustivel(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                XmlElement gConsumoComb = CreateElement(doc, "gConsumoComb");
                gConsumoComb.SetAttribute("nItem", item.NItem.ToString());
                gConsumoComb.AppendChild(CreateElement(doc, "vIBS", item.VIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                gConsumoComb.AppendChild(CreateElement(doc, "vCBS", item.VCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                XmlElement gControleEstoque = CreateElement(doc, "gControleEstoque");
                gControleEstoque.AppendChild(CreateElement(doc, "qComb", item.Quantidade.ToString("0.0000", CultureInfo.InvariantCulture)));
                gControleEstoque.AppendChild(CreateElement(doc, "uComb", item.Unidade));
                gConsumoComb.AppendChild(gControleEstoque);
                xDetEvento.AppendChild(gConsumoComb);
            }
            return xDetEvento;
        }
        /// <summary>
        /// The only item builder without gControleEstoque. It writes VIbs and VCbs under the names
        /// vCredIBS and vCredCBS, and Quantidade and Unidade are not sent.
        /// </summary>
        private XmlElement MontaXMLSolicitacaoApropriacaoCreditoAtividadeAdquirente(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            foreach (ClsEventoNFeItem item in this.Itens) {
                XmlElement gCredito = CreateElement(doc, "gCredito");
                gCredito.SetAttribute("nItem", item.NItem.ToString());
                gCredito.AppendChild(CreateElement(doc, "vCredIBS", item.VIbs.ToString("0.00", CultureInfo.InvariantCulture)));
                gCredito.AppendChild(CreateElement(doc, "vCredCBS", item.VCbs.ToString("0.00", CultureInfo.InvariantCulture)));
                xDetEvento.AppendChild(gCredito);
            }
            return xDetEvento;
        }
        /// <summary>
        /// Same body as the CBS variant. The two differ only in descEvento and tpEvento, which come
        /// from TipoEvento.
        /// </summary>
        private XmlElement MontaXMLManifestacaoTransferenciaCreditoIbsSucessao(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            xDetEvento.AppendChild(CreateElement(doc, "indAceitacao", ((int)this.IndAceitacao).ToString()));
            return xDetEvento;
        }
        /// <summary>
        /// Same body as the IBS variant above.
        /// </summary>
        private XmlElement MontaXMLManifestacaoTransferenciaCreditoCbsSucessao(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, TipoEvento);
            xDetEvento.AppendChild(CreateElement(doc, "indAceitacao", ((int)this.IndAceitacao).ToString()));
            return xDetEvento;
        }
        #endregion
        #region Cancelar
        /// <summary>
        /// Requires the owner to allow events and the event to be transmitted. It builds and signs
        /// a cancellation event, sends it and lets TrataRetornoCancelar check the reply and update
        /// the row.
        /// </summary>
        public void Cancelar() {

            if (!this.Owner.PodeFazerEventoNfe()) throw new Exception("Somente NF-e na situação 'Autorizada' pode ter um evento.");
            if (!this.Transmitido) throw new Exception("O evento ainda não foi transmitido.");

            IDadosEmpresa dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();
            // Montar o XML para Cancelar
            string xmlCancelar = MontaXmlCancelamento();
            // Transmitir XML de Cancelamento
            ClsWebServiceRecepcaoEvento webService = ClsWebServiceRecepcaoEvento.Get(dadosEmpresa.Cidade, this.Ambiente, this.Owner.Versao, null, null, this.Owner.Modelo, false, false, true);
            string xmlRetornado = webService.RecepcaoEvento(xmlCancelar, false);
            // Trata o retorno de cancelamento
            TrataRetornoCancelar(xmlCancelar, xmlRetornado);
        }
        /// <summary>
        /// Applies the same two-level status check as TrataRetornoTransmissao. On success it always
        /// calls Update, which needs Id above zero, so the event must have been stored when it was
        /// transmitted.
        /// </summary>
        private void TrataRetornoCancelar(string xmlTransmitido, string xmlRetornado) {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(xmlRetornado);

            string cStat = xml.DocumentElement?["cStat"]?.InnerText;
            string xMotivo = xml.DocumentElement?["xMotivo"]?.InnerText;

            if (cStat != "128") throw new Exception(xMotivo ?? "Erro no retorno do cancelamento do evento.");

            XmlNode retEvento = xml.GetElementsByTagName("infEvento").Cast<XmlNode>().FirstOrDefault();
            if (retEvento != null) {
                string Cstat = retEvento["cStat"]?.InnerText;
                string Xmotivo = retEvento["xMotivo"]?.InnerText;

                if (Cstat != "135" && Cstat != "136") throw new Exception(Xmotivo);

                // Protocolo is kept, so Transmitido stays true while Cancelado becomes true, and
                // SituacaoDisplay reports "Cancelado".
                this.ProtocoloCancelamento = retEvento["nProt"]?.InnerText;
                this.XmlCancelamentoTransmitido = xmlTransmitido;
                this.XmlCancelamentoRetornado = xmlRetornado;
                Update(this);
            } else {
                throw new Exception("Retorno do cancelamento do evento inválido.");
            }

        }
        /// <summary>
        /// Wraps the cancellation detEvento like a normal event, but dhEvento is the current time
        /// and tpEvento is CancelamentoDeEvento. Datahora is not touched, so the stored date stays
        /// the transmission time. The infEvento Id combines the cancellation code with the same
        /// NumeroSequencial.
        /// </summary>
        private string MontaXmlCancelamento() {
            IParametrizacoes parametrizacao = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();
            XmlDocument doc = new XmlDocument();
            // Criar XMLDeclaration
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            // Montar XML do evento
            XmlElement xEvento = MontaXMLEnvEvento(doc, DateTime.Now, EnumTipoEventoNFe.CancelamentoDeEvento, MontaXmlDeEventoCancelamento(doc));
            doc.AppendChild(xEvento);
            // Assinar o XML
            string xmlAssinado = doc.OuterXml;
            xmlAssinado = ClsAssinaturaDigital.Assinar(xmlAssinado, "infEvento", parametrizacao.CertificadoDigital);

            return xmlAssinado;
        }
        /// <summary>
        /// tpEventoAut carries the original type's code and nProtEvento carries Protocolo from the
        /// transmission. tpAutor is left out because MontaXMLDetEvento omits it for cancellations.
        /// </summary>
        private XmlElement MontaXmlDeEventoCancelamento(XmlDocument doc) {
            XmlElement xDetEvento = MontaXMLDetEvento(doc, EnumTipoEventoNFe.CancelamentoDeEvento);
            xDetEvento.AppendChild(CreateElement(doc, "tpEventoAut", ((int)this.TipoEvento).ToString()));
            xDetEvento.AppendChild(CreateElement(doc, "nProtEvento", this.Protocolo));
            return xDetEvento;
        }
        #endregion
        #region Auxiliares

        /// <summary>
        /// Every element is created in the same fixed NF-e namespace. When serialized, only the
        /// root then declares xmlns, and the children inherit it without repeating it. A null value
        /// leaves the element empty, which the group containers rely on.
        /// </summary>
        private XmlElement CreateElement(XmlDocument doc, string name, string value = null) {
            XmlElement element = doc.CreateElement(name, "http://www.portalfiscal.inf.br/nfe");
            if (value != null) element.InnerText = value;
            return element;
        }
        /// <summary>
        /// Nests envEvento &gt; evento &gt; infEvento &gt; the given detEvento, each version
        /// "1.00". The lot number is padded to eleven digits, so 42 becomes "00000000042". The Id
        /// is "ID" followed by the type code, the access key and the two-digit sequence, e.g. code
        /// T, key K and sequence 1 give "ID" + T + K + "01".
        /// </summary>
        private XmlElement MontaXMLEnvEvento(XmlDocument doc, DateTime datahora, EnumTipoEventoNFe tipoEvento, XmlElement detEvento) {
            IDadosEmpresa dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();
            String versao = "1.00";

            XmlElement xEnvEvento = CreateElement(doc, "envEvento");
            xEnvEvento.SetAttribute("versao", versao);
            xEnvEvento.AppendChild(CreateElement(doc, "idLote", this.Owner.GetIdLote().ToString("00000000000")));

            XmlElement xEvento = CreateElement(doc, "evento");
            xEvento.SetAttribute("versao", versao);

            XmlElement xInfEvento = CreateElement(doc, "infEvento");
            xInfEvento.SetAttribute("Id", string.Format("ID{0}{1}{2:00}", (Int32)tipoEvento, this.Owner.ChaveAcesso, this.NumeroSequencial));
            xInfEvento.AppendChild(CreateElement(doc, "cOrgao", dadosEmpresa.Cidade.CodigoEstado.ToString()));
            xInfEvento.AppendChild(CreateElement(doc, "tpAmb", ((int)this.Ambiente).ToString()));
            // A company document of 11 characters is sent as CPF and any other length as CNPJ; a
            // 14-digit value gives the CNPJ tag.
            string tagDoc = dadosEmpresa.CNPJ.Length == 11 ? "CPF" : "CNPJ";
            xInfEvento.AppendChild(CreateElement(doc, tagDoc, dadosEmpresa.CNPJ));
            xInfEvento.AppendChild(CreateElement(doc, "chNFe", this.Owner.ChaveAcesso));
            // zzz appends the machine's local UTC offset as ±hh:mm after the local date and time.
            xInfEvento.AppendChild(CreateElement(doc, "dhEvento", datahora.ToString("yyyy-MM-ddTHH:mm:sszzz")));
            // Taken from the parameter, not TipoEvento, so a cancellation sends its own type code.
            xInfEvento.AppendChild(CreateElement(doc, "tpEvento", ((Int32)tipoEvento).ToString()));
            // Unpadded here, unlike the Id: a sequence of 1 is "1" in nSeqEvento and "01" in the
            // Id.
            xInfEvento.AppendChild(CreateElement(doc, "nSeqEvento", this.NumeroSequencial.ToString()));
            xInfEvento.AppendChild(CreateElement(doc, "verEvento", versao));
            xInfEvento.AppendChild(detEvento);

            xEvento.AppendChild(xInfEvento);
            xEnvEvento.AppendChild(xEvento);
            return xEnvEvento;
        }
        /// <summary>
        /// Builds the common head of every detEvento: descEvento from the type description,
        /// cOrgaoAutor from the company's state code, tpAutor only for non-cancellation events, and
        /// verAplic. The caller then appends the type-specific children after these elements.
        /// </summary>
        private XmlElement MontaXMLDetEvento(XmlDocument doc, EnumTipoEventoNFe tipoEvento) {
            String versaoAplicativo = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Boolean envioEvento = tipoEvento != EnumTipoEventoNFe.CancelamentoDeEvento;

            XmlElement xDetEvento = CreateElement(doc, "detEvento");
            xDetEvento.SetAttribute("versao", "1.00");
            xDetEvento.AppendChild(CreateElement(doc, "descEvento", tipoEvento.GetDescription()));
            xDetEvento.AppendChild(CreateElement(doc, "cOrgaoAutor", ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade.CodigoEstado.ToString()));
            if (envioEvento) xDetEvento.AppendChild(CreateElement(doc, "tpAutor", ((int)this.TipoAutor).ToString()));
            xDetEvento.AppendChild(CreateElement(doc, "verAplic", versaoAplicativo));
            return xDetEvento;
        }
        #endregion

        #region BD
        /// <summary>
        /// Loads every event stored under the owner's access key, sorted by type code and then
        /// sequence number. Each row is rebuilt through the full constructor with all events
        /// sharing the same owner instance, and its items are then read with a separate query. No
        /// matching rows gives an empty list.
        /// </summary>
        public static List<ClsEventoNFe> Get(IEventoNFeOwner owner) {
            List<ClsEventoNFe> eventos = new List<ClsEventoNFe>();
            using (var cmd = new NpgsqlCommand(@"
                    SELECT *
                    FROM nfe_evento
                    WHERE chave_acesso = @chave_acesso
                    ORDER BY tipo_evento, numero_sequencial;")) {
                cmd.Parameters.AddWithValue("@chave_acesso", owner.ChaveAcesso);
                ClsNFeFramework.GetInstancia().GetBD().ExecutaLeituraDt(cmd, dr => {
                    ClsEventoNFe evento = new ClsEventoNFe(
                        dr.Get<Int64>("id_nfe_evento"),
                        owner,
                        (EnumAmbiente)dr.Get<Int32>("ambiente"),
                        (EnumTipoEventoNFe)dr.Get<Int32>("tipo_evento"),
                        (EnumTipoAutor)dr.Get<Int32>("tipo_autor"),
                        dr.Get<string>("cpf_cnpj_autor"),
                        dr.Get<DateTime>("data_hora"),
                        dr.Get<Int32>("numero_sequencial"),
                        dr.Get<string>("protocolo"),
                        dr.Get<string>("protocolo_cancelamento"),
                        (EnumIndicadorAceite)dr.Get<Int32>("ind_aceitacao"),
                        dr.Get<DateTime>("d_prev_entrega"),
                        dr.Get<string>("n_prot_evento"),
                        dr.Get<string>("xml_transmitido"),
                        dr.Get<string>("xml_retornado"),
                        dr.Get<string>("xml_cancelamento_transmitido"),
                        dr.Get<string>("xml_cancelamento_retornado"),
                        null
                    );
                    // Items are loaded after the event is built, so ClsEventoNFeItem.Get receives
                    // the event object itself.
                    evento.Itens = ClsEventoNFeItem.Get(evento);
                    eventos.Add(evento);
                    }, false
                );
    }

    // The list is filled inside the read callback; returning it here gives all rows read by
    // ExecutaLeituraDt.
    return eventos;
        }

#endregion
    }
}
