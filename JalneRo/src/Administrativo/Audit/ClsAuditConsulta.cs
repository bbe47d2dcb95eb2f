/*
 * Searches the audit.logged_actions log and returns one entry for each changed column that is
 * marked for auditing. Consultar adds WHERE fragments to a single NpgsqlCommand based on the
 * action flags, the period, the user and the column filters. It reads each row's hstore keys and
 * values through akeys/avals and matches table_name against the tables registered in ClsAudit. It
 * then resolves each session user name to a ClsUsuario through the static _usuarios cache. Each
 * entry keeps its ClsAuditTabela so that OpenFonte can open the source record through that table's
 * delegate.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Audit
{
    /// <summary>
    /// One column-level change as shown to the user; after construction its values can only be read
    /// through the properties.
    /// </summary>
    public class ClsAuditConsulta
    {
        /// <summary>
        /// Set by Consultar after the query when the session user name resolves to a user id;
        /// Usuario then returns its Nome.
        /// </summary>
        public ClsUsuario _user;

        public string Local { get { return _local; } }
        public string ValorOriginal { get { return _valorOriginal; } }
        public string ValorNovo { get { return _valorNovo; } }
        public DateTime DataHora { get { return _dataHora; } }
        /// <summary>
        /// Falls back to the raw session user name, such as "u_42", when no user was resolved.
        /// </summary>
        public string Usuario
        {
            get
            {
                if (_user != null) return _user.Nome;
                else return _usuario;
            }
        }
        public string Ip { get { return _ip; } }
        public string Acao { get { return _acao; } }
        public string IdLocal { get { return _idLocal; } }
        /// <summary>
        /// Always returns the fixed text "Abrir", whatever the entry.
        /// </summary>
        public string Abrir { get { return "Abrir"; } }

        /// <summary>
        /// Shared by every call of Consultar in the process; users are only added to it here, never
        /// removed.
        /// </summary>
        public static List<ClsUsuario> _usuarios = new List<ClsUsuario>();
        private ClsAuditTabela _tabela;

        private string _local;
        private string _valorOriginal;
        private string _valorNovo;
        private DateTime _dataHora;
        private string _usuario;
        private string _ip;
        private string _acao;
        private string _idLocal;

        public ClsAuditConsulta(string pLocal, string pAcao, string pValorOriginal, string pValorNovo, DateTime pDataHora, string pUsuario, string pIp, string pIdLocal, ClsAuditTabela pTabela)
        {
            if (pAcao == "I")
            {
                string valorOriginal = pValorOriginal;
                pValorOriginal = pValorNovo;
                pValorNovo = valorOriginal;
            }
            _idLocal = pIdLocal;

            _local = pLocal;
            _valorOriginal = pValorOriginal;
            _valorNovo = pValorNovo;

            _dataHora = pDataHora;

            _usuario = pUsuario;
            _ip = pIp;

            _tabela = pTabela;

            switch (pAcao)
            {
                case "U": _acao = "Atualizado"; break;
                case "D": _acao = "Deletado"; break;
                case "I": _acao = "Inserido"; break;
            }
        }

        /// <summary>
        /// Entries marked Deletado are rejected. Otherwise IdLocal is parsed as a long and the form
        /// returned by the table's delegate is shown; long.Parse throws if IdLocal is not numeric.
        /// </summary>
        public void OpenFonte(Form pMDI)
        {
            if(Acao.ToLower() == "Deletado".ToLower()) throw new Exception("Fonte sem visualização quando a ação for \"Deletado\".");
            if (_tabela._getFonte != null)
            {
                _tabela._getFonte(long.Parse(_idLocal), pMDI).Show();
            }
            else throw new Exception("Fonte não disponível para visualização.");
        }

        /// <summary>
        /// pEOuAcao chooses AND or OR between column blocks. pUsuario limits results to one session
        /// user. Rows whose table is not registered in ClsAudit produce no entries.
        /// </summary>
        public static List<ClsAuditConsulta> Consultar(bool pHasPeriodo, DateTime pInicio, DateTime pFim, bool pInserido, bool pAlterado, bool pDeletado, List<ClsAuditColuna> pColunas, bool pEOuAcao, ClsUsuario pUsuario)
        {
            List<ClsAuditConsulta> lst = new List<ClsAuditConsulta>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    table_name, 
                    session_user_name, 
                    action_tstamp_tx,  
                    client_addr, 
                    action, 
                    row_data, 
                    changed_fields,  
                    akeys(row_data) AS row_data_array , 
                    akeys(changed_fields) AS changed_fields_array,
                    avals(row_data) AS row_data_array_value , 
                    avals(changed_fields) AS changed_fields_array_value

                FROM 
                    audit.logged_actions

                WHERE ");

            // w becomes " OR " after the first action condition; with pInserido and pDeletado the
            // text is "( action = 'I'  OR  action = 'D' )".
            string w = "";
            if (pInserido | pAlterado | pDeletado)
            {    
                cmd.CommandText += @"
                    (";
                if (pInserido)
                {
                    cmd.CommandText += @" action = 'I' ";
                    w = " OR ";
                }
                if (pAlterado)
                {
                    cmd.CommandText += w;
                    cmd.CommandText += @" action = 'U' ";
                    w = " OR ";
                }
                if (pDeletado)
                {
                    cmd.CommandText += w;
                    cmd.CommandText += @" action = 'D' ";
                }
                cmd.CommandText += @") ";
            }

            // BETWEEN includes both pInicio and pFim.
            if (pHasPeriodo)
            {
                cmd.CommandText += @" 
                    AND (action_tstamp_tx BETWEEN @inicio AND @fim) ";

                cmd.Parameters.Add("@inicio", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pInicio;
                cmd.Parameters.Add("@fim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pFim;
            }

            if (pUsuario != null)
            {
                cmd.CommandText += @"
                    AND (session_user_name=@session_user_name) ";

                // Session users are expected to be named "u_" plus the user id; the same
                // two-character prefix is stripped again when users are resolved at the end.
                cmd.Parameters.Add("@session_user_name", NpgsqlTypes.NpgsqlDbType.Text).Value = "u_" + pUsuario.GetId();
            }

            if (pColunas.Any())
            {
                int p = 0;
                // inicio stays empty until the first column block is written and is then set to
                // ano, so the joiner goes only between blocks.
                string ano = pEOuAcao ? @"
                        AND " : @"
                        OR ";
                string inicio = "";

                cmd.CommandText += @"
                    AND ( ";
                foreach (ClsAuditColuna c in pColunas)
                {
                    // o joins the new-value filter and the old-value filter within the same
                    // column.
                    string o = c.EOu ? @" 
                            AND " : @" 
                            OR ";

                    if (c.Marcado)
                    {
                        // A Timestamp column can only be filtered by whether it is present; any
                        // typed value throws before any SQL is added for it.
                        if(c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Timestamp)
                        {
                            if((c.ValorAntigo ?? "").Trim().Length > 0 || (c.ValorNovo ?? "").Trim().Length > 0)
                            {
                                throw new Exception(string.Format("Valor para coluna do tipo Timestamp inválido.\nTabela: {0}\nColuna: {1}", c.GetOwner().Descricao, c.Coluna));
                            }
                        }

                        bool boolValorAntigo = false;
                        bool boolValorNovo = false;
                        // Checkbox state strings map to booleans; any other text leaves false.
                        if(c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Boolean)
                        {
                            switch(c.ValorAntigo)
                            {
                                case "Checked":
                                    boolValorAntigo = true;
                                    break;
                                case "Unchecked":
                                    boolValorAntigo = false;
                                    break;
                            }
                            switch (c.ValorNovo)
                            {
                                case "Checked":
                                    boolValorNovo = true;
                                    break;
                                case "Unchecked":
                                    boolValorNovo = false;
                                    break;
                            }
                        }

                        // With no values, the block matches inserts whose row_data has the column,
                        // updates whose changed_fields has it, and every delete from the table; ?
                        // is the hstore key-exists operator.
                        if ((c.ValorAntigo ?? "").Trim().Length == 0 && (c.ValorNovo ?? "").Trim().Length == 0)
                        {
                            cmd.CommandText += inicio + $@"
                            (
                                (action = 'I' AND row_data ? '{c.Coluna}' AND table_name = '{c.GetOwner().Tabela}') 
                                OR 
                                (action = 'U' AND changed_fields ? '{c.Coluna}' AND table_name = '{c.GetOwner().Tabela}') 
                                OR 
                                (action = 'D' AND table_name = '{c.GetOwner().Tabela}')
                            ) ";
                            inicio = ano;
                        }
                        else
                        {
                            string inicioFim = "";
                            string filtroI = "";
                            string filtroU = "";

                            // Matches inserts whose row_data holds the new value, or any row whose
                            // changed_fields holds it.
                            if ((c.ValorNovo ?? "").Trim().Length > 0)
                            {
                                string op = " = ";
                                // For Text the value is wrapped in % and compared with ILIKE, so
                                // "ana" matches "Mariana" regardless of case.
                                if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Text)
                                    op = " ILIKE ";

                                filtroI += @inicioFim + $@"
                                (
                                    (action = 'I' AND (row_data -> '{c.Coluna}')::{c.GetTipo().ToString()}{op}@valorNovo{p.ToString()}) 
                                    OR 
                                    ((changed_fields -> '{c.Coluna}')::{c.GetTipo().ToString()}{op}@valorNovo{p.ToString()})
                                ) ";

                                if (c.GetTipo() != NpgsqlTypes.NpgsqlDbType.Text)
                                {
                                    if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Timestamp)
                                        cmd.Parameters.Add("@valorNovo" + p.ToString(), c.GetTipo()).Value = DateTime.Parse(c.ValorNovo);
                                    else if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Boolean)
                                        cmd.Parameters.Add("@valorNovo" + p.ToString(), c.GetTipo()).Value = boolValorNovo;
                                    else
                                        cmd.Parameters.Add("@valorNovo" + p.ToString(), c.GetTipo()).Value = c.ValorNovo;
                                }
                                else
                                    cmd.Parameters.Add("@valorNovo" + p.ToString(), c.GetTipo()).Value = "%" + c.ValorNovo + "%";

                                inicioFim = o;
                            }
                            // Matches updates where the column actually changed and its old
                            // row_data value matches, or deletes whose row_data value matches.
                            if ((c.ValorAntigo ?? "").Trim().Length > 0)
                            {
                                string op = " = ";
                                if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Text)
                                    op = " ILIKE ";

                                filtroU += @inicioFim + $@"
                                (
                                    (
                                        (
                                            action = 'U'
                                            AND 
                                            NOT (changed_fields -> '{c.Coluna}')::{c.GetTipo().ToString()} {op} (row_data-> '{c.Coluna}')::{c.GetTipo().ToString()}
                                            AND 
                                            changed_fields ? '{c.Coluna}'
                                        ) 
                                        OR 
                                        action = 'D'
                                    ) 
                                    AND 
                                    (row_data-> '{c.Coluna}')::{c.GetTipo().ToString()} {op} @valorAntigo{p}                                     
                                )";

                                if (c.GetTipo() != NpgsqlTypes.NpgsqlDbType.Text)
                                {
                                    if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Timestamp)
                                        cmd.Parameters.Add("@valorAntigo" + p.ToString(), c.GetTipo()).Value = DateTime.Parse(c.ValorAntigo);
                                    else if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Boolean)
                                        cmd.Parameters.Add("@valorAntigo" + p.ToString(), c.GetTipo()).Value = boolValorAntigo;
                                    else
                                        cmd.Parameters.Add("@valorAntigo" + p.ToString(), c.GetTipo()).Value = c.ValorAntigo;
                                }
                                else
                                    cmd.Parameters.Add("@valorAntigo" + p.ToString(), c.GetTipo()).Value = "%" + c.ValorAntigo + "%";

                                inicioFim = o;
                            }

                            // A block is written, and inicio advanced, only when at least one
                            // filter was built.
                            if (!string.IsNullOrWhiteSpace((filtroI + filtroU)))
                            {
                                cmd.CommandText += inicio + @"
                            ( 
                                " + filtroI + filtroU + @" 
                            ) ";

                                inicio = ano;
                            }
                        }
                    }
                    // p advances for every column, marked or not, so each column's parameters get
                    // unique names such as @valorNovo0 and @valorAntigo2.
                    p++;
                }
                cmd.CommandText += @"
                    ); ";
            }

            // The reader is closed before the users are read on the same connection.
            using (NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd))
            while (dr.Read())
            {
                // akeys and avals return arrays in the same order, so a key's index in the key
                // array gives its position in the value array.
                var colunasRowData = dr.IsDBNull(dr.GetOrdinal("row_data_array")) ? null : (string[])dr.GetValue(dr.GetOrdinal("row_data_array"));
                var colunasChangedFields = dr.IsDBNull(dr.GetOrdinal("changed_fields_array")) ? null : (string[])dr.GetValue(dr.GetOrdinal("changed_fields_array"));
                string nomeTabela = dr.GetString(dr.GetOrdinal("table_name"));

                foreach (ClsAuditTabela t in ClsAudit.GetInstancia().Tabelas)
                {
                    if (t.Tabela == nomeTabela)
                    {
                        foreach (ClsAuditColuna c in t)
                        {
                            if (!c.Marcado) continue;
                            // A column present in both hstores is an update: valor is the old
                            // value from row_data and valor2 the new value from changed_fields.
                            if (colunasRowData != null && colunasChangedFields != null && colunasRowData.Contains(c.Coluna) && colunasChangedFields.Contains(c.Coluna))
                            {
                                string[] row_data_array_value = (string[])dr.GetValue(dr.GetOrdinal("row_data_array_value"));
                                string[] changed_fields_array_value = (string[])dr.GetValue(dr.GetOrdinal("changed_fields_array_value"));
                                string valor = row_data_array_value[Array.IndexOf(colunasRowData, c.Coluna)];
                                string valor2 = changed_fields_array_value[Array.IndexOf(colunasChangedFields, c.Coluna)];
                                // The record id is taken from row_data using the key column name
                                // the table returns from GetId.
                                string id = row_data_array_value[Array.IndexOf(colunasRowData, t.GetId())];

                                if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Boolean)
                                {
                                    // hstore stores booleans as "t" and "f"; any other text is
                                    // shown as "Indefinido".
                                    if (valor.Equals("f")) valor = "Desabilitado";
                                    else if (valor.Equals("t")) valor = "Habilitado";
                                    else valor = "Indefinido";

                                    if (valor2.Equals("f")) valor2 = "Desabilitado";
                                    else if (valor2.Equals("t")) valor2 = "Habilitado";
                                    else valor2 = "Indefinido";
                                }

                                lst.Add(new ClsAuditConsulta(t.Descricao + " -> " + c.Descricao, dr.GetString(dr.GetOrdinal("action")), valor, valor2, dr.GetDateTime(dr.GetOrdinal("action_tstamp_tx")), dr.GetString(dr.GetOrdinal("session_user_name")), dr.GetValue(dr.GetOrdinal("client_addr")).ToString(), id, c.GetOwner()));
                            }
                            else
                            {
                                // A column present only in row_data comes from an insert or a
                                // delete, or from an update that did not touch it; updates are
                                // dropped just below.
                                if (colunasRowData != null && colunasRowData.Contains(c.Coluna))
                                {
                                    string[] row_data_array_value = (string[])dr.GetValue(dr.GetOrdinal("row_data_array_value"));
                                    string valor = row_data_array_value[Array.IndexOf(colunasRowData, c.Coluna)];
                                    string id = row_data_array_value[Array.IndexOf(colunasRowData, t.GetId())];

                                    if (c.GetTipo() == NpgsqlTypes.NpgsqlDbType.Boolean)
                                    {
                                        if (valor.Equals("f")) valor = "Desabilitado";
                                        else if (valor.Equals("t")) valor = "Habilitado";
                                        else valor = "Indefinido";
                                    }

                                    // Checked before colunasChangedFields is used; for an update colunasChangedFields is
                                    // expected to be non-null.
                                    if (dr.GetString(dr.GetOrdinal("action")) == "U" && !colunasChangedFields.Contains(c.Coluna)) continue;

                                    lst.Add(new ClsAuditConsulta(t.Descricao + " -> " + c.Descricao, dr.GetString(dr.GetOrdinal("action")), valor, null, dr.GetDateTime(dr.GetOrdinal("action_tstamp_tx")), dr.GetString(dr.GetOrdinal("session_user_name")), dr.GetValue(dr.GetOrdinal("client_addr")).ToString(), id, c.GetOwner()));
                                }
                            }
                        }
                        // Only the first registered table with a matching name is used.
                        break;
                    }
                }
            }

            foreach (ClsAuditConsulta c in lst)
            {
                // Strips the two-character prefix, so "u_42" becomes 42; the user is looked up in
                // the cache first and fetched and cached only when missing. A name that does not
                // parse keeps its raw value.
                string u = c.Usuario.Remove(0, 2);
                long idUser;
                if (long.TryParse(u, out idUser))
                {
                    var dd = _usuarios.Find(usr => usr.GetId() == idUser);
                    if (dd != null)
                        c._user = dd;
                    else
                    {
                        c._user = ClsUsuario.Get(idUser, null);
                        _usuarios.Add(c._user);
                    }
                }
            }

            return lst;
        }


    }
}
