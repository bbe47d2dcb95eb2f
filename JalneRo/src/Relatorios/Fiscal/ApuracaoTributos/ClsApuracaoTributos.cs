/*
 * Runs one tax assessment over a date period. It loads the regular fiscal documents for that
 * period and hands itself to an ICMS calculation. It then exposes the results as entry and exit
 * item lists, per-CFOP totals and the ICMS balances. ApurarTributos is the entry point: it fills
 * _documentosFiscais and then replaces _apuracaoIcms with a freshly computed ICMS result. Save
 * writes the header row and then the ICMS part inside one PostgreSQL transaction. The static Get
 * and GetLast rebuild instances from the header, user and ICMS tables without loading documents,
 * so their item and CFOP lists stay empty until BuscarDocumentosFiscais is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.ApuracaoTributos.ICMS;
using JalneRo.Relatorios.Fiscal.DocumentoFiscal;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.ThreadManagement.AndamentoThread;
using Npgsql;
using NpgsqlTypes;
using GarriLor.NotaFiscal;
using System.Data.Common;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos
{
    /// <summary>
    /// Implements IFrmModeloBuscaItem through GetId and an explicit Clone that forwards to the
    /// typed Clone below.
    /// </summary>
    public class ClsApuracaoTributos : IFrmModeloBuscaItem
    {
        /// <summary>
        /// Database key. A value of 0 means the record is not yet saved; Save checks this before
        /// inserting and restores it when the insert is rolled back.
        /// </summary>
        private long _id;
        private ClsPeriodo _periodo;
        /// <summary>
        /// True selects issue date as the period's reference date and false selects entry/exit
        /// date. The flag goes to the document query and is stored with the record.
        /// </summary>
        private bool _periodoEmissaoOuSaida;
        private DateTime _dataHora;
        private ClsUsuario _usuario;
        /// <summary>
        /// Null on instances built by Get and filled only by BuscarDocumentosFiscais. The item and
        /// CFOP properties treat null as no documents.
        /// </summary>
        private List<ClsDocumentoFiscal> _documentosFiscais;
        /// <summary>
        /// Null until ApurarTributos runs or Get loads the stored values. While it is unset, the
        /// Valor* properties fall back to 0 and ListaValoresApuracaoIcms to null.
        /// </summary>
        private ClsApuracaoIcms _apuracaoIcms;

        public ClsPeriodo Periodo
        {
            get
            {
                return _periodo;
            }
            set
            {
                _periodo = value;
            }
        }

        /// <summary>
        /// DataInicial and DataFinal read straight from _periodo, so they need a period to be set.
        /// </summary>
        public DateTime DataInicial
        {
            get
            {
                return _periodo.DataInicial;
            }
        }

        public DateTime DataFinal
        {
            get
            {
                return _periodo.DataFinal;
            }
        }

        public string PeriodoDisplay
        {
            get
            {
                // Shows both ends as two-digit day/month/year joined by "à"; the time part of the
                // period is not shown.
                return String.Format("{0} à {1}", DataInicial.ToString("dd/MM/yy"), DataFinal.ToString("dd/MM/yy"));
            }
        }

        public bool PeriodoEmissaoOuSaida
        {
            get
            {
                return _periodoEmissaoOuSaida;
            }
            set
            {
                _periodoEmissaoOuSaida = value;
            }
        }

        public string TipoDataEscrituracaoDisplay
        {
            get
            {
                // Maps the flag to the enum: true gives Emissao and false gives EntradaSaida. The
                // shown text comes from ClsEnums.ObterDescricao.
                EnumTipoDataEscrituracao vTipo = EnumTipoDataEscrituracao.Emissao;
                if (!_periodoEmissaoOuSaida)
                    vTipo = EnumTipoDataEscrituracao.EntradaSaida;

                return ClsEnums.ObterDescricao(vTipo);
            }
        }

        public DateTime DataHora
        {
            get
            {
                return _dataHora;
            }
        }

        public string DataHoraDisplay
        {
            get
            {
                return DataHora.ToString("dd/MM/yy HH:mm");
            }
        }

        public string NomeUsuario
        {
            get
            {
                // Needs a non-null _usuario; Get always supplies one built from the joined user
                // columns.
                return _usuario.Nome;
            }
        }

        public List<ClsDocumentoFiscal> DocumentosFiscais
        {
            get
            {
                return _documentosFiscais;
            }
        }

        public List<ClsDocumentoFiscalItem> ItensEntrada
        {
            get
            {
                // Builds a new list on each access by concatenating the items of every document
                // whose operation is Entrada, in document order. With no documents loaded the list
                // is empty.
                List<ClsDocumentoFiscalItem> vRet = new List<ClsDocumentoFiscalItem>();
                if (_documentosFiscais != null)
                {
                    foreach (ClsDocumentoFiscal vDoc in _documentosFiscais)
                    {
                        if (vDoc.TipoOperacao == EnumTipoOperacaoNF.Entrada)
                            vRet.AddRange(vDoc.Itens);
                    }
                }

                return vRet;
            }
        }

        public List<ClsDocumentoFiscalItem> ItensSaida
        {
            get
            {
                // Same as ItensEntrada but keeps only documents whose operation is Saida.
                List<ClsDocumentoFiscalItem> vRet = new List<ClsDocumentoFiscalItem>();
                if (_documentosFiscais != null)
                {
                    foreach (ClsDocumentoFiscal vDoc in _documentosFiscais)
                    {
                        if (vDoc.TipoOperacao == EnumTipoOperacaoNF.Saida)
                            vRet.AddRange(vDoc.Itens);
                    }
                }

                return vRet;
            }
        }

        public List<ClsApuracaoTributosTotaisPorCfop> EntradasPorCfop
        {
            get
            {
                // When documents were never loaded, this returns an empty list, without even the
                // closing total row.
                List<ClsApuracaoTributosTotaisPorCfop> vRet = new List<ClsApuracaoTributosTotaisPorCfop>();
                if (_documentosFiscais != null)
                {
                    // Groups by CFOP and description together, so one CFOP seen with two different
                    // descriptions gives two rows; groups are ordered by CFOP only. Example: entry
                    // items with CFOP 1102 valued 100 and 50 and one with 1403 valued 30 give rows
                    // 1102 = 150 and 1403 = 30, then a total of 180.
                    foreach (var vTotalCFOP in ItensEntrada.GroupBy(it => new { it.CFOP, it.DescricaoCFOP }).OrderBy(it => it.Key.CFOP))
                    {
                        vRet.Add(
                            new ClsApuracaoTributosTotaisPorCfop(
                                vTotalCFOP.Key.CFOP,
                                vTotalCFOP.Key.DescricaoCFOP,
                                vTotalCFOP.Sum(it => it.Qtd),
                                vTotalCFOP.Sum(it => it.ValorDesconto),
                                vTotalCFOP.Sum(it => it.ValorFrete),
                                vTotalCFOP.Sum(it => it.ValorSeguro),
                                vTotalCFOP.Sum(it => it.ValorOutrasDespesas),
                                vTotalCFOP.Sum(it => it.ValorTotalOperacao),
                                vTotalCFOP.Sum(it => it.ValorBcIcms),
                                vTotalCFOP.Sum(it => it.ValorIcms),
                                vTotalCFOP.Sum(it => it.ValorReducaoBcIcms),
                                vTotalCFOP.Sum(it => it.ValorContabilIcms),
                                vTotalCFOP.Sum(it => it.ValorOperacaoIcmsIsentasOuNaoTributadas),
                                vTotalCFOP.Sum(it => it.ValorOperacaoIcmsOutras)));
                    }
                    // Appends a closing row with a null CFOP that sums every entry item, so
                    // whenever documents are loaded the last element is the grand total. If none
                    // of the documents are entries, this row is all zeros.
                    vRet.Add(
                        new ClsApuracaoTributosTotaisPorCfop(
                            null,
                            "Total de Entradas",
                            ItensEntrada.Sum(it => it.Qtd),
                            ItensEntrada.Sum(it => it.ValorDesconto),
                            ItensEntrada.Sum(it => it.ValorFrete),
                            ItensEntrada.Sum(it => it.ValorSeguro),
                            ItensEntrada.Sum(it => it.ValorOutrasDespesas),
                            ItensEntrada.Sum(it => it.ValorTotalOperacao),
                            ItensEntrada.Sum(it => it.ValorBcIcms),
                            ItensEntrada.Sum(it => it.ValorIcms),
                            ItensEntrada.Sum(it => it.ValorReducaoBcIcms),
                            ItensEntrada.Sum(it => it.ValorContabilIcms),
                            ItensEntrada.Sum(it => it.ValorOperacaoIcmsIsentasOuNaoTributadas),
                            ItensEntrada.Sum(it => it.ValorOperacaoIcmsOutras)));
                }
                return vRet;
            }
        }

        public List<ClsApuracaoTributosTotaisPorCfop> SaidasPorCfop
        {
            get
            {
                List<ClsApuracaoTributosTotaisPorCfop> vRet = new List<ClsApuracaoTributosTotaisPorCfop>();
                if (_documentosFiscais != null)
                {
                    // Mirrors EntradasPorCfop for exit items, grouping by CFOP with its
                    // description and ordering by CFOP.
                    foreach (var vTotalCFOP in ItensSaida.GroupBy(it => new { it.CFOP, it.DescricaoCFOP }).OrderBy(it => it.Key.CFOP))
                    {
                        vRet.Add(
                            new ClsApuracaoTributosTotaisPorCfop(
                                vTotalCFOP.Key.CFOP,
                                vTotalCFOP.Key.DescricaoCFOP,
                                vTotalCFOP.Sum(it => it.Qtd),
                                vTotalCFOP.Sum(it => it.ValorDesconto),
                                vTotalCFOP.Sum(it => it.ValorFrete),
                                vTotalCFOP.Sum(it => it.ValorSeguro),
                                vTotalCFOP.Sum(it => it.ValorOutrasDespesas),
                                vTotalCFOP.Sum(it => it.ValorTotalOperacao),
                                vTotalCFOP.Sum(it => it.ValorBcIcms),
                                vTotalCFOP.Sum(it => it.ValorIcms),
                                vTotalCFOP.Sum(it => it.ValorReducaoBcIcms),
                                vTotalCFOP.Sum(it => it.ValorContabilIcms),
                                vTotalCFOP.Sum(it => it.ValorOperacaoIcmsIsentasOuNaoTributadas),
                                vTotalCFOP.Sum(it => it.ValorOperacaoIcmsOutras)));
                    }
                    // Grand total of all exit items with a null CFOP, appended last. It equals the
                    // sum of the rows above, because each item falls into exactly one group.
                    vRet.Add(
                        new ClsApuracaoTributosTotaisPorCfop(
                            null,
                            "Total de Saídas",
                            ItensSaida.Sum(it => it.Qtd),
                            ItensSaida.Sum(it => it.ValorDesconto),
                            ItensSaida.Sum(it => it.ValorFrete),
                            ItensSaida.Sum(it => it.ValorSeguro),
                            ItensSaida.Sum(it => it.ValorOutrasDespesas),
                            ItensSaida.Sum(it => it.ValorTotalOperacao),
                            ItensSaida.Sum(it => it.ValorBcIcms),
                            ItensSaida.Sum(it => it.ValorIcms),
                            ItensSaida.Sum(it => it.ValorReducaoBcIcms),
                            ItensSaida.Sum(it => it.ValorContabilIcms),
                            ItensSaida.Sum(it => it.ValorOperacaoIcmsIsentasOuNaoTributadas),
                            ItensSaida.Sum(it => it.ValorOperacaoIcmsOutras)));
                }
                return vRet;
            }
        }

        public ClsApuracaoIcms ApuracaoIcms
        {
            get
            {
                return _apuracaoIcms;
            }
        }

        public List<ClsApuracaoTributosDescricaoValor> ListaValoresApuracaoIcms
        {
            get
            {
                // Returns null rather than an empty list when no ICMS calculation is present,
                // unlike the decimal totals below, which return 0.
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ListaValoresApuracaoIcms;
                return null;
            }
        }

        public decimal ValorTotalDebitos
        {
            get
            {
                // This and the following totals only forward to the ICMS calculation and read 0
                // while it is unset, so a fresh instance shows zero balances instead of failing.
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalDebitos;
                return 0;
            }
        }

        public decimal ValorTotalAjustesDebitosDocFiscal
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalAjustesDebitosDocFiscal;
                return 0;
            }
        }

        public decimal ValorTotalAjustesDebitos
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalAjustesDebitos;
                return 0;
            }
        }

        public decimal ValorTotalAjustesEstornosCreditos
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalAjustesEstornosCreditos;
                return 0;
            }
        }

        public decimal ValorTotalCreditos
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalCreditos;
                return 0;
            }
        }

        public decimal ValorTotalAjustesCreditosDocFiscal
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalAjustesCreditosDocFiscal;
                return 0;
            }
        }

        public decimal ValorTotalAjustesCreditos
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalAjustesCreditos;
                return 0;
            }
        }

        public decimal ValorTotalAjustesEstornosDebitos
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalAjustesEstornosDebitos;
                return 0;
            }
        }

        public decimal ValorTotalSaldoCredorAnterior
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalSaldoCredorAnterior;
                return 0;
            }
        }

        public decimal ValorSaldoDevedor
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorSaldoDevedor;
                return 0;
            }
        }

        public decimal ValorTotalDeducoes
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalDeducoes;
                return 0;
            }
        }

        public decimal ValorTotalIcmsRecolher
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalIcmsRecolher;
                return 0;
            }
        }

        public decimal ValorTotalSaldoCredorTransportar
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorTotalSaldoCredorTransportar;
                return 0;
            }
        }

        public decimal ValorEsp
        {
            get
            {
                if (_apuracaoIcms != null)
                    return _apuracaoIcms.ValorEsp;
                return 0;
            }
        }

        /// <summary>
        /// Takes all state as given. Get passes null documents and null ICMS and sets the ICMS part
        /// afterwards, because the ICMS object is built with this instance as its owner.
        /// </summary>
        public ClsApuracaoTributos(long pId, ClsPeriodo pPeriodo, bool pPeriodoEmissaoOuSaida, DateTime pDataHora, ClsUsuario pUsuario, List<ClsDocumentoFiscal> pDocumentosFiscais, ClsApuracaoIcms pApuracaoIcms)
        {
            _id = pId;
            _periodo = pPeriodo;
            _periodoEmissaoOuSaida = pPeriodoEmissaoOuSaida;
            _dataHora = pDataHora;
            _usuario = pUsuario;
            _documentosFiscais = pDocumentosFiscais;
            _apuracaoIcms = pApuracaoIcms;
        }

        public ClsApuracaoTributos Clone()
        {
            // Copies the period into a new ClsPeriodo but passes the same user object and the same
            // document list reference. ICMS is passed as null first because its clone is built
            // against the new instance.
            ClsApuracaoTributos vObjAux = new ClsApuracaoTributos(_id, new ClsPeriodo(_periodo.DataInicial, _periodo.DataFinal), _periodoEmissaoOuSaida, _dataHora, _usuario, _documentosFiscais, null);
            // Requires an ICMS calculation; with _apuracaoIcms null this call throws a
            // NullReferenceException.
            vObjAux._apuracaoIcms = _apuracaoIcms.Clone(vObjAux);

            return vObjAux;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Explicit interface member, so callers holding the interface get the same copy as the
        /// typed Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Realiza toda a apuração dos tributos.
        /// </summary>
        /// <param name="pStatusChanged">Notificação do andamento da apuração</param>
        /// <param name="pValorTotalSaldoCredorAnterior">Saldo credor do período anterior</param>
        public void ApurarTributos(EventMetodoThreadStatusChanged pStatusChanged, decimal pValorTotalSaldoCredorAnterior)
        {
            // Documents are fetched first, replacing any earlier list, before the ICMS calculation
            // is created with this instance as its owner.
            BuscarDocumentosFiscais(pStatusChanged);

            // Apuração do ICMS
            pStatusChanged("Apurando valores de ICMS");
            // A new calculation replaces any previous one, so repeated calls start again from the
            // given prior credit balance rather than adding to earlier results.
            _apuracaoIcms = new ClsApuracaoIcms(this, pValorTotalSaldoCredorAnterior);
            _apuracaoIcms.ApurarICMS();
        }

        public void BuscarDocumentosFiscais(EventMetodoThreadStatusChanged pStatusChanged)
        {
            // Widens the period to whole days, from 00:00:00 of the first day to 23:59:59 of the
            // last. A period whose end carries, say, 10:00 still includes documents from later
            // that day. Only regular documents of any type are requested, and progress is reported
            // through pStatusChanged.
            this._documentosFiscais = ClsDocumentoFiscal.Get(new ClsPeriodo(new DateTime(_periodo.DataInicial.Year, _periodo.DataInicial.Month, _periodo.DataInicial.Day, 0, 0, 0), new DateTime(_periodo.DataFinal.Year, _periodo.DataFinal.Month, _periodo.DataFinal.Day, 23, 59, 59)), _periodoEmissaoOuSaida, true, EnumTipoDocumento.QualquerTipo, EnumSituacaoDocumentoFiscal.DocumentoRegular, pStatusChanged, true);
        }

        public void Save()
        {
            // These checks run before anything touches the database. A user and an ICMS
            // calculation are required, and a non-zero id means the record was already inserted.
            if (this._usuario == null)
                throw new Exception("Usuário não informado.");
            if (this._apuracaoIcms == null)
                throw new Exception("Apuração de ICMS não carregada.");
            if (this._id != 0)
                throw new Exception("Apuração de tributos já está salva.");

            NpgsqlCommand cmd = new NpgsqlCommand(
                  @"INSERT INTO apuracao_tributos(
                        data_inicial, 
                        data_final, 
                        periodo_emissao_ou_saida, 
                        data_hora, 
                        id_usuario)
                    VALUES (
                        @data_inicial, 
                        @data_final, 
                        @periodo_emissao_ou_saida, 
                        @data_hora, 
                        @id_usuario)
                    RETURNING id_apuracao_tributos;");
            // Both ends are sent as Date parameters, so any time part of the period is not stored;
            // Get later rebuilds the period from these day values.
            cmd.Parameters.Add("@data_inicial", NpgsqlDbType.Date).Value = _periodo.DataInicial;
            cmd.Parameters.Add("@data_final", NpgsqlDbType.Date).Value = _periodo.DataFinal;
            cmd.Parameters.Add("@periodo_emissao_ou_saida", NpgsqlDbType.Boolean).Value = _periodoEmissaoOuSaida;
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = _dataHora;
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = _usuario.GetId();

            // The header insert and the ICMS save share one transaction on the instance returned
            // by GetInstancia, so either both are committed or both are rolled back.
            ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                // RETURNING gives the new key as the scalar result. It is stored before the ICMS
                // part is saved, so that part is written while its owner already holds the id.
                this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

                _apuracaoIcms.Save();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                // Resets the id so the object counts as unsaved again and Save can be retried
                // after the rollback; the original exception is then rethrown.
                this._id = 0;
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        public void Delete()
        {
            // Deletes only the header row matching _id and leaves _id unchanged in memory. It runs
            // outside any transaction opened by this class.
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM apuracao_tributos WHERE id_apuracao_tributos = @id_apuracao_tributos;");
            cmd.Parameters.Add("@id_apuracao_tributos", NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        public static ClsApuracaoTributos GetLast()
        {
            // Picks the ids of the records with the latest start date. An empty table makes MAX
            // null, so no row matches and the method returns null.
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"SELECT id_apuracao_tributos 
                    FROM apuracao_tributos 
                    WHERE data_inicial = (SELECT MAX(data_inicial) FROM apuracao_tributos);");

            var dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            if (dr.HasRows)
            {
                // If several records share the latest start date, only the first row read is used,
                // and SQL gives no order among them.
                dr.Read();
                var id = dr.GetInt64(0);
                // The reader is closed before calling Get, which opens its own reader.
                dr.Close();
                // Reloads the full record through the id filter. FirstOrDefault gives null if the
                // inner joins drop it, for example when it has no ICMS row.
                return Get(null, null, id).FirstOrDefault();
            }
            dr.Close();
            return null;
        }

        public static List<ClsApuracaoTributos> Get(ClsPeriodo pPeriodoAno, ClsPeriodo pPeriodoMes)
        {
            // Public entry point. Passing null for either period skips that filter, and null for
            // both returns every stored assessment that has a user and an ICMS row.
            return Get(pPeriodoAno, pPeriodoMes, null);
        }

        private static List<ClsApuracaoTributos> Get(ClsPeriodo pPeriodoAno, ClsPeriodo pPeriodoMes, long? pId)
        {
            var vRetorno = new List<ClsApuracaoTributos>();

            // Inner joins keep only records that have a user and an ICMS row. Each joined row
            // carries one ICMS row, so a record with several would appear on several rows.
            NpgsqlCommand cmd = new NpgsqlCommand(
                @"SELECT 
	                    apuracao_tributos.id_apuracao_tributos, 
	                    apuracao_tributos.data_inicial, 
	                    apuracao_tributos.data_final, 
	                    apuracao_tributos.periodo_emissao_ou_saida, 
	                    apuracao_tributos.data_hora, 
	                    -- Usuário
	                    usuario.id_usuario, 
	                    usuario.login_usuario, 
	                    usuario.senha, 
	                    usuario.perfil, 
	                    usuario.inativo, 
                        usuario.login_habilitado,
	                    usuario.nome, 
	                    usuario.comissao, 
	                    -- Apuração de ICMS
	                    apuracao_tributos_icms.id_apuracao_tributos_icms, 
	                    apuracao_tributos_icms.valor_total_debitos, 
	                    apuracao_tributos_icms.valor_total_ajustes_debitos_doc_fiscal, 
	                    apuracao_tributos_icms.valor_total_ajustes_debitos, 
	                    apuracao_tributos_icms.valor_total_ajustes_estornos_creditos, 
	                    apuracao_tributos_icms.valor_total_creditos, 
	                    apuracao_tributos_icms.valor_total_ajustes_creditos_doc_fiscal, 
	                    apuracao_tributos_icms.valor_total_ajustes_creditos, 
	                    apuracao_tributos_icms.valor_total_ajustes_estornos_debitos, 
	                    apuracao_tributos_icms.valor_total_saldo_credor_anterior, 
	                    apuracao_tributos_icms.valor_saldo_devedor, 
	                    apuracao_tributos_icms.valor_total_deducoes, 
	                    apuracao_tributos_icms.valor_total_icms_recolher, 
	                    apuracao_tributos_icms.valor_total_saldo_credor_transportar, 
	                    apuracao_tributos_icms.valor_esp
                    FROM apuracao_tributos
                    INNER JOIN apuracao_tributos_icms USING(id_apuracao_tributos)
                    INNER JOIN usuario USING(id_usuario) ");

            // The first active filter gets WHERE and each later one gets AND, so any combination
            // of the three filters builds valid SQL.
            String vTipoWhere = " WHERE ";

            if (pPeriodoAno != null)
            {
                cmd.CommandText += vTipoWhere;
                vTipoWhere = " AND ";

                // A record matches when either its start year or its end year lies in the range,
                // so a period crossing a year boundary is found from either year.
                cmd.CommandText += @"(date_part('year', apuracao_tributos.data_inicial) BETWEEN @anoInicial AND @anoFinal 
                        OR date_part('year', apuracao_tributos.data_final) BETWEEN @anoInicial AND @anoFinal)";

                cmd.Parameters.Add("@anoInicial", NpgsqlDbType.Integer).Value = pPeriodoAno.DataInicial.Year;
                cmd.Parameters.Add("@anoFinal", NpgsqlDbType.Integer).Value = pPeriodoAno.DataFinal.Year;
            }

            if (pPeriodoMes != null)
            {
                cmd.CommandText += vTipoWhere;
                vTipoWhere = " AND ";

                // Compares month numbers only, ignoring the year: months 1 to 3 match such records
                // in any year unless the year filter narrows them. A range whose end month is
                // below its start month, such as 11 to 2, matches nothing through BETWEEN.
                cmd.CommandText += @"(date_part('month', apuracao_tributos.data_inicial) BETWEEN @mesInicial AND @mesFinal 
                        OR date_part('month', apuracao_tributos.data_final) BETWEEN @mesInicial AND @mesFinal)";

                cmd.Parameters.Add("@mesInicial", NpgsqlDbType.Integer).Value = pPeriodoMes.DataInicial.Month;
                cmd.Parameters.Add("@mesFinal", NpgsqlDbType.Integer).Value = pPeriodoMes.DataFinal.Month;
            }

            if (pId != null)
            {
                cmd.CommandText += vTipoWhere;
                vTipoWhere = " AND ";

                cmd.CommandText += @"apuracao_tributos.id_apuracao_tributos = @id_apuracao_tributos";

                cmd.Parameters.Add("@id_apuracao_tributos", NpgsqlDbType.Bigint).Value = pId;
            }

            // Newest start dates come first, which is also the order of the returned list.
            cmd.CommandText += " ORDER BY apuracao_tributos.data_inicial DESC;";

            var dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            while (dr.Read())
            {
                // Reuses an instance already built for this id, so repeated ids from the join
                // produce a single object; the lookup is a linear search over the list so far.
                var vNewApuracao = vRetorno.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_apuracao_tributos")));
                if (vNewApuracao == null)
                {
                    // Builds the user from the joined columns, turning the stored profile text
                    // into the enum through ClsEnums.Find. Documents and ICMS start as null.
                    vNewApuracao = new ClsApuracaoTributos(
                        dr.GetInt64(dr.GetOrdinal("id_apuracao_tributos")),
                        new ClsPeriodo(
                            dr.GetDateTime(dr.GetOrdinal("data_inicial")),
                            dr.GetDateTime(dr.GetOrdinal("data_final"))),
                        dr.GetBoolean(dr.GetOrdinal("periodo_emissao_ou_saida")),
                        dr.GetDateTime(dr.GetOrdinal("data_hora")),
                        new ClsUsuario(
                            dr.GetInt64(dr.GetOrdinal("id_usuario")),
                            dr.GetString(dr.GetOrdinal("login_usuario")),
                            dr.GetString(dr.GetOrdinal("senha")),
                            (JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario)ClsStatica.ClsEnums.Find(typeof(JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil")), false),
                            dr.GetBoolean(dr.GetOrdinal("inativo")),
                            dr.GetBoolean(dr.GetOrdinal("login_habilitado")),
                            dr.GetString(dr.GetOrdinal("nome")),
                            dr.GetDecimal(dr.GetOrdinal("comissao"))),
                        null, null);
                    vRetorno.Add(vNewApuracao);
                }

                // Runs for every row, so when one record has several ICMS rows, the last one read
                // is the one that remains.
                vNewApuracao._apuracaoIcms = new ClsApuracaoIcms(
                        dr.GetInt64(dr.GetOrdinal("id_apuracao_tributos_icms")),
                        vNewApuracao,
                        dr.GetDecimal(dr.GetOrdinal("valor_total_debitos")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_ajustes_debitos_doc_fiscal")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_ajustes_debitos")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_ajustes_estornos_creditos")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_creditos")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_ajustes_creditos_doc_fiscal")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_ajustes_creditos")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_ajustes_estornos_debitos")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_saldo_credor_anterior")),
                        dr.GetDecimal(dr.GetOrdinal("valor_saldo_devedor")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_deducoes")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_icms_recolher")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_saldo_credor_transportar")),
                        dr.GetDecimal(dr.GetOrdinal("valor_esp")));
            }

            // Closes the reader after every row has been turned into an object.
            dr.Close();
            return vRetorno;
        }
    }
}
