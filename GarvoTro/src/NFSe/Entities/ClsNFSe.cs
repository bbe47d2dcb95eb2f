/*
 * Holds one service invoice record with its taker, intermediary, transmission payloads and a list
 * of items, and exposes read-only display strings derived from those values for listing screens.
 * The total is recomputed from the items on each read rather than stored. Clone gives a copy with
 * its own item list, whose cloned items point back to the copy, while other reference members stay
 * shared with the original.
 */
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro.Config.Entities;
using GarvoTro.Intermediario.Entities;
using GarvoTro.Padroes.Repositories;
using GarvoTro.Servico.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GarvoTro.NFSe.Entities
{
    public class ClsNFSe : IBaseEntity, IFrmModeloBuscaItem
    {
        public long Id { get; set; }

        public INFSeTomador Tomador { get; set; }

        /// <summary>
        /// Yields an empty string when there is no taker or its name is null, whereas
        /// IntermediarioDisplay yields null when no intermediary is set.
        /// </summary>
        public string TomadorDisplay
        {
            get
            {
                return Tomador?.RazaoSocialTomador ?? "";
            }
        }

        public string IdIntegracao { get; set; }

        public string IdPlugnotas { get; set; }

        public string CpfCnpjPrestador { get; set; }

        public string CpfCnpjPrestadorDisplay
        {
            get
            {
                return ClsStatica.FormatarCPFCNPJ(this.CpfCnpjPrestador);
            }
        }

        public INFSeIntermediario Intermediario { get; set; }

        public string IntermediarioDisplay
        {
            get
            {
                INFSeIntermediario intermediario = this.Intermediario;
                if (intermediario == null)
                {
                    return (string)null;
                }
                return intermediario.RazaoSocial;
            }
        }

        public string Serie { get; set; }

        public long? Numero { get; set; }

        public DateTime DataEmissao { get; set; }

        public string InformacoesComplementares { get; set; }

        public string Protocolo { get; set; }

        public string ProtocoloCancelamento { get; set; }

        public EnumNFSeSituacao Situacao { get; set; }

        public string SituacaoDisplay
        {
            get
            {
                return ClsEnum.GetDescription(this.Situacao);
            }
        }

        public string JsonTransmissao { get; set; }

        public string JsonConsultaTransmissao { get; set; }

        public string JsonConsultaCancelamento { get; set; }

        public string Xml { get; set; }

        public string Pdf { get; set; }

        public List<ClsNFSeItem> Itens { get; set; } = new List<ClsNFSeItem>();

        /// <summary>
        /// Summed on every access, so it follows current item values; an empty list gives zero.
        /// </summary>
        public decimal ValorTotal
        {
            get
            {
                return this.Itens.Sum(item => item.Valor);
            }
        }

        public long? IdNFSeSubstituida { get; set; }

        public string IdPlugnotasSubstituida { get; set; }

        public EnumNFSeRegimeApuracaoTributaria RegimeApuracaoTributaria { get; set; }

        public EnumNFSeVersaoEsquema VersaoEsquema { get; set; }

        public bool NFSeNacional { get; set; }

        /// <summary>
        /// MemberwiseClone copies the Itens reference too, so the list is replaced before filling;
        /// without that the copy and the original would share and mutate one list. Each item is
        /// cloned and its NFSe back-reference redirected to the new invoice, because the item clone
        /// alone still points at the original. Tomador and Intermediario remain the same objects in
        /// both.
        /// </summary>
        public ClsNFSe Clone()
        {
            ClsNFSe clone = (ClsNFSe)this.MemberwiseClone();
            clone.Itens = new List<ClsNFSeItem>();
            Itens.ForEach((item) =>
            {
                clone.Itens.Add(item.Clone().Apply((cloneItem) =>
                {
                    cloneItem.NFSe = clone;
                }));
            });
            return clone;
        }

        /// <summary>
        /// Explicit interface members route to the typed Clone and to Id, so callers through the
        /// interface get the same behavior.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        long IFrmModeloBuscaItem.GetId()
        {
            return this.Id;
        }
    }
}
