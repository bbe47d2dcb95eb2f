/*
 * Holds the list of pending notes shown to the user, loads it from the database, applies selection
 * rules and fans actions out to the selected notes. Loading replaces the list, sorts it by
 * emission date, model, series and number, then flags notes whose items differ from the product
 * registry's NCM/CEST. Batch treatment, batch query and the automatic check share one dispatcher
 * thread, and a new request is ignored while that thread is alive. The dispatcher walks the notes
 * and holds off starting another note worker until fewer than LIMITE_THREADS_SIMULTANEAS of the
 * list's note workers are alive. It also reports the smallest remaining offline deadline through a
 * notification window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;

using Npgsql;

using ZalteLix;
using FenvoVex;
using GarriLor.Produto;

namespace GarriLor.NFe.NotasPendentes
{
    public class ClsNotasPendentes
    {
        /// <summary>
        /// Number of note workers that may be alive at once before the dispatcher waits.
        /// </summary>
        public const int LIMITE_THREADS_SIMULTANEAS = 8;

        /// <summary>
        /// Default remaining-time thresholds, from 20 hours down to 1 minute, for
        /// NotificarPrazoTransmissaoOffline; a notice shows only when the smallest remaining time
        /// equals one of them exactly.
        /// </summary>
        public static readonly List<TimeSpan> PrazosNotificacaoPadrao = new List<TimeSpan>() {
            new TimeSpan(20,0,0),
            new TimeSpan(12,0,0),
            new TimeSpan(8,0,0),
            new TimeSpan(4,0,0),
            new TimeSpan(2,0,0),
            new TimeSpan(1,0,0),
            new TimeSpan(0,30,0),
            new TimeSpan(0,10,0),
            new TimeSpan(0,5,0),
            new TimeSpan(0,1,0)
        };

        private StatusPendenciaChanged _statusPendenciaChanged;
        /// <summary>
        /// Custom accessors keep handlers in _statusPendenciaChanged; removing a handler when none
        /// is registered does nothing.
        /// </summary>
        public event StatusPendenciaChanged StatusPendenciaChanged
        {
            add
            {
                if (_statusPendenciaChanged == null)
                    _statusPendenciaChanged = value;
                else
                    _statusPendenciaChanged += value;
            }

            remove
            {
                if (_statusPendenciaChanged != null)
                    _statusPendenciaChanged -= value;
            }
        }
        public List<ClsNotaPendente> NotasFiscaisPendentes { get { return _notasFiscaisPendentes; } set { _notasFiscaisPendentes = value; } }

        private List<ClsNotaPendente> _notasFiscaisPendentes = new List<ClsNotaPendente>();
        private Thread _threadAsync = null;
        private List<ClsNFeItem> ItensComDiferencaCadastro = null;

        /// <summary>
        /// Builds a new list on each read, so callers get a snapshot of the notes checked at that
        /// moment.
        /// </summary>
        public List<ClsNotaPendente> NotasSelecionadas
        { 
            get 
            {
                return NotasFiscaisPendentes.FindAll(it => it.Check == true);
            } 
        }
        /// <summary>
        /// Min over nullable values skips nulls and yields null when the list is empty or every
        /// value is null.
        /// </summary>
        public TimeSpan? MenorPrazoTransmissaoOffline { get => this.NotasFiscaisPendentes.Min(it => it.PrazoTransmissaoOffline); }
        /// <summary>
        /// Archived notes are ignored, so their deadlines never trigger a notification.
        /// </summary>
        public TimeSpan? MenorPrazoTransmissaoOfflineExpirado { get => this.NotasFiscaisPendentes.FindAll(it => it.IsPendenciaArquivada == false).Min(it => it.PrazoTransmissaoOfflineExpirado); }
        public bool TemDiferencaCadastro { get => this._notasFiscaisPendentes.FindAll(it => it.TemItensComPendenciaSincronizacaoNCMCEST == true).Count() > 0; }

        public ClsNotasPendentes()
        {
        }

        /// <summary>
        /// Showing archived notes passes a null filter to GetPendentes, otherwise false;
        /// limiteNotas is passed through unchanged.
        /// </summary>
        public void CarregarNotasFiscaisPendentes(bool pMostrarArquivadas, int limiteNotas)
        {
            // Cleared first, so if the query throws the collection is left empty rather than
            // holding the old notes.
            _notasFiscaisPendentes = new List<ClsNotaPendente>();
            List<ClsNotaPendente> notas = new List<ClsNotaPendente>();

            NpgsqlConnection conn = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);

            try
            {
                conn.Open();

                foreach (ClsNFe nfe in ClsNFe.GetPendentes(conn, pMostrarArquivadas ? (bool?)null : false, limiteNotas))
                {
                    notas.Add(new ClsNotaPendente(nfe));
                }

                _notasFiscaisPendentes = notas.OrderBy(it => it.GetNFe().DataEmissao).ThenBy(it => it.GetNFe().Modelo).ThenBy(it => it.GetNFe().Serie).ThenBy(it => it.GetNFe().Numero).ToList();
                // Must run after the list is assigned, because the scan finds notes by id inside
                // _notasFiscaisPendentes.
                TemItensComValoresDiferentesDoCadastroProduto(conn);
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        /// <summary>
        /// Every option rewrites Check on every note, replacing any earlier selection; an option
        /// with no case leaves the checks unchanged.
        /// </summary>
        public void Selecionar(EnumNotasPendentesOpcaoSelecionar pOpcao)
        {
            foreach(ClsNotaPendente nota in this.NotasFiscaisPendentes)
            {
                switch(pOpcao)
                {
                    case EnumNotasPendentesOpcaoSelecionar.Todas:
                        nota.Check = true;
                        break;
                    case EnumNotasPendentesOpcaoSelecionar.Nenhuma:
                        nota.Check = false;
                        break;
                    case EnumNotasPendentesOpcaoSelecionar.Arquivadas:
                        nota.Check = nota.IsPendenciaArquivada;
                        break;
                    case EnumNotasPendentesOpcaoSelecionar.NaoArquivadas:
                        nota.Check = !nota.IsPendenciaArquivada;
                        break;
                    case EnumNotasPendentesOpcaoSelecionar.Offline:
                        nota.Check = nota.Situacao == SituacaoNFe.Offline;
                        break;
                    case EnumNotasPendentesOpcaoSelecionar.EmDigitacao:
                        nota.Check = nota.Situacao == SituacaoNFe.EmDigitacao;
                        break;
                    case EnumNotasPendentesOpcaoSelecionar.NaoConsultada:
                        nota.Check = nota.Situacao == SituacaoNFe.NaoConsultada;
                        break;
                }
            }
        }

        /// <summary>
        /// Takes the selection snapshot on the caller's thread and throws if it is empty; if the
        /// dispatcher is busy, the request is dropped silently.
        /// </summary>
        public void TratarPendenciaAsync()
        {
            List<ClsNotaPendente> notasSelecionadas = this.NotasSelecionadas;

            if (notasSelecionadas.Count > 0)
            {
                if (_threadAsync == null || !_threadAsync.IsAlive)
                {
                    _threadAsync = new Thread(delegate ()
                    {
                        foreach (ClsNotaPendente notasSelecionada in notasSelecionadas)
                        {
                            // Waits while LIMITE_THREADS_SIMULTANEAS note workers are alive,
                            // counting all notes in the list. Example: with 8 alive it waits, and
                            // once one ends it starts the next; a note whose own worker is still
                            // alive ignores the call.
                            while (this.NotasFiscaisPendentes.Count(it => it.ThreadIsAlive) >= ClsNotasPendentes.LIMITE_THREADS_SIMULTANEAS) { }

                            notasSelecionada.TratarPendenciaAsync();
                        }
                    });
                    _threadAsync.Start();
                }
            }
            else
                throw new Exception("Nenhuma nota fiscal selecionada.");
        }

        public void ConsultarSituacaoAsync()
        {
            List<ClsNotaPendente> notasSelecionadas = this.NotasSelecionadas;

            if (notasSelecionadas.Count > 0)
            {
                if (_threadAsync == null || !_threadAsync.IsAlive)
                {
                    _threadAsync = new Thread(delegate ()
                    {
                        foreach (ClsNotaPendente notasSelecionada in notasSelecionadas)
                        {
                            // Same wait as in TratarPendenciaAsync before each query is started.
                            while (this.NotasFiscaisPendentes.Count(it => it.ThreadIsAlive) >= ClsNotasPendentes.LIMITE_THREADS_SIMULTANEAS) { }

                            notasSelecionada.ConsultarSituacaoAsync();
                        }
                    });
                    _threadAsync.Start();
                }
            }
            else
                throw new Exception("Nenhuma nota fiscal selecionada.");
        }

        /// <summary>
        /// A mixed selection is rejected before anything changes; e.g. 3 selected with 1 archived
        /// throws. Otherwise every note is toggled in the same direction, and failures are
        /// collected so the remaining notes are still processed and all errors are reported
        /// together.
        /// </summary>
        public void ArquivarDesarquivarSelecionados()
        {
            List<ClsNotaPendente> notas = this.NotasSelecionadas;
            if (notas.Count > 0)
            {
                int notasArquivadas = notas.Count(it => it.IsPendenciaArquivada);

                if (notasArquivadas > 0 && notasArquivadas < notas.Count)
                    throw new Exception("Selecione somente notas \"arquivadas\" ou somente notas \"desarquivadas\".");

                StringBuilder msgErros = new StringBuilder();

                foreach (ClsNotaPendente notaPendente in this.NotasSelecionadas)
                {
                    try
                    {
                        notaPendente.ArquivarDesarquivarNotaPendente();
                    }
                    catch (Exception err)
                    {
                        msgErros.AppendLine();
                        msgErros.AppendLine(String.Format("{0} série/número {1}/{2}: {3}", notaPendente.GetNFe().ModeloNFeOuNFCeDisplay, notaPendente.Serie.ToString(), notaPendente.NumeroNFeDisplay, err.Message));
                    }
                }

                if (msgErros.Length > 0)
                    throw new Exception("Não foi possível arquivar a(s) seguinte(s) nota(s):\n" + msgErros.ToString());
            }
            else
                throw new Exception("Nenhuma nota fiscal selecionada.");
        }

        /// <summary>
        /// Needs no selection and never throws on an empty list; each non-archived note decides for
        /// itself whether treatment is due.
        /// </summary>
        public void VerificaTransmissaoAutomatica()
        {
            if (_threadAsync == null || !_threadAsync.IsAlive)
            {
                _threadAsync = new Thread(delegate ()
                {
                    foreach (ClsNotaPendente notasSelecionada in this.NotasFiscaisPendentes.FindAll(it => it.IsPendenciaArquivada == false))
                    {
                        while (this.NotasFiscaisPendentes.Count(it => it.ThreadIsAlive) >= ClsNotasPendentes.LIMITE_THREADS_SIMULTANEAS) { }

                        notasSelecionada.VerificaTratamentoAutomaticoPendencia();
                    }
                });
                _threadAsync.Start();
            }
        }

        /// <summary>
        /// A null threshold list notifies for any deadline; otherwise the smallest remaining time
        /// must match a threshold exactly, e.g. 4:00:00 notifies and 3:59:59 does not, and 1:30:00
        /// is shown as "1h e 30min".
        /// </summary>
        public void NotificarPrazoTransmissaoOffline(List<TimeSpan> pPrazosNotificacao, EventHandler pOnNotifyClick)
        {
            TimeSpan? prazo = MenorPrazoTransmissaoOfflineExpirado;

            if (prazo != null)
            {
                if (pPrazosNotificacao == null || pPrazosNotificacao.Contains(prazo.Value))
                    FrmNotifyUser.ShowTopMost(String.Format("Existem notas fiscais pendentes que \nirão expirar em {0}h e {1}min", prazo.Value.Hours.ToString("0"), prazo.Value.Minutes.ToString("0")), FrmNotifyUser.EnumTipoMensagem.Information, 0, pOnNotifyClick);
            }
        }

        /// <summary>
        /// The query covers every EmDigitacao or Offline note in the database, not just the loaded
        /// ones, so ids missing from the list are skipped. A difference counts only when the
        /// product value is non-null, and flags are only ever set to true here, so they start false
        /// only because loading builds fresh wrappers.
        /// </summary>
        public void TemItensComValoresDiferentesDoCadastroProduto(NpgsqlConnection pConnection)
        {
            try
            {
                NpgsqlCommand cmdDiferencCadastro = new NpgsqlCommand(@"
					SELECT
						nfe.id_nfe
					FROM 
						nfe
					INNER JOIN 
						nfe_item USING(id_nfe)
					INNER JOIN 
						produto USING (id_produto)
					WHERE
						nfe.situacao IN ('EmDigitacao', 'Offline') AND
						((produto.cod_ncm IS DISTINCT FROM nfe_item.ncm AND produto.cod_ncm IS NOT NULL) OR
						(produto.cest IS DISTINCT FROM nfe_item.cest AND produto.cest IS NOT NULL));", pConnection);
                NpgsqlDataReader dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmdDiferencCadastro);

                while (dr.Read())
                {
                    // A note with several differing items returns its id more than once; setting
                    // the flag again has no further effect.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_nfe"))) 
                        if(_notasFiscaisPendentes.Find(it => it.GetNFe().GetId() == dr.GetInt64(dr.GetOrdinal("id_nfe")))!=null)
                        _notasFiscaisPendentes.Find(it => it.GetNFe().GetId() == dr.GetInt64(dr.GetOrdinal("id_nfe"))).TemItensComPendenciaSincronizacaoNCMCEST = true;
                }

                dr.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
