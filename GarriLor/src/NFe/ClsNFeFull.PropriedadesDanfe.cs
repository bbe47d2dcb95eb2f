/*
 * Builds the read-only values a printed invoice (DANFE) and consumer-receipt layout need:
 * recipient and carrier address text, first transport volume data, freight mode label, payment
 * list, QR-code lookup data, additional info text, emitter logo bytes and contingency flags. Most
 * properties read through GetDestinatario(), GetTransporte(), GetOrigem() or Emitente and fall
 * back to an empty string or null when that source is null. Nothing is cached, so each read
 * recomputes its value and calls those getters again. Two members can fail:
 * ModalidadeFreteDisplayDanfe throws on an unmapped freight mode, while LogoEmitente swallows
 * errors and returns null.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using FenvoVex;
using static FenvoVex.ClsStatica;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.ObsContribuinte;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {        
        public string ReservadoAoFisco => this._notaFiscal.ReservadoAoFisco;
        
        #region INFeDanfe

        #region Destinatario Loja Simplificada

        /// <summary>
        /// False when there is no recipient; otherwise it takes the recipient's own flag.
        /// </summary>
        public bool PessoaFisicaOuJuridicaDestinatario => GetDestinatario() != null && GetDestinatario().PessoaFisicaOuJuridica;

        public string EnderecoDestinatario
        {
            get
            {
                List<string> partesEndereco = new List<string>();

                // True for non-NF-e models issued with in-person presence, the case where the
                // recipient address may be left out.
                bool operacaoOffLineFombadeVenda = (this.Modelo != EnumModeloNF.NFe && this.IndicadorPresenca == EnumIndicadorPresenca.OperacaoPresencial);
                
                // The comparison is strict. A presential non-NF-e sale of 9,500 or exactly 10,000
                // gives an empty address, 10,500 prints it, and every NF-e model prints it
                // regardless of value.
                if (!operacaoOffLineFombadeVenda || ValorTotal > VALOR_LIMITE_NFCE_SEM_DESTINATARIO)
                {
                    // Without a street nothing is printed, even if the number or complement is
                    // filled.
                    if (GetDestinatario() != null && !string.IsNullOrWhiteSpace(LogradouroDestinatario))
                    {
                        if (!string.IsNullOrWhiteSpace(LogradouroDestinatario))
                            partesEndereco.Add(LogradouroDestinatario.Trim());

                        if (!string.IsNullOrWhiteSpace(NumeroDestinatario))
                            partesEndereco.Add(NumeroDestinatario.Trim());

                        if (!string.IsNullOrWhiteSpace(ComplementoDestinatario))
                            partesEndereco.Add(ComplementoDestinatario.Trim());                                                
                    }                    
                }
                
                // Example: street " Rua A ", number "12", complement blank gives "Rua A, 12"; an
                // empty list yields "".
                return string.Join(", ", partesEndereco);
            }
        }
        
        /// <summary>
        /// Total value above which the address is printed even in the presential case.
        /// </summary>
        private const decimal VALOR_LIMITE_NFCE_SEM_DESTINATARIO = 10000m;

        /// <summary>
        /// Empty when either the recipient or its city is missing; UfDestinatario below follows the
        /// same rule.
        /// </summary>
        public string MunicipioDestinatario => GetDestinatario() == null ? "" : this.CidadeDestinatario == null ? "" : this.CidadeDestinatario.DescricaoCidade;

        public string FoneFaxDestinatario => GetDestinatario() == null ? "" : GetDestinatario().Fone;

        public string UfDestinatario => GetDestinatario() == null ? "" : this.CidadeDestinatario == null ? "" : this.CidadeDestinatario.SiglaEstado;

        public string InscricaoEstadualDestinatario => GetDestinatario() == null ? "" : GetDestinatario().InscEstadual;

        #endregion

        #region transportador loja simplificada

        public string DescricaoModalidadeFreteTransporte => ClsEnums.ObterDescricao(ModalidadeFreteTransporte);

        public string EnderecoTransportadora
        {
            get
            {
                if (this.Transportadora != null)
                {
                    // Only null is tested, so an empty Numero still adds ", ". Example: "Av B",
                    // "5", null complement, "Centro" gives "Av B, 5, Centro".
                    return this.Transportadora.Logradouro +
                    (this.Transportadora.Numero == null ? "" : ", " + this.Transportadora.Numero) +
                    (this.Transportadora.Complemento == null ? "" : ", " + this.Transportadora.Complemento) +
                    (this.Transportadora.Bairro == null ? "" : ", " + this.Transportadora.Bairro);
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// These four read only the first volume and give "" when there is no transport, no volume
        /// list or an empty list.
        /// </summary>
        public string QtdVolume1Transporte => GetTransporte() == null || GetTransporte().Volumes == null || GetTransporte().Volumes.Count == 0 ? "" : GetTransporte().Volumes[0].Qtd.ToString();
        public string EspecieVolume1Transporte => GetTransporte() == null || GetTransporte().Volumes == null || GetTransporte().Volumes.Count == 0 ? "" : GetTransporte().Volumes[0].Especie;
        public string MarcaVolume1Transporte => GetTransporte() == null || GetTransporte().Volumes == null || GetTransporte().Volumes.Count == 0 ? "" : GetTransporte().Volumes[0].Marca;
        public string NumeracaoVolume1Transporte => GetTransporte() == null || GetTransporte().Volumes == null || GetTransporte().Volumes.Count == 0 ? "" : GetTransporte().Volumes[0].Numeracao;
        /// <summary>
        /// The null-conditional chain yields null instead of "", leaving the empty display to the
        /// caller.
        /// </summary>
        public decimal? PesoBrutoVolume1Transporte => GetTransporte()?.Volumes?.FirstOrDefault()?.PesoBruto;
        public decimal? PesoLiqVolume1Transporte => GetTransporte()?.Volumes?.FirstOrDefault()?.PesoLiq;

        public string ModalidadeFreteDisplayDanfe
        {
            get
            {
                // Maps each freight mode to its code and short label: 0 to 4, and 9.
                switch (ModalidadeFreteTransporte)
                {
                    case ModalidadeFrete.ContratacaoFretePorContaRemetente:
                        return $"0 – Emitente";
                    case ModalidadeFrete.ContratacaoFretePorContaDestinatario:
                        return $"1 – Dest/Rem";
                    case ModalidadeFrete.ContratacaoFretePorContaTerceiros:
                        return $"2 – Terceiros";
                    case ModalidadeFrete.TransporteProprioPorContaRemetente:
                        return $"3 - Remetente";
                    case ModalidadeFrete.TransporteProprioPorContaDestinatario:
                        return $"4 - Destinatário";
                    case ModalidadeFrete.SemOcorrenciaTransporte:
                        return $"9 – Sem Frete";
                    default:
                        // Any other value makes reading the label throw, which aborts whatever
                        // layout reads it.
                        throw new Exception($"Modalidade de frete não identificada.");
                }
            }
        }

        #endregion
        
        #region Itens

        /// <summary>
        /// Counts ItensDanfe on each read.
        /// </summary>
        public int QuantidadeItens => this.ItensDanfe.Count;

        #endregion
        
        #region Vencimentos Fatura

        public virtual List<IFormaPagamento> NFCeFormasPagamento
        {
            get
            {
                List<IFormaPagamento> meiosPagamento = new List<IFormaPagamento>();

                // The foreach casts every element to ClsNFeFormaPagamento, so an element of
                // another type throws InvalidCastException; a new list is returned each call, so
                // changing it leaves FormasPagamentoNFCe untouched.
                foreach (ClsNFeFormaPagamento itemNfe in FormasPagamentoNFCe)
                {
                    meiosPagamento.Add(itemNfe);
                }

                return meiosPagamento;
            }
        }

        #endregion

        #region QRCode

        public string EnderecoConsultaNFCe => GetConfigWebService().EnderecoConsultaNFCe;

        /// <summary>
        /// Only the offline consumer-receipt issue type counts here; SVC modes are covered by
        /// IsContingenciaNFe.
        /// </summary>
        public bool EmissaoEmContingencia => this.TipoEmissao == EnumTipoEmissao.NFCeOffLine;

        /// <summary>
        /// True while an offline-issued document has not yet reached Autorizada.
        /// </summary>
        public bool EmissaoEmContingenciaSituacaoNaoAutorizada => this.EmissaoEmContingencia && this.Situacao != SituacaoNFe.Autorizada;

        #endregion
        
        public string InformacoesAdicionaisForaDoXML => GetOrigem() != null ? GetOrigem().InformacoesAdicionaisForaDoXML : "";
        public string FonteValorTotalTributos => GetOrigem() != null ? GetOrigem().FonteValorTotalTributos : "";

        #endregion
        
        #region NotaFiscalFull

        /// <summary>
        /// Joins the tax-authority info, InfCpl and each contributor note into one line, removing
        /// CR, LF and tabs, trimming each part and separating parts with one space. Example:
        /// "A\r\nB" and " C " give "AB C".
        /// </summary>
        private string DadosAdicionaisFormatado
        {           
            get
            {
                StringBuilder sb = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(this.InformacoesAdicionaisFisco))
                {
                    if (sb.Length > 0)
                        sb.Append(" ");

                    sb.Append($"{InformacoesAdicionaisFisco.Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim()}");
                }

                // InfCpl is only checked for null, so a whitespace value still adds a separator
                // before an empty part.
                if (InfCpl != null)
                {
                    if (sb.Length > 0)
                        sb.Append(" ");

                    sb.Append($"{InfCpl.Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim()}");
                }

                foreach (ClsNFeObsContribuinte obs in this.ObservacoesContribuinte)
                {
                    if (sb.Length > 0)
                        sb.Append(" ");
                    
                    sb.Append($"{obs.Obs.Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim()}");
                }
                
                return sb.ToString();
            }
        }
        
        #endregion
        
        #region NotaFiscalFullDanfe
        
        /// <summary>
        /// Encodes the logo as PNG on each read; a null logo or any failure while saving returns
        /// null.
        /// </summary>
        public byte[] LogoEmitente
        {
            get
            {
                try
                {
                    if (Emitente.Logo != null)
                    {
                        MemoryStream ms = new MemoryStream();
                        // Re-encoding to PNG gives the layout one byte format whatever format the
                        // image was loaded from.
                        Emitente.Logo.Save(ms, ImageFormat.Png);
                        return ms.ToArray();
                    }
                    else
                        return null;
                }
                catch
                {
                    return null;
                }

            }
        }
        #endregion

        #region EventoNFeOwner

        /// <summary>
        /// Explicit implementation, reachable only through IEventoNFeOwner; empty when there is no
        /// emitter or no CNPJ.
        /// </summary>
        string IEventoNFeOwner.CnpjEmitente => Emitente?.CNPJ ?? "";

        #endregion
        
        #region TabelaDominio

        /// <summary>
        /// True only for the SVC_AN and SVC_RS issue types.
        /// </summary>
        public bool IsContingenciaNFe => this.TipoEmissao == EnumTipoEmissao.SVC_AN || this.TipoEmissao == EnumTipoEmissao.SVC_RS;

        /// <summary>
        /// In a .NET custom format, "/" and ":" are replaced by the current culture's date and time
        /// separators; a null date gives "".
        /// </summary>
        public string DataHoraContingenciaDisplay => this.DataHoraContingencia?.ToString("dd/MM/yyyy HH:mm:ss") ?? "";

        #endregion
    }
}
