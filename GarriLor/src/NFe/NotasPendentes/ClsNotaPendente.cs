/*
 * Wraps one pending fiscal note (ClsNFe) for a list display, passing its fields through and
 * deriving a status text and icons from its situation, archive flag and last transmission attempt.
 * Each action (archive toggle, situation query, pending treatment) opens its own database
 * connection and reloads the full note by id with ClsNFeFull.Get. It then replaces the wrapped
 * _nfe with the reloaded note before acting, so properties read afterwards reflect that reload.
 * Query and treatment run on one worker thread per instance; while that thread is alive
 * StatusPendencia shows the label set by whichever Async method started it, and a further start
 * request is ignored. Errors inside those threads go to the note's log instead of being thrown,
 * while SincronizarNCMCEST runs on the caller's thread and lets its errors propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Drawing;

using Npgsql;
using NpgsqlTypes;

using FenvoVex;
using GarriLor.NotaFiscal;
using GarriLor.NFe.XML.retConsSitNFe;
using GarriLor.Produto;

namespace GarriLor.NFe.NotasPendentes
{
    public class ClsNotaPendente
    {
        /// <summary>
        /// Set from outside by the collection's scan when item NCM/CEST values differ from the
        /// product registry; it only drives ImagemPendenciaSincronizacaoNCMCEST.
        /// </summary>
        private bool _temItensComPendenciaSincronizacaoNCMCEST = false;

        /// <summary>
        /// Non-null after construction because SetNFe throws on null; each action swaps it for the
        /// reloaded ClsNFeFull.
        /// </summary>
        private ClsNFe _nfe = null;
        /// <summary>
        /// At most one worker per note; the collection polls ThreadIsAlive to limit how many run at
        /// once.
        /// </summary>
        private Thread _thread = null;
        /// <summary>
        /// Label returned by StatusPendencia while the worker is alive.
        /// </summary>
        private string _threadRunning = "";

        /// <summary>
        /// Set only by TratarPendencia on the contingency path, when the note no longer exists in
        /// the database after treatment.
        /// </summary>
        private bool _nfeDeletada = false;

        public bool Check { get; set; }
        public SituacaoNFe Situacao { get { return _nfe.Situacao; } }

        public EnumModeloNF Modelo { get { return _nfe.Modelo; } }
        public int Serie { get { return _nfe.Serie; } }
        public string NumeroNFeDisplay { get { return _nfe.NumeroNFeDisplay; } }

        public string NomeDisplayDestinatario { get { return _nfe.NomeDisplayDestinatario; } }
        public DateTime DataEmissao { get { return _nfe.DataEmissao; } }
        public decimal ValorTotal { get { return _nfe.ValorTotal; } }

        public string TempoRestanteProximaTentativaTransmissaoDisplay { get { return _nfe.TempoRestanteProximaTentativaTransmissaoDisplay; } }
        public string PrazoTransmissaoOfflineDisplay { get { return _nfe.PrazoTransmissaoOfflineDisplay; } }
        public TimeSpan? PrazoTransmissaoOfflineExpirado { get { return _nfe.PrazoTransmissaoOfflineExpirado; } }
        public TimeSpan? PrazoTransmissaoOffline { get { return _nfe.PrazoTransmissaoOffline; } }

        public bool IsPendenciaArquivada { get { return _nfe.IsPendenciaArquivada; } }
        public bool ThreadIsAlive { get { return _thread != null && _thread.IsAlive; } }

        public string StatusPendencia
        {
            get
            {
                string pendencia = "";

                // Order of checks matters: a running worker overrides everything, then Offline,
                // then a deleted note, then any other situation.
                if (_thread != null && _thread.IsAlive) // Se está sendo processado pela Thread aparece isso
                {
                    pendencia = _threadRunning;
                }
                else if (this.Situacao==SituacaoNFe.Offline)
                {
                    pendencia = "Offline - ";

                    if (_nfe.IsPendenciaArquivada) // Se está arquivada aparece isso
                    {
                        pendencia += "Arquivada";
                    }
                    else if (TemErroWS())
                    {
                        pendencia += "Erro";
                    }
                    else if (_nfe.IsOfflineExpirado)
                    {
                        pendencia += "Expirado";
                    }
                    else
                    {
                        // Ainda não foi tentada transmitir
                        if (_nfe.UltimaTentativaTransmissao == null)
                        {
                            // A negative remaining time means the scheduled attempt is already
                            // due, e.g. -5 minutes gives "Offline - Aguardando", while 10 minutes
                            // left appends the countdown display.
                            if (_nfe.TempoRestanteProximaTentativaTratarPendencia.Value.Ticks < 0)
                                pendencia += "Aguardando";
                            else
                                pendencia += this.TempoRestanteProximaTentativaTransmissaoDisplay;
                        }
                        else
                        {
                            // Está transmitindo
                            if (String.IsNullOrWhiteSpace(_nfe.UltimaTentativaTransmissao.Erro))
                                pendencia += "Transmitindo...";
                            else
                                pendencia += this.TempoRestanteProximaTentativaTransmissaoDisplay;
                        }
                    }
                }
                else if (this._nfeDeletada)
                {
                    // pendencia is still empty here, so the result is just "Deletada"; this branch
                    // is only reached when the situation is not Offline.
                    pendencia += "Deletada";
                }
                else
                {
                    // Verifica se a NFCe foi transmitida em contingência
                    pendencia = _nfe.SituacaoNFeString;

                    if (_nfe.IsPendenciaArquivada) // Se está arquivada aparece isso
                    {
                        pendencia += " - Arquivada";
                    }
                    else if (_nfe.IdNFeContingenciaVinculada != null && new List<SituacaoNFe>() { SituacaoNFe.Autorizada, SituacaoNFe.NaoConsultada, SituacaoNFe.EmDigitacao }.Contains(_nfe.Situacao))
                    {
                        // Only notes linked to a contingency note and in Autorizada, NaoConsultada
                        // or EmDigitacao get a suffix, e.g. "Autorizada - Erro"; any other
                        // situation shows the bare situation text.
                        if (TemErroWS())
                        {
                            pendencia += " - Erro";
                        }
                        else
                        {
                            pendencia += " - " + this.TempoRestanteProximaTentativaTransmissaoDisplay;
                        }
                    }
                }

                return pendencia;
            }
        }

        public Image Imagem
        {
            get
            {
                // The warning icon appears only when the last attempt recorded a non-blank error.
                if (_nfe.UltimaTentativaTransmissao != null && !String.IsNullOrWhiteSpace(_nfe.UltimaTentativaTransmissao.Erro))
                {
                    return Properties.Resources.problem_16;
                }
                else
                {
                    return null;
                }
            }
        }

        public bool TemItensComPendenciaSincronizacaoNCMCEST { get => _temItensComPendenciaSincronizacaoNCMCEST; set => _temItensComPendenciaSincronizacaoNCMCEST = value; }
        public Image ImagemPendenciaSincronizacaoNCMCEST
        {
            get
            {
                if (_temItensComPendenciaSincronizacaoNCMCEST)
                {
                    return Properties.Resources.NotifyUserAttention_16;
                }
                else
                {
                    return null;
                }
            }
        }

        public ClsNotaPendente(ClsNFe pNFe)
        {
            SetNFe(pNFe);
        }

        private void SetNFe(ClsNFe pNFe)
        {
            // Every reload in the action methods passes through here, so a null note is rejected
            // at each point.
            if (pNFe == null)
                throw new Exception("NF-e não informada.");

            _nfe = pNFe;
        }
        public ClsNFe GetNFe()
        {
            return _nfe;
        }

        /// <summary>
        /// Reloads the note, toggles its archive flag and returns the flag as it stands afterwards;
        /// exceptions reach the caller, unlike the threaded actions.
        /// </summary>
        public bool ArquivarDesarquivarNotaPendente()
        {
            NpgsqlConnection conn = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);

            try
            {
                conn.Open();

                ClsNFeFull nfeFull = ClsNFeFull.Get(conn, _nfe.GetId());

                if (nfeFull != null)
                {
                    SetNFe(nfeFull);

                    nfeFull.ArquivarDesarquivarNotaPendente();
                }
            }
            finally
            {
                // Runs whether or not Get or the toggle threw, so the connection is closed on both
                // paths.
                if (conn != null && conn.State != ConnectionState.Closed)
                    conn.Close();
            }

            return (_nfe as ClsNFeFull).IsPendenciaArquivada;
        }

        public void ConsultarSituacaoAsync()
        {
            // A request made while the worker is still alive is dropped without notice.
            if (_thread == null || !_thread.IsAlive)
            {
                // Set before Start so the status shows "Consultando..." as soon as the thread is
                // alive.
                _threadRunning = "Consultando...";
                _thread = new System.Threading.Thread(new ThreadStart(ConsultarSituacao));
                _thread.Start();
            }
        }
        private void ConsultarSituacao()
        {
            NpgsqlConnection conn = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);

            try
            {
                conn.Open();

                ClsNFeFull nfeFull = ClsNFeFull.Get(conn, _nfe.GetId());

                if (nfeFull != null)
                {
                    SetNFe(nfeFull);

                    // Runs on the worker thread: asks for the remote situation, maps the response
                    // to a SituacaoNFe and saves only when the mapped value differs from the
                    // stored one.
                    TRetConsSitNFe retNfeRes = nfeFull.ConsultarSituacao(conn);
                    SituacaoNFe situacao = nfeFull.VerificarSituacao(retNfeRes);
                    if (nfeFull.Situacao != situacao)   //Não salvar sem necessidade, evitando erro no banco de Lock do commit.
                    {
                        nfeFull.AtualizarSituacao(conn, retNfeRes);
                    }
                }
            }
            catch (Exception err)
            {
                // GetNFe() returns the reloaded note if SetNFe already ran, otherwise the note the
                // wrapper was built with.
                GetNFe().Log.EscreverLog("Erro ao consultar nota fiscal pendente: " + err.Message);
                GetNFe().Log.SalvarLog();
            }
            finally
            {
                if (conn != null && conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        public void VerificaTratamentoAutomaticoPendencia()
        {
            // Treats the note only when it is Offline or linked to a contingency note, not
            // archived, its next attempt time has arrived (remaining ticks zero or negative) and
            // its last error is not a rejection. Example: remaining -1 minute with error "timeout"
            // starts treatment; the same time with an error containing "Rejeição" leaves it alone.
            if ((GetNFe().Situacao == SituacaoNFe.Offline                           // Situação Offline
                || GetNFe().IdNFeContingenciaVinculada != null)                     // NFCe em contingência
                && GetNFe().IsPendenciaArquivada == false                           // Pendência não está arquivada
                && GetNFe().TempoRestanteProximaTentativaTratarPendencia != null    // Já passou do tempo de uma tentativa de transmissão
                && GetNFe().TempoRestanteProximaTentativaTratarPendencia.Value.Ticks <= 0
                && !TemErroWS())
            {
                GetNFe().Log.EscreverLog("Entrou em Verifica Tratamento Automático Pendência");
                TratarPendenciaAsync();
            }
        }

        private bool TemErroWS()
        {
            // Null attempts or null errors make each test false through ?. and == true; Contains
            // is ordinal and case-sensitive, so only these six spellings are matched.
            return GetNFe().UltimaTentativaTransmissao?.Erro?.Contains("rejeição") == true ||
                   GetNFe().UltimaTentativaTransmissao?.Erro?.Contains("Rejeição") == true ||
                   GetNFe().UltimaTentativaTransmissao?.Erro?.Contains("rejeicao") == true ||
                   GetNFe().UltimaTentativaTransmissao?.Erro?.Contains("REJEICAO") == true ||
                   GetNFe().UltimaTentativaTransmissao?.Erro?.Contains("Rejeicao") == true ||
                   GetNFe().UltimaTentativaTransmissao?.Erro?.Contains("REJEIÇÃO") == true;
        }

        public void TratarPendenciaAsync()
        {
            if (_thread == null || !_thread.IsAlive)
            {
                // Set before Start so the status shows "Tratando..." immediately.
                _threadRunning = "Tratando...";
                _thread = new System.Threading.Thread(new ThreadStart(TratarPendencia));
                _thread.Start();
            }
        }

        /// <summary>
        /// Two paths: a note linked to a contingency note is treated together with that note, any
        /// other note is queried if needed and then transmitted.
        /// </summary>
        private void TratarPendencia()
        {
            NpgsqlConnection conn = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);

            try
            {
                conn.Open();

                ClsNFeFull nfeFull = ClsNFeFull.Get(conn, _nfe.GetId());

                if (nfeFull != null)
                {
                    SetNFe(nfeFull);

                    // After treating the pair, the note is looked up again; if it is gone,
                    // _nfeDeletada makes the status show "Deletada".
                    if (_nfe.IdNFeContingenciaVinculada != null)
                    {
                        ClsNFeFull nfeFullContingencia = ClsNFeFull.Get(conn, _nfe.IdNFeContingenciaVinculada.Value);
                        nfeFull.TratarPendencia(conn, nfeFullContingencia);

                        _nfeDeletada = ClsNFe.Get(conn, _nfe.GetId()) == null;
                    }
                    else
                    {
                        SetNFe(nfeFull);

                        // _nfe is the same object as nfeFull here, so the transmission check below
                        // sees whatever situation this update leaves on it.
                        if (_nfe.Situacao == SituacaoNFe.NaoConsultada)
                        {
                            TRetConsSitNFe retNfeRes = nfeFull.ConsultarSituacao(conn);
                            nfeFull.AtualizarSituacao(conn, retNfeRes);
                        }

                        // Only notes still being edited or offline are transmitted; any other
                        // situation is left untouched.
                        if (_nfe.Situacao == SituacaoNFe.EmDigitacao || _nfe.Situacao == SituacaoNFe.Offline)
                        {
                            nfeFull.Transmitir(conn);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                GetNFe().Log.EscreverLog("Erro ao tratar as pendências da nota fiscal: " + err.Message);
                GetNFe().Log.SalvarLog();
            }
            finally
            {
                if (conn != null && conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        /// <summary>
        /// Refuses to update anything if some item's product has a blank NCM, listing those
        /// products in the inner exception, one line each such as "123 - Parafuso".
        /// </summary>
        public void SincronizarNCMCEST()
        {
            try
            {
                ClsNFeFull nfeFull = ClsNFeFull.Get(null, _nfe.GetId());

                StringBuilder produtos = new StringBuilder();
                string virgula = "";
                nfeFull.Itens.ForEach(it =>
                {
                    IProduto produto = it.GetProduto();
                    if (String.IsNullOrWhiteSpace(produto.GetCodNcm()))
                    {
                        produtos.AppendLine(produto.GetCodigo() + " - " + produto.GetDescricao());
                        virgula = ", ";
                    }
                });
                if (!String.IsNullOrWhiteSpace(produtos.ToString()))
                    throw new Exception("Existe(m) produto(s) com NCM inválido.", new Exception("Produtos:\r\n" + produtos.ToString()));

                // Updates only this note's items, only while the note is EmDigitacao or Offline,
                // and only rows whose NCM or CEST differs; IS DISTINCT FROM also counts a NULL
                // against a value as a difference.
                NpgsqlCommand cmd = new NpgsqlCommand(@"
                    --NCM e CEST
                    UPDATE 
                        nfe_item
                    SET
                        ncm = produto.cod_ncm,
                        cest = produto.cest
                    FROM
                        produto 
                    WHERE
                        nfe_item.id_produto = produto.id_produto AND
                        nfe_item.id_nfe_item IN (SELECT id_nfe_item FROM nfe INNER JOIN nfe_item USING(id_nfe) WHERE nfe.id_nfe=@id_nfe AND nfe.situacao IN ('EmDigitacao', 'Offline')) AND
                        (produto.cod_ncm IS DISTINCT FROM nfe_item.ncm OR produto.cest IS DISTINCT FROM nfe_item.cest);");
                cmd.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = _nfe.GetId();

                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);

                // Only offline NFC-e notes get AtualizaXmlEmContingencia, which receives the note
                // as loaded before the UPDATE ran.
                if (nfeFull.TipoEmissao == EnumTipoEmissao.NFCeOffLine)
                {
                    INFeFrameworkDB db = ClsNFeFramework.GetInstancia().GetBD();
                    ClsNFeFull.AtualizaXmlEmContingencia(nfeFull, db);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
