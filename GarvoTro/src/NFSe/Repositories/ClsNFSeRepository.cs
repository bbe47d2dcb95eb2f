/*
 * Stores NFSe invoices in the nfse table and reads them back with their items, tomador and
 * intermediario. Writing goes through ToParameters and the OnSave and OnUpdade hooks, which hand
 * each item to the item repository under the same database handle. On update, items missing from
 * the invoice's list are deleted before the rest are saved. Reading goes through GetAll, which
 * builds one filtered query joining nfse_item and folds the ordered rows into invoices. GetAll
 * calls FromData once per invoice, and FromData loads the tomador and intermediario by id through
 * their own repositories.
 */
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarvoTro.Intermediario.Repositories;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Repositories;
using GarvoTro.Padroes;
using GarvoTro.Padroes.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GarvoTro.NFSe.Repositories
{
    public class ClsNFSeRepository : ClsBaseRepository<ClsNFSe>, INFSeRepository
    {
        protected override string Table => "nfse";

        /// <summary>
        /// These collaborators are injected through the constructor. The item repository handles
        /// item persistence and row mapping, and the other two resolve the ids stored in id_cliente
        /// and id_intermediario.
        /// </summary>
        private INFSeItemRepository _nfseItemRepository;
        private INFSeTomadorRepository _nfseTomadorRepository;
        private INFSeIntermediarioRepository _nfseIntermediarioRepository;

        public ClsNFSeRepository(INFSeItemRepository nfseItemRepository, INFSeTomadorRepository nfseTomadorRepository, INFSeIntermediarioRepository nfseIntermediarioRepository)
        {
            _nfseItemRepository = nfseItemRepository;
            _nfseTomadorRepository = nfseTomadorRepository;
            _nfseIntermediarioRepository = nfseIntermediarioRepository;
        }

        /// <summary>
        /// Tomador and Intermediario may be null, and then their id parameters are null. Situacao
        /// is stored by its enum name via ToString, while the other enums are cast to int. FromData
        /// and the situacao filter in GetAll both rely on that text form.
        /// </summary>
        public override List<NpgsqlParameter> ToParameters(ClsNFSe nfse)
        {
            return new List<NpgsqlParameter>
            {
                new NpgsqlParameter($"@{ColumnId}", nfse.Id),
                new NpgsqlParameter("@id_cliente", nfse.Tomador?.Id),
                new NpgsqlParameter("@id_intermediario", nfse.Intermediario?.Id),
                new NpgsqlParameter("@id_integracao", nfse.IdIntegracao),
                new NpgsqlParameter("@id_plugnotas", nfse.IdPlugnotas),
                new NpgsqlParameter("@cpf_cnpj_prestador", nfse.CpfCnpjPrestador),
                new NpgsqlParameter("@serie", nfse.Serie),
                new NpgsqlParameter("@numero", nfse.Numero),
                new NpgsqlParameter("@data_emissao", nfse.DataEmissao),
                new NpgsqlParameter("@informacoes_complementares", nfse.InformacoesComplementares),
                new NpgsqlParameter("@protocolo", nfse.Protocolo),
                new NpgsqlParameter("@protocolo_cancelamento", nfse.ProtocoloCancelamento),
                new NpgsqlParameter("@situacao", nfse.Situacao.ToString()),
                new NpgsqlParameter("@json_transmissao", nfse.JsonTransmissao),
                new NpgsqlParameter("@json_consulta_transmissao", nfse.JsonConsultaTransmissao),
                new NpgsqlParameter("@json_consulta_cancelamento", nfse.JsonConsultaCancelamento),
                new NpgsqlParameter("@xml", nfse.Xml),
                new NpgsqlParameter("@pdf", nfse.Pdf),
                new NpgsqlParameter("@id_nfse_substituida", nfse.IdNFSeSubstituida),
                new NpgsqlParameter("@id_plugnotas_substituida", nfse.IdPlugnotasSubstituida),
                new NpgsqlParameter("@regime_apuracao_tributaria", (int)nfse.RegimeApuracaoTributaria),
                new NpgsqlParameter("@versao_esquema", (int)nfse.VersaoEsquema),
                new NpgsqlParameter("@nfse_nacional", nfse.NFSeNacional)
            };
        }

        public override ClsNFSe FromData(object data, IFenvoVexDB b = null, params object[] extras)
        {
            INFSeTomador tomador = null;
            // The tomador lookup runs only when id_cliente holds a value, so an invoice without a
            // client keeps a null Tomador and no query is made.
            if (data.Get<long?>("id_cliente") != null)
            {
                tomador = _nfseTomadorRepository.GetById(data.Get("id_cliente", 0L), b);
            }

            // Intermediario follows the same rule through Let and is loaded only when
            // id_intermediario is non-null. Itens is the first List<ClsNFSeItem> among the extras,
            // or else a new empty list, so GetAll can always append items to it.
            return new ClsNFSe
            {
                Id = data.Get("id_nfse", 0L),
                Tomador = tomador,
                Intermediario = data.Get<long?>("id_intermediario")?.Let(idIntermediario => _nfseIntermediarioRepository.GetById(idIntermediario, b)),
                IdIntegracao = data.Get<string>("id_integracao"),
                IdPlugnotas = data.Get<string>("id_plugnotas"),
                CpfCnpjPrestador = data.Get<string>("cpf_cnpj_prestador"),
                Serie = data.Get<string>("serie"),
                Numero = data.Get<long?>("numero"),
                DataEmissao = data.Get<DateTime>("data_emissao"),
                InformacoesComplementares = data.Get<string>("informacoes_complementares"),
                Protocolo = data.Get<string>("protocolo"),
                ProtocoloCancelamento = data.Get<string>("protocolo_cancelamento"),
                Situacao = ClsEnums.GetValue<EnumNFSeSituacao>(data.Get<string>("situacao")),
                JsonTransmissao = data.Get<string>("json_transmissao"),
                JsonConsultaTransmissao = data.Get<string>("json_consulta_transmissao"),
                JsonConsultaCancelamento = data.Get<string>("json_consulta_cancelamento"),
                Xml = data.Get<string>("xml"),
                Pdf = data.Get<string>("pdf"),
                IdNFSeSubstituida = data.Get<long?>("id_nfse_substituida"),
                IdPlugnotasSubstituida = data.Get<string>("id_plugnotas_substituida"),
                RegimeApuracaoTributaria = data.Get("regime_apuracao_tributaria", EnumNFSeRegimeApuracaoTributaria.Nenhum),
                VersaoEsquema = data.Get("versao_esquema", Config.Entities.EnumNFSeVersaoEsquema.NaoInformada),
                NFSeNacional = data.Get("nfse_nacional", false),
                Itens = extras?.OfType<List<ClsNFSeItem>>().FirstOrDefault() ?? new List<ClsNFSeItem>()
            };
        }

        /// <summary>
        /// On first save, every item in nfse.Itens goes to the item repository with the same handle
        /// b. Each item's NFSe must point at this invoice, because the item's parameters read the
        /// invoice id from there.
        /// </summary>
        protected override void OnSave(ClsNFSe nfse, IFenvoVexDB b = null)
        {
            foreach (var nfseItens in nfse.Itens)
            {
                _nfseItemRepository.SaveOrUpdate(nfseItens, b);
            }
        }

        /// <summary>
        /// The delete runs first, with the ids of the items currently in the list, so only rows for
        /// items dropped from the list are removed. The items still present, and any new ones, are
        /// then saved or updated.
        /// </summary>
        protected override void OnUpdade(ClsNFSe nfse, IFenvoVexDB b = null)
        {
            // Remove os itens removidos
            _nfseItemRepository.DeleteAllByNFSe(nfse.Id, nfse.Itens.Select(i => i.Id).ToList(), b);

            // Salva ou atualiza os itens atualizados
            foreach (var nfseItens in nfse.Itens)
            {
                _nfseItemRepository.SaveOrUpdate(nfseItens, b);
            }
        }

        /// <summary>
        /// Every filter argument is optional, and the filters given are combined with AND. A null
        /// argument, or a blank serie, adds no condition, and with no filters all invoices are
        /// returned. The LEFT JOIN yields one row per item, plus one row with null item columns for
        /// each invoice that has no items.
        /// </summary>
        public List<ClsNFSe> GetAll(long? id = null, ClsPeriodo periodo = null, string serie = null, long? numero = null, EnumNFSeSituacao? situacao = null, long? idTomador = null, long? idNegociacaoItemVendido = null, long? idNFSeSubstituida = null, IFenvoVexDB banco = null)
        {
            var nfses = new List<ClsNFSe>();

            ClsDBUtils.Transaction(b =>
            {
                // The where prefix starts as WHERE and becomes AND after the first condition, so
                // any combination of filters joins correctly. Example: with only serie "1" and
                // numero 10 given, the query gets WHERE serie = @serie AND numero = @numero.
                var where = @"
                    WHERE ";

                var cmd = new NpgsqlCommand($@"
                    SELECT * 
                    FROM nfse
                    LEFT JOIN nfse_item USING (id_nfse)");

                if (id.HasValue)
                {
                    cmd.CommandText += $@"{where}
                        id_nfse = @id_nfse ";

                    cmd.Parameters.AddWithValue("@id_nfse", id);

                    where = @"
                        AND ";
                }

                // BETWEEN includes both DataInicial and DataFinal.
                if (periodo != null)
                {
                    cmd.CommandText += $@"{where}
                        data_emissao BETWEEN @data_inicial AND @data_final ";

                    cmd.Parameters.AddWithValue("@data_inicial", periodo.DataInicial);
                    cmd.Parameters.AddWithValue("@data_final", periodo.DataFinal);

                    where = @"
                        AND ";
                }

                if (serie.NotIsNullOrWhiteSpace())
                {
                    cmd.CommandText += $@"{where}
                        serie = @serie ";

                    cmd.Parameters.AddWithValue("@serie", serie);

                    where = @"
                        AND ";
                }

                if (numero.HasValue)
                {
                    cmd.CommandText += $@"{where}
                        numero = @numero ";

                    cmd.Parameters.AddWithValue("@numero", numero);

                    where = @"
                        AND ";
                }

                // The status is compared by its enum name, which matches how ToParameters stores
                // it.
                if (situacao.HasValue)
                {
                    cmd.CommandText += $@"{where}
                        situacao = @situacao ";

                    cmd.Parameters.AddWithValue("@situacao", situacao.ToString());

                    where = @"
                        AND ";
                }

                if (idTomador.HasValue)
                {
                    cmd.CommandText += $@"{where}
                        id_cliente = @id_cliente ";

                    cmd.Parameters.AddWithValue("@id_cliente", idTomador);

                    where = @"
                        AND ";
                }

                if (idNegociacaoItemVendido.HasValue)
                {
                    // Invoices having any item tied to that negotiation item are selected, and
                    // they keep their full item list.
                    cmd.CommandText += $@"{where}
                        id_nfse IN (SELECT ni.id_nfse FROM nfse_item ni WHERE ni.id_negociacao_item_vendido = @id_negociacao_item_vendido) ";

                    cmd.Parameters.AddWithValue("@id_negociacao_item_vendido", idNegociacaoItemVendido);

                    where = @"
                        AND ";
                }

                if (idNFSeSubstituida.HasValue)
                {
                    cmd.CommandText += $@"{where}
                        id_nfse_substituida = @id_nfse_substituida ";

                    cmd.Parameters.AddWithValue("@id_nfse_substituida", idNFSeSubstituida);

                    where = @"
                        AND ";
                }

                // Ordering by data_emissao and then id_nfse keeps all rows of one invoice next to
                // each other. The folding loop below depends on this, because it compares each row
                // only with the last invoice it added. Items come in id order.
                cmd.CommandText += $@"
                    ORDER BY data_emissao desc, id_nfse desc, id_nfse_item;";

                b.ExecutaLeituraDt(cmd, row =>
                {
                    // A new invoice is built only when the row's id_nfse differs from the last one
                    // added. So FromData, with its tomador and intermediario lookups, runs once
                    // per invoice rather than once per item.
                    if (!nfses.Any() || nfses.Last().Id != row.Get<long>("id_nfse"))
                    {
                        nfses.Add(FromData(row, b));
                    }

                    // For an invoice without items, the joined item columns are null, and no item
                    // is added.
                    if (row.Get<long?>("id_nfse_item") != null)
                    {
                        // The item is mapped from the same joined row and given the current
                        // invoice as an extra, so its NFSe refers back to that invoice.
                        nfses.Last().Itens.Add(_nfseItemRepository.FromData(row, b, nfses.Last()));
                    }
                });
            }, banco);

            return nfses;
        }
    }
}
