/*
 * Models a service fee taxa with a required-or-optional flag and an optional weekly schedule kept
 * in ClsTaxaServicoSemanal entries. Save and Update reuse the base product synchronisation and
 * write the extra columns. They then persist the weekly entries inside the same transaction. Get
 * loads non-delivery taxas, optionally filtered by the current day and time, fills each taxa's
 * weekly entries and links a product to any taxa that lacks one. TaxasSemanaisDisplay turns the
 * enabled days into a short text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Extensions;
using Npgsql;
using JalneRo.Cadastros.Produto;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico
{
    public class ClsTaxaServico : ClsTaxa<ClsTaxaServico>, IClsTaxa
    {
        #region Propriedades privadas
        private bool _obrigatorioOuOpcional = true;
        private bool _habilitarConfiguracaoTaxaSemanal = false;
        #endregion

        #region Propriedades públicas
        /// <summary>
        /// Update matches these entries by DiaDaSemana and uses the first entry found for a day.
        /// </summary>
        public List<ClsTaxaServicoSemanal> TaxasServicosSemanais { get; set; } = new List<ClsTaxaServicoSemanal>();
        public bool ObrigatorioOuOpcional { get => _obrigatorioOuOpcional; set => _obrigatorioOuOpcional = value; }
		public bool HabilitarConfiguracaoTaxaSemanal { get => _habilitarConfiguracaoTaxaSemanal; set => _habilitarConfiguracaoTaxaSemanal = value; }
		/// <summary>
		/// Recomputed from the weekly entries on every read.
		/// </summary>
		public string TaxasSemanaisDisplay { get => DescricaoTaxaSemanalDisplay(); }
        public long IdTaxa { get => _id; }
        /// <summary>
        /// Two decimal places, so 12.5 gives "12.50"; the decimal separator follows the current
        /// culture.
        /// </summary>
        public string DisplayValue { get => Valor.ToString("0.00"); }
        #endregion

        public ClsTaxaServico()
        {
        }
        /// <summary>
        /// Loading constructor; it writes _percentualOuValor directly, so no pagamento_taxa query
        /// runs as it would through the PercentualOuValor setter.
        /// </summary>
        public ClsTaxaServico(long id, string nome, decimal valor, bool inativo, bool obrigatorioOuOpcional, bool percentualOuValor, ClsProduto produto, bool habilitarConfiguracaoTaxaSemanal, List<ClsTaxaServicoSemanal> taxasServicosSemanais, bool isDelivery, bool gorjeta)
        {
            _id = id;
            Nome = nome;
            Valor = valor;
            Inativo = inativo;
            ObrigatorioOuOpcional = obrigatorioOuOpcional;
            _percentualOuValor = percentualOuValor;
            Produto = produto;
            HabilitarConfiguracaoTaxaSemanal = habilitarConfiguracaoTaxaSemanal;
            TaxasServicosSemanais = taxasServicosSemanais;
            IsDelivery = isDelivery;
            Gorjeta = gorjeta;
		}

        /// <summary>
        /// Unlike the base Save, the insert carries obrigatorio_ou_opcional and
        /// habilitar_configuracao_taxa_semanal and leaves the delivery column out.
        /// </summary>
        public override void Save()
        {
            Validar();

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                SincronizaProdutoVinculado(null);
                var lCommand = new NpgsqlCommand(@"
		            INSERT INTO config_taxa_servico (nome, valor, inativo, obrigatorio_ou_opcional, percentual_ou_valor, id_produto, habilitar_configuracao_taxa_semanal, gorjeta)
                        VALUES(@nome, @valor, @inativo, @obrigatorio_ou_opcional, @percentual_ou_valor, @id_produto, @habilitar_configuracao_taxa_semanal, @gorjeta)
                    RETURNING id_config_taxa_servico;
                ");
                lCommand.Parameters.AddWithValue("@nome", Nome);
                lCommand.Parameters.AddWithValue("@valor", Valor);
                lCommand.Parameters.AddWithValue("@inativo", Inativo);
                lCommand.Parameters.AddWithValue("@obrigatorio_ou_opcional", ObrigatorioOuOpcional);
                lCommand.Parameters.AddWithValue("@percentual_ou_valor", PercentualOuValor);
                lCommand.Parameters.AddWithNullableValue("@id_produto", Produto?.GetId());
                lCommand.Parameters.AddWithValue("@habilitar_configuracao_taxa_semanal", HabilitarConfiguracaoTaxaSemanal);
                lCommand.Parameters.AddWithValue("@gorjeta", Gorjeta);

                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lCommand);

                // Each weekly entry is given a copy that carries the new id, with IsDelivery
                // false, before it is saved. Weekly entries are saved only when the weekly switch
                // is on.
                var taxaServico = new ClsTaxaServico(_id, Nome, Valor, Inativo, ObrigatorioOuOpcional, PercentualOuValor, Produto, HabilitarConfiguracaoTaxaSemanal, TaxasServicosSemanais, false, Gorjeta);
                if(HabilitarConfiguracaoTaxaSemanal)
                {
                    foreach (var taxaSemanal in TaxasServicosSemanais)
                    {
                        taxaSemanal.TaxaServico = taxaServico;
                        if (taxaSemanal.TaxaServico?.IdTaxa != null) taxaSemanal.Save();
                    }
                }
            });
        }

        /// <summary>
        /// Writes pTaxaServico over the row with this object's id. SincronizaProdutoVinculado gets
        /// this object as the old state, so a change of the gorjeta flag is seen and can swap the
        /// product's ICMS situation.
        /// </summary>
        public override void Update(ClsTaxaServico pTaxaServico)
        {
            pTaxaServico.Validar();

            if(!pTaxaServico.PercentualOuValor && pTaxaServico.Produto == null) throw new Exception("Taxa por valor deve ter produto vinculado.");

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                pTaxaServico.SincronizaProdutoVinculado(this);

                var lCommand = new NpgsqlCommand(@"
                    UPDATE
                        config_taxa_servico
                    SET
                        nome = @nome,
                        valor = @valor,
                        inativo = @inativo,
                        obrigatorio_ou_opcional = @obrigatorio_ou_opcional,
                        percentual_ou_valor = @percentual_ou_valor,
                        id_produto = @id_produto,
                        habilitar_configuracao_taxa_semanal = @habilitar_configuracao_taxa_semanal,
                        gorjeta = @gorjeta
                    WHERE
                        id_config_taxa_servico = @id_config_taxa_servico
                    RETURNING id_config_taxa_servico;
                ");
                lCommand.Parameters.AddWithValue("@id_config_taxa_servico", GetId());
                lCommand.Parameters.AddWithValue("@nome", pTaxaServico.Nome);
                lCommand.Parameters.AddWithValue("@valor", pTaxaServico.Valor);
                lCommand.Parameters.AddWithValue("@inativo", pTaxaServico.Inativo);
                lCommand.Parameters.AddWithValue("@obrigatorio_ou_opcional", pTaxaServico.ObrigatorioOuOpcional);
                lCommand.Parameters.AddWithValue("@percentual_ou_valor", pTaxaServico.PercentualOuValor);
                lCommand.Parameters.AddWithNullableValue("@id_produto", pTaxaServico.Produto?.GetId());
                lCommand.Parameters.AddWithValue("@habilitar_configuracao_taxa_semanal", pTaxaServico.HabilitarConfiguracaoTaxaSemanal);
                lCommand.Parameters.AddWithValue("@gorjeta", pTaxaServico.Gorjeta);

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);

                // Weekly entries merge by day. A day already in this object's list is updated from
                // the new entry, and a new day is added to this list and saved. Days missing from
                // pTaxaServico stay as they are.
                pTaxaServico.TaxasServicosSemanais.ForEach(it =>
                {
                    if (TaxasServicosSemanais.Exists(taxa => taxa.DiaDaSemana == it.DiaDaSemana))
                    {
                        TaxasServicosSemanais.Find(taxa => taxa.DiaDaSemana == it.DiaDaSemana).Update(it);
                    }
                    else
                    {
                        TaxasServicosSemanais.Add(it);
                        it.Save();
                    }
                });
            });
        }

        /// <summary>
        /// Each weekly entry is cloned one by one, while the Produto reference is shared with the
        /// copy.
        /// </summary>
        public ClsTaxaServico Clone()
        {
            return new ClsTaxaServico(GetId(), Nome, Valor, Inativo, ObrigatorioOuOpcional, PercentualOuValor, Produto, HabilitarConfiguracaoTaxaSemanal, TaxasServicosSemanais.Select(it => it.Clone()).ToList(), IsDelivery, Gorjeta);
        }

        private string DescricaoTaxaSemanalDisplay()
        {
            var taxasSemanal = TaxasServicosSemanais.FindAll(it => it.Habilitado).ToList();
            if (!HabilitarConfiguracaoTaxaSemanal || (HabilitarConfiguracaoTaxaSemanal && taxasSemanal.Count == 7))
                return "Todos os dias";
            else if (taxasSemanal.Count == 1)
                return $"Somente {System.Globalization.DateTimeFormatInfo.CurrentInfo.GetDayName(taxasSemanal.First().DiaDaSemana)}";
            else
            {
                var weekDayMin = taxasSemanal.Select(it => (int)it.DiaDaSemana).Min();
                var weekDayMax = taxasSemanal.Select(it => (int)it.DiaDaSemana).Max();
                if (taxasSemanal.Count == 2 && weekDayMin == 0 && weekDayMax == 6) return "Somente final de semana";
                else
                {
                    // Tests whether the enabled days form an unbroken run. idealSumDay adds every
                    // day number from min to max, currentSumDay adds only the enabled ones, and
                    // any gap lowers currentSumDay. Monday to Wednesday (1, 2, 3) gives 6 and 6,
                    // so the text is "De" the first "a" the last; Monday and Wednesday give 6 and
                    // 4.
                    var idealSumDay = 0;
                    var currentSumDay = 0;
                    for (var i = weekDayMin; i <= weekDayMax; i++)
                    {
                        idealSumDay += i;
                        if (taxasSemanal.Select(it => (int)it.DiaDaSemana).Contains(i))
                            currentSumDay += i;
                    }

                    if (currentSumDay == idealSumDay)
                        return $"De {System.Globalization.DateTimeFormatInfo.CurrentInfo.GetDayName(taxasSemanal.Find(it => (int)it.DiaDaSemana == weekDayMin).DiaDaSemana)} a {System.Globalization.DateTimeFormatInfo.CurrentInfo.GetDayName(taxasSemanal.Find(it => (int)it.DiaDaSemana == weekDayMax).DiaDaSemana)}";

                    // Otherwise the day names are joined with ", " and only the first one is
                    // title-cased.
                    return string.Join(", ", taxasSemanal.Select(it => System.Globalization.DateTimeFormatInfo.CurrentInfo.GetDayName(it.DiaDaSemana)).ToList().Let(taxas =>
                    {
                        taxas[0] = taxas.First().Replace(taxas.First(), System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(taxas.First()));
                        return taxas;
                    }));
                }
            }
        }

        /// <summary>
        /// Explicit interface entry that forwards to the protected base method.
        /// </summary>
        void IClsTaxa.SincronizaProdutoVinculado(IClsTaxa pTaxaServicoOld)
        {
            SincronizaProdutoVinculado(pTaxaServicoOld);
        }

        #region Métodos getters estáticos
        /// <summary>
        /// Loads taxas whose delivery flag is false, ordered by name. pVerInativos false drops
        /// inactive rows. ignorarConfiguracaoSemanal false also drops taxas with the weekly switch
        /// on, unless today's weekly row is enabled and the current time lies in its window.
        /// </summary>
        public static List<ClsTaxaServico> Get(bool pVerInativos, NpgsqlConnection pConnection = null, bool ignorarConfiguracaoSemanal = false)
		{
			var taxasServico = new List<ClsTaxaServico>();
            var whereParameters = new List<string>();

            if(!pVerInativos) whereParameters.Add("inativo IS FALSE");

            // EXTRACT(DOW) counts Sunday as 0. The 59 seconds keep a window whose hora_final is
            // 22:00 open until 22:00:59. With no matching row the subquery yields NULL and the
            // taxa is excluded.
            if (!ignorarConfiguracaoSemanal)
                whereParameters.Add(@"
                    (
		                (
                            habilitar_configuracao_taxa_semanal AND
		                    (
			                    SELECT
				                    habilitado
			                    FROM
				                    config_taxa_servico_semanal
			                    WHERE
				                    config_taxa_servico_semanal.id_config_taxa_servico = config_taxa_servico.id_config_taxa_servico AND
				                    config_taxa_servico_semanal.habilitado AND
	                                config_taxa_servico_semanal.dia_da_semana = EXTRACT(DOW FROM CURRENT_DATE) AND
	                                LOCALTIME(0) BETWEEN config_taxa_servico_semanal.hora_inicial AND (config_taxa_servico_semanal.hora_final + interval '59 seconds')
		                    )
                        )
                        OR
                            NOT habilitar_configuracao_taxa_semanal
	                )
                ");

            // AND is added only when extra conditions exist, so the lone delivery filter stays
            // valid SQL.
            var lCommand = new NpgsqlCommand(@"
                SELECT
                    id_config_taxa_servico,
                    nome,
                    valor,
                    inativo,
                    obrigatorio_ou_opcional,
                    percentual_ou_valor,
                    id_produto,
                    habilitar_configuracao_taxa_semanal,
                    delivery,
                    gorjeta
                FROM
                    config_taxa_servico
                WHERE 
                    delivery IS FALSE 
                " + (whereParameters.Any() ? "AND" : "") + @"
                    " + string.Join(" AND ", whereParameters) + @"
                ORDER BY
                    nome;
            ", pConnection);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, dr =>
            {
                // Each row's product is loaded by id as the row is read; weekly entries start
                // empty and are filled once reading ends.
                taxasServico.Add(new ClsTaxaServico(
                    dr.Get("id_config_taxa_servico", 0L),
                    dr.Get<string>("nome"),
                    dr.Get("valor", decimal.Zero),
                    dr.Get("inativo", false),
                    dr.Get("obrigatorio_ou_opcional", false),
                    dr.Get("percentual_ou_valor", false),
                    dr.IsNull("id_produto") ? null : ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto"))),
                    dr.Get("habilitar_configuracao_taxa_semanal", false),
                    new List<ClsTaxaServicoSemanal>(),
                    dr.Get("delivery", false),
                    dr.Get("gorjeta", false)));
            });

            // Weekly entries are loaded for each returned taxa over the same connection.
            taxasServico.ForEach(it => it.TaxasServicosSemanais = ClsTaxaServicoSemanal.Get(it, pConnection));

            // A taxa without a product is updated with itself as the new state. This runs
            // SincronizaProdutoVinculado, which creates the product, stores it on that same object
            // and writes its id to the row.
            taxasServico.FindAll(taxa => taxa.Produto == null).ForEach(taxa => taxa.Update(taxa));
            return taxasServico;
        }
        #endregion
    }
}
