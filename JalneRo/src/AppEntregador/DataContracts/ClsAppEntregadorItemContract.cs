/*
 * Two data contracts describe an order line and its sub-lines as exchanged with the app. Each item
 * carries ids, timestamps, quantity, value, descriptive text, a decimal-places count and a list of
 * subitem contracts. Subitems hold only ids, timestamps, text and an optional value. Each class
 * has one all-arguments constructor that assigns every argument to the matching property, with no
 * validation or defaulting.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace JalneRo.AppEntregador.DataContracts
{
    [DataContract(Name = "AppEntregadorItem")]
    public class ClsAppEntregadorItemContract
    {
        [DataMember(Name = "id")] public Guid? Id { get; set; }
        [DataMember(Name = "dataHoraCriado")] public DateTime? DataHoraCriado { get; set; }
        [DataMember(Name = "dataHoraAlterado")] public DateTime? DataHoraAlterado { get; set; }
        [DataMember(Name = "externalId")] public string ExternalId { get; set; }
        [DataMember(Name = "quantidade")] public decimal? Quantidade { get; set; }
        [DataMember(Name = "valor")] public decimal? Valor { get; set; }
        [DataMember(Name = "descricao")] public string Descricao { get; set; }
        /// <summary>
        /// Nullable here, but the constructor takes a plain int. An instance built through the
        /// constructor therefore always has a value, and only deserialization or the setter can
        /// leave it null.
        /// </summary>
        [DataMember(Name = "casasDecimais")] public int? CasasDecimais { get; set; }
        /// <summary>
        /// Holds whatever list reference is passed in. Null is accepted and stays null, and later
        /// changes to the caller's list show through.
        /// </summary>
        [DataMember(Name = "subitens")] public List<ClsAppEntregadorSubitemContract> Subitens { get; set; }
        [DataMember(Name = "observacao")] public string Observacao { get; set; }
        [DataMember(Name = "descricaoUnidade")] public string DescricaoUnidade { get; set; }

        /// <summary>
        /// Every argument, including null, is copied unchanged into its property. No check ties
        /// Valor to Quantidade or to the subitem values.
        /// </summary>
        public ClsAppEntregadorItemContract(Guid? id, DateTime? dataHoraCriado, DateTime? dataHoraAlterado, string externalId,
                                            decimal? quantidade, decimal? valor, string descricao, int casasDecimais,
                                            List<ClsAppEntregadorSubitemContract> subitens, string observacao, string descricaoUnidade)
        {
            Id = id;
            DataHoraCriado = dataHoraCriado;
            DataHoraAlterado = dataHoraAlterado;
            ExternalId = externalId;
            Quantidade = quantidade;
            Valor = valor;
            Descricao = descricao;
            CasasDecimais = casasDecimais;
            Subitens = subitens;
            Observacao = observacao;
            DescricaoUnidade = descricaoUnidade;
        }
    }

    /// <summary>
    /// Nested under an item. It has no quantity or decimal-places fields, and its notes use the
    /// plural wire name observacoes while the item uses observacao.
    /// </summary>
    [DataContract(Name = "AppEntregadorSubitem")]
    public class ClsAppEntregadorSubitemContract
    {
        [DataMember(Name = "id")] public Guid? Id { get; set; }
        [DataMember(Name = "dataHoraCriado")] public DateTime? DataHoraCriado { get; set; }
        [DataMember(Name = "dataHoraAlterado")] public DateTime? DataHoraAlterado { get; set; }
        [DataMember(Name = "externalId")] public string ExternalId { get; set; }
        [DataMember(Name = "observacoes")] public string Observacoes { get; set; }
        [DataMember(Name = "descricao")] public string Descricao { get; set; }
        [DataMember(Name = "valor")] public decimal? Valor { get; set; }

        /// <summary>
        /// Assigns each argument directly; a null valor stays null.
        /// </summary>
        public ClsAppEntregadorSubitemContract(Guid? id, DateTime? dataHoraCriado, DateTime? dataHoraAlterado, string externalId,
                                               string observacoes, string descricao, decimal? valor)
        {
            Id = id;
            DataHoraCriado = dataHoraCriado;
            DataHoraAlterado = dataHoraAlterado;
            ExternalId = externalId;
            Observacoes = observacoes;
            Descricao = descricao;
            Valor = valor;
        }
    }
}
