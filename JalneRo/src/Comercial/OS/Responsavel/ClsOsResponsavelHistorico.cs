/*
 * Rebuilds the history of responsible-user changes for a service order from
 * os_usuario_responsavel_log joined to os. Get walks the log newest first. For the newest entry it
 * takes the order's current responsible as the new one; for each older entry it takes the previous
 * responsible of the entry after it. It returns the list oldest first, and each entry exposes its
 * time, the previous and new responsible and the acting user as names.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalneRo.Comercial.OS.Responsavel
{
    /// <summary>
    /// Classe responsável pela tabela os_usuario_responsavel_log
    /// </summary>
    public class ClsOsResponsavelHistorico
    {
        public DateTime DataHora { get { return _dataHora; } }
        /// <summary>
        /// A NULL id_usuario_old yields a null previous responsible, shown as "Sem Responsável".
        /// </summary>
        public string ResponsavelAntigoNome { get { return _responsavelAntigo != null ? _responsavelAntigo.Nome : "Sem Responsável"; } }
        public string ResponsavelNovoNome { get { return _responsavelNovo.Nome; } }
        public string UsuarioNome
        {
            get
            {
                if (_usuario != null)
                    return _usuario.Nome;
                else
                    return "Usuário inválido";
            }
        }

        private DateTime _dataHora;
        private ClsUsuario _responsavelAntigo;
        private ClsUsuario _responsavelNovo;
        private ClsUsuario _usuario;

        public ClsOsResponsavelHistorico(DateTime pDataHora, ClsUsuario pResponsavelAntigo, ClsUsuario pResponsavelNovo, ClsUsuario pUsuario)
        {
            _dataHora = pDataHora;
            _responsavelAntigo = pResponsavelAntigo;
            _responsavelNovo = pResponsavelNovo;
            _usuario = pUsuario;
        }

        public static List<ClsOsResponsavelHistorico> Get(ClsOS pOs)
        {
            List<ClsOsResponsavelHistorico> _ret = new List<ClsOsResponsavelHistorico>();

            string _sqlSelect = @"
            SELECT 
            os.id_os,
            os.id_usuario_responsavel AS usuario_atual,
            os_usuario_responsavel_log.id_usuario_old,
            os_usuario_responsavel_log.usuario_utilizado,
            os_usuario_responsavel_log.data_hora 
            FROM os_usuario_responsavel_log 
            INNER JOIN os ON os.id_os = os_usuario_responsavel_log.id_os
            WHERE os_usuario_responsavel_log.id_os = @idOS
            ORDER BY data_hora DESC ";

            NpgsqlCommand _cmd = new NpgsqlCommand();

            _cmd.Parameters.Add("@idOS", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOs.GetId();
            _cmd.CommandText = _sqlSelect.ToString();

            ClsUsuario _usualOld = null;

            ClsBDPostgreSQL _iBD = ClsBDPostgreSQL.GetInstancia();

            DataTable _dtRetorno = _iBD.PreencheDataTable(_cmd, null);

            if (_dtRetorno.Rows.Count > 0)
            {
                foreach (DataRow _row in _dtRetorno.Rows)
                {
                    // Rows arrive newest first, so the last added entry is the change that
                    // happened just after this one.
                    ClsOsResponsavelHistorico _lastitem = _ret.LastOrDefault();

                    string _usuarioSelect = ((string)_row["usuario_utilizado"]).Trim();

                    int _usuario = 0;

                    // The user id starts after the first two characters of usuario_utilizado. If
                    // the rest does not parse, _usuario stays 0, and a value shorter than two
                    // characters makes Substring throw.
                    int.TryParse(_usuarioSelect.Substring(2, _usuarioSelect.Length - 2), out _usuario);

                    // The newest change led to whoever is responsible now, and each older change
                    // led to the previous responsible of the change after it. Example: current C
                    // with rows t2 (old B) and t1 (old A) gives t2 B→C, then t1 A→B.
                    if (_lastitem == null)
                    {
                        _usualOld = ClsUsuario.Get((long)_row["usuario_atual"], null);
                    }
                    else
                    {
                        _usualOld = _lastitem._responsavelAntigo;
                    }

                    _ret.Add(
                        new ClsOsResponsavelHistorico(
                            (DateTime)_row["data_hora"],
                            (_row.IsNull("id_usuario_old") ? null : ClsUsuario.Get((long)_row["id_usuario_old"], null)),
                            _usualOld,
                            ClsUsuario.Get((long)_usuario, null)
                        )
                    );
                }
            }

            // Re-sorts ascending so callers get the changes in the order they happened: t1 A→B
            // comes before t2 B→C.
            _ret = _ret.OrderBy(it => it._dataHora).ToList();

            return _ret;
        }
    }
}
