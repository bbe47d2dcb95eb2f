/*
 * Holds the calendar screen's settings, keeps them as one configuration row in config_calendario,
 * and builds on demand the list of calendar items those settings select. Get reads the stored row,
 * or falls back to defaults, and SaveOrUpdate writes the current fields back. Callers attach the
 * visual calendar with SetCalendar and move the visible dates with SetViewRange. Filter changes
 * and date changes raise the shared rangeAltered flag, so the next read of Itens reloads through
 * ClsConfigCalendarItem.Get once; otherwise Itens returns the cached list.
 */
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using desc = System.ComponentModel.DescriptionAttribute;

namespace JalneRo.Calendar
{
    public class ClsConfigCalendar
    {
        /// <summary>
        /// Cached result of the last reload. It stays empty until Itens first reloads, and is
        /// replaced only when the calendar has at least one day.
        /// </summary>
        private List<ClsConfigCalendarItem> _itens = new List<ClsConfigCalendarItem>();
        private bool _exibirCtaPagar;
        /// <summary>
        /// Setting a different value marks the item list stale so the next Itens read reloads;
        /// assigning the same value keeps the cache. The other filter properties that touch
        /// rangeAltered follow the same pattern.
        /// </summary>
        public bool ExibirCtaPagar
        {
            get
            {
                return _exibirCtaPagar;
            }

            set
            {
                if (_exibirCtaPagar != value)
                    rangeAltered = true;
                _exibirCtaPagar = value;
            }
        }

        private bool _exibirCtaReceber;
        public bool ExibirCtaReceber
        {
            get
            {
                return _exibirCtaReceber;
            }

            set
            {
                if (_exibirCtaReceber != value)
                    rangeAltered = true;
                _exibirCtaReceber = value;
            }
        }
        private bool _exibirAniversarios;
        public bool ExibirAniversarios
        {
            get
            {
                return _exibirAniversarios;
            }

            set
            {
                if (_exibirAniversarios != value)
                    rangeAltered = true;
                _exibirAniversarios = value;
            }
        }

        private bool _abrirLogin;
        /// <summary>
        /// Changing this does not set rangeAltered, because it plays no part in which items Itens
        /// loads; it is only stored and saved.
        /// </summary>
        public bool AbrirLogin
        {
            get
            {
                return _abrirLogin;
            }

            set
            {
                _abrirLogin = value;
            }
        }
        
        /// <summary>
        /// Reloads only when rangeAltered is set and the start is not after the end; when start is
        /// after end, the flag stays set and the old list is returned. A reload dereferences
        /// _calendar, so SetCalendar must come first. The query runs from midnight of the first
        /// visible day to 23:59:59 of the last, so a four-day view covers all four whole days. The
        /// flag is cleared even when the calendar has no days, which leaves the previous list in
        /// place.
        /// </summary>
        public List<ClsConfigCalendarItem> Itens
        {
            get
            {
                if (rangeAltered && _dateStart <= _dateEnd)
                {
                    _calendar.SetViewRange(_dateStart, _dateEnd);
                    if (_calendar.Days.Length > 0)
                        _itens = ClsConfigCalendarItem.Get(_calendar, _calendar.Days[0].Date, _calendar.Days[_calendar.Days.Length - 1].Date.Add(new TimeSpan(23, 59, 59)), _exibirCtaPagar, _exibirCtaReceber, _exibirAniversarios, _ctaAtivas, _ctaAgrupadas);
                    rangeAltered = false;
                }
                return _itens;
            }
        }

        /// <summary>
        /// SaveOrUpdate writes the member names to the visualizacao column and Get matches on those
        /// names when it reads them back. The descriptions are display text only, so renaming a
        /// member changes which saved rows Get recognises.
        /// </summary>
        public enum Visualizacoes
        {
            [desc("Diário")] diario,
            [desc("Quatro dias")] quatro_dias,
            [desc("Semanal")] semanal,
            [desc("Mensal")] mensal
        }

        private Visualizacoes _visualizacao;
        public Visualizacoes Visualizacao
        {
            get
            {
                return _visualizacao;
            }

            set
            {
                _visualizacao = value;
            }
        }

        /// <summary>
        /// With the default end two days ahead, the initial window runs from one day before
        /// construction to two days after.
        /// </summary>
        private DateTime _dateStart = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Assigning DateStart or DateEnd directly does not set rangeAltered; use SetViewRange when
        /// the item list must follow the new dates.
        /// </summary>
        public DateTime DateStart
        {
            get
            {
                return _dateStart;
            }
            set
            {
                _dateStart = value;
            }
        }

        private DateTime _dateEnd = DateTime.Now.AddDays(2);
        public DateTime DateEnd
        {
            get
            {
                return _dateEnd;
            }
            set
            {
                _dateEnd = value;
            }
        }

        private System.Windows.Forms.Calendar.Calendar _calendar;
        /// <summary>
        /// Shared staleness flag, set by the filter setters and SetViewRange and cleared by the
        /// Itens getter after a reload. It starts false and the constructor writes fields directly,
        /// so a new instance's Itens stays empty until some change sets it.
        /// </summary>
        public bool rangeAltered = false;


        private bool _ctaAtivas;
        public bool CtaAtivas
        {
            get
            {
                return _ctaAtivas;
            }

            set
            {
                if (_ctaAtivas != value)
                    rangeAltered = true;
                _ctaAtivas = value;
            }
        }

        
        private bool _ctaAgrupadas;
        public bool CtaAgrupadas
        {
            get
            {
                return _ctaAgrupadas;
            }

            set
            {
                if (_ctaAgrupadas != value)
                    rangeAltered = true;
                _ctaAgrupadas = value;
            }
        }

        public ClsConfigCalendar(bool pExibirCtaPagar, bool pExibirCtaReceber, bool pExibirAniversarios, bool pAbrirLogion, Visualizacoes pVisualizacao, bool pCtaAtivas, bool pCtaAgrupadas)
        {
            _exibirCtaPagar = pExibirCtaPagar;
            _exibirCtaReceber = pExibirCtaReceber;
            _exibirAniversarios = pExibirAniversarios;
            _abrirLogin = pAbrirLogion;
            _visualizacao = pVisualizacao;
            _ctaAtivas = pCtaAtivas;
            _ctaAgrupadas = pCtaAgrupadas;
        }

        /// <summary>
        /// When any row exists, the UPDATE has no filter, so every row receives the current values;
        /// otherwise one row is inserted. The view is stored as the enum member name, for example
        /// quatro_dias, which Get maps back.
        /// </summary>
        public void SaveOrUpdate()
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmd = new NpgsqlCommand();
            bool existe = Convert.ToBoolean(bd.ExecutaQueryScalar(new NpgsqlCommand("SELECT COALESCE((SELECT COUNT(*) FROM config_calendario), 0) > 0;")));

            if (existe)
                cmd.CommandText = @"UPDATE config_calendario SET
                       exibir_cta_pagar = @exibir_cta_pagar,
                       exibir_cta_receber = @exibir_cta_receber,
                       exibir_aniversarios = @exibir_aniversarios,
                       abrir_login = @abrir_login,
                       visualizacao = @visualizacao,
                       cta_ativas = @cta_ativas,
                       cta_agrupadas = @cta_agrupadas ;";

            else
                cmd.CommandText = @"INSERT INTO config_calendario (exibir_cta_pagar, exibir_cta_receber, exibir_aniversarios, abrir_login, visualizacao, cta_ativas, cta_agrupadas)
                      VALUES (@exibir_cta_pagar, @exibir_cta_receber, @exibir_aniversarios, @abrir_login, @visualizacao, @cta_ativas, @cta_agrupadas);";
            cmd.Parameters.Add("@exibir_cta_pagar", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _exibirCtaPagar;
            cmd.Parameters.Add("@exibir_cta_receber", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _exibirCtaReceber;
            cmd.Parameters.Add("@exibir_aniversarios", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _exibirAniversarios;
            cmd.Parameters.Add("@abrir_login", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _abrirLogin;
            cmd.Parameters.Add("@visualizacao", NpgsqlTypes.NpgsqlDbType.Text).Value = _visualizacao.ToString();
            cmd.Parameters.Add("@cta_ativas", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _ctaAtivas;
            cmd.Parameters.Add("@cta_agrupadas", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _ctaAgrupadas;

            bd.ExecutaQuery(cmd);
        }
        
        /// <summary>
        /// Only calendar days are compared, so a new time on the same start and end days is stored
        /// without forcing a reload.
        /// </summary>
        public void SetViewRange(DateTime pStart, DateTime pEnd)
        {
            if (pStart.Date != _dateStart.Date || pEnd.Date != _dateEnd.Date)
                rangeAltered = true;
            
            _dateStart = pStart;
            _dateEnd = pEnd;
        }

        public void SetCalendar(System.Windows.Forms.Calendar.Calendar pCalendar)
        {
            _calendar = pCalendar;
        }

        /// <summary>
        /// The defaults (all three item kinds shown, login on, four-day view, no active-only
        /// filter, no grouping) are returned unchanged when the table has no rows. Only the first
        /// row read is used. A visualizacao text that matches no member falls back to diario, not
        /// to the four-day default. The returned instance has no calendar attached.
        /// </summary>
        public static ClsConfigCalendar Get()
        {
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            ClsConfigCalendar cc = new ClsConfigCalendar(true, true, true, true, Visualizacoes.quatro_dias, false, false);
            NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(new NpgsqlCommand(@"SELECT exibir_cta_pagar, exibir_cta_receber, 
                             exibir_aniversarios, abrir_login, 
                             visualizacao, cta_ativas, cta_agrupadas
                      FROM config_calendario;"));

            if (dr.Read())
            {
                Visualizacoes v = Visualizacoes.diario;
                switch (dr.GetString(dr.GetOrdinal("visualizacao")))
                {
                    case "diario":
                        v = Visualizacoes.diario;
                        break;
                    case "mensal":
                        v = Visualizacoes.mensal;
                        break;
                    case "quatro_dias":
                        v = Visualizacoes.quatro_dias;
                        break;
                    case "semanal":
                        v = Visualizacoes.semanal;
                        break;
                }
                cc = new ClsConfigCalendar(dr.GetBoolean(dr.GetOrdinal("exibir_cta_pagar")), dr.GetBoolean(dr.GetOrdinal("exibir_cta_receber")), dr.GetBoolean(dr.GetOrdinal("exibir_aniversarios")), dr.GetBoolean(dr.GetOrdinal("abrir_login")),
                   v, dr.GetBoolean(dr.GetOrdinal("cta_ativas")), dr.GetBoolean(dr.GetOrdinal("cta_agrupadas")));
            }
            dr.Close();
            return cc;
        }
    }
}
