/*
 * Holds the sales report settings: which parts the report shows, how items are ordered, and the
 * HTML text of the debt confession, plus the placeholder tags that text may contain.
 * CarregarConfiguracoes reads the first row of config_rel_venda into the fields. Save inserts a
 * row when the settings are not yet registered, and Update rewrites every row from another
 * instance's properties. Both then copy their values into the shared instance from GetInstancia
 * through AtualizarInstancia, which throws if that instance was never created, so GetInstancia
 * must run before either. Clone gives a field copy to edit before passing it to Update.
 */
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Padroes;
using System;
using System.Text;
using System.Data;
using Npgsql;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda
{
    public class ClsConfigRelVenda : ClsConfigDefault
    {
        #region Propriedades
        public const string DescricaoNotaPromissoriaPadrao = "Nota Promissória";

        /// <summary>
        /// The debt confession editor form writes these tags into the text at the user's selection.
        /// </summary>
        public const string TagNomeCliente = "{nome_cliente}";
        public const string TagRazaoSocialEmpresa = "{razao_social_empresa}";
        public const string TagCnpjEmpresa = "{cnpj_empresa}";

        /// <summary>
        /// These defaults hold until CarregarConfiguracoes finds a row; most flags start true,
        /// while _showCodBarras and _exibirAssinaturasOrcamento start false.
        /// </summary>
        bool _showProductCode = true;
        public bool ShowProductCode
        {
            get
            {
                return _showProductCode;
            }
            set
            {
                _showProductCode = value;
            }
        }

        bool _showConfissaoDivida = true;
        public bool ShowConfissaoDivida
        {
            get
            {
                return _showConfissaoDivida;
            }
            set
            {
                _showConfissaoDivida = value;
            }
        }

        bool _showItens = true;
        public bool ShowItens
        {
            get
            {
                return _showItens;
            }
            set
            {
                _showItens = value;
            }
        }

        bool _showItensCancelados = true;
        public bool ShowItensCancelados
        {
            // Under any profile other than ND the getter returns true whatever the field holds, so
            // Update, which reads this property, writes true in that case.
            get
            {
                if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
                    return _showItensCancelados;
                else
                    return true; //Obrigatório exibir itens cancelados como os fiscais cancelados quando for PAF
            }
            set
            {
                // The setter likewise turns a false into true outside ND, so the field can only be
                // false under ND or after a load from the database.
                if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND)
                    _showItensCancelados = value;
                else
                    _showItensCancelados = true; //Obrigatório exibir itens cancelados como os fiscais cancelados quando for PAF
            }
        }

        bool _ordenarItensDescricao = true;
        public bool OrdenarItensDescricao
        {
            get
            {
                return _ordenarItensDescricao;
            }
            set
            {
                _ordenarItensDescricao = value;
            }
        }

        /// <summary>
        /// Null until loaded; a load turns a database NULL into an empty string.
        /// </summary>
        string _textoConfissaoDivida;
        public string TextoConfissaoDivida
        {
            get
            {
                return _textoConfissaoDivida;
            }
            set
            {
                _textoConfissaoDivida = value;
            }
        }

        bool _showCodBarras;
        public bool ShowCodBarras
        {
            get
            {
                return _showCodBarras;
            }
            set
            {
                _showCodBarras = value;
            }
        }

        bool _exibirAssinaturasVenda = true;
        public bool ExibirAssinaturasVenda
        {
            get
            {
                return _exibirAssinaturasVenda;
            }
            set
            {
                _exibirAssinaturasVenda = value;
            }
        }

        bool _exibirAssinaturasOrcamento;
        public bool ExibirAssinaturasOrcamento
        {
            get
            {
                return _exibirAssinaturasOrcamento;
            }
            set
            {
                _exibirAssinaturasOrcamento = value;
            }
        }

        bool _exibirFormaPagamentoAvistaVenda = false;
        public bool ExibirFormaPagamentoAvistaVenda
        {
            get
            {
                return _exibirFormaPagamentoAvistaVenda;
            }
            set
            {
                _exibirFormaPagamentoAvistaVenda = value;
            }
        }
        #endregion

        #region Instância
        /// <summary>
        /// Shared instance built by GetInstancia; Save and Update copy their values into it, so
        /// code reading GetInstancia sees the new settings.
        /// </summary>
        static ClsConfigRelVenda _instancia;

        public ClsConfigRelVenda()
        { }
        #endregion

        #region Sobrescritos
        /// <summary>
        /// Returns true after copying the first row of config_rel_venda into the fields, or false
        /// when the table has no rows, leaving the defaults in place. Only the first row is read,
        /// even if more exist.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            String query = @"SELECT 
                    show_product_code, 
                    show_confissao_divida,                    
                    show_itens,
                    show_itens_cancelados,
                    ordenar_itens_descricao,
                    texto_confissao_divida,
                    show_cod_barras,
                    exibir_assinaturas_venda,
                    exibir_assinaturas_orcamento,
                    exibir_forma_pagamento_avista_venda
                FROM config_rel_venda;";
            NpgsqlCommand cmd = new NpgsqlCommand(query);
            // The connection is opened before the try, so a failure to open propagates without
            // reaching the finally; once it is open, the finally closes it on every path,
            // including exceptions from the reader.
            NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            conn.Open();
            cmd.Connection = conn;
            try
            {
                NpgsqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    _showProductCode = dr.GetBoolean(dr.GetOrdinal("show_product_code"));
                    _showConfissaoDivida = dr.GetBoolean(dr.GetOrdinal("show_confissao_divida"));
                    _showItens = dr.GetBoolean(dr.GetOrdinal("show_itens"));
                    _showItensCancelados = dr.GetBoolean(dr.GetOrdinal("show_itens_cancelados"));
                    _ordenarItensDescricao = dr.GetBoolean(dr.GetOrdinal("ordenar_itens_descricao"));
                    // A NULL text becomes "" here, so after a successful load TextoConfissaoDivida
                    // is not null; for example, NULL in the table gives an empty string.
                    _textoConfissaoDivida = dr.IsDBNull(dr.GetOrdinal("texto_confissao_divida")) ? "" : dr.GetString(dr.GetOrdinal("texto_confissao_divida"));
                    _showCodBarras = dr.GetBoolean(dr.GetOrdinal("show_cod_barras"));
                    _exibirAssinaturasVenda = dr.GetBoolean(dr.GetOrdinal("exibir_assinaturas_venda"));
                    _exibirAssinaturasOrcamento = dr.GetBoolean(dr.GetOrdinal("exibir_assinaturas_orcamento"));
                    _exibirFormaPagamentoAvistaVenda = dr.GetBoolean(dr.GetOrdinal("exibir_forma_pagamento_avista_venda"));
                    dr.Close();
                    return true;
                }
                return false;
            }
            finally
            {
                // Errors while closing are swallowed, so they cannot replace the method's return
                // value or an exception already thrown.
                try
                {
                    conn.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Inserts this object's fields as a new row, and refuses when _cadastrada is already set
        /// so this path cannot add a second row. Then base.Save runs, and the shared instance
        /// receives these values, including whatever _cadastrada holds after base.Save.
        /// </summary>
        public override void Save()
        {
            if (_cadastrada)
                throw new Exception("Configurações do relatório de vendas já cadastradas.");
            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO config_rel_venda(
                        show_product_code, 
                        show_confissao_divida,                        
                        show_itens,
                        ordenar_itens_descricao,
                        texto_confissao_divida,
                        show_cod_barras,
                        exibir_assinaturas_venda,
                        exibir_assinaturas_orcamento,
                        exibir_forma_pagamento_avista_venda)
                    VALUES (
                        @show_product_code, 
                        @show_confissao_divida,                        
                        @show_itens,
                        @ordenar_itens_descricao,
                        @texto_confissao_divida,
                        @show_cod_barras,
                        @exibir_assinaturas_venda,
                        @exibir_assinaturas_orcamento,
                        @exibir_forma_pagamento_avista_venda);");
            cmd.Parameters.Add("@show_product_code", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _showProductCode;
            cmd.Parameters.Add("@show_confissao_divida", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _showConfissaoDivida;
            cmd.Parameters.Add("@show_itens", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _showItens;
            cmd.Parameters.Add("@ordenar_itens_descricao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _ordenarItensDescricao;
            cmd.Parameters.Add("@show_cod_barras", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _showCodBarras;
            cmd.Parameters.Add("@exibir_assinaturas_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _exibirAssinaturasVenda;
            cmd.Parameters.Add("@exibir_assinaturas_orcamento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _exibirAssinaturasOrcamento;
            cmd.Parameters.Add("@exibir_forma_pagamento_avista_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = _exibirFormaPagamentoAvistaVenda;
            // Only a text with at least one non-blank character is given as the value; for null,
            // "" or "   " the parameter is added without a value.
            if ((_textoConfissaoDivida != null) && (_textoConfissaoDivida.Trim().Length > 0))
                cmd.Parameters.Add("@texto_confissao_divida", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _textoConfissaoDivida;
            else
                cmd.Parameters.Add("@texto_confissao_divida", NpgsqlTypes.NpgsqlDbType.Varchar);
            // The insert runs before base.Save and AtualizarInstancia, so if it throws, neither
            // the base step nor the update of the shared instance happens.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            base.Save();
            AtualizarInstancia(this);
        }

        /// <summary>
        /// Checks _cadastrada on this object, not on pConfigRelVenda, then writes pConfigRelVenda's
        /// values through its properties. The UPDATE has no WHERE clause, so every row of
        /// config_rel_venda receives the same values. Afterwards the shared instance takes all of
        /// pConfigRelVenda's fields, its _cadastrada included.
        /// </summary>
        public void Update(ClsConfigRelVenda pConfigRelVenda)
        {
            if (!_cadastrada)
                throw new Exception("Configurações do relatório de vendas ainda não foram cadastradas.");
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_rel_venda SET 
                        show_product_code=@show_product_code, 
                        show_confissao_divida=@show_confissao_divida,
                        show_itens=@show_itens,
                        show_itens_cancelados=@show_itens_cancelados,
                        ordenar_itens_descricao=@ordenar_itens_descricao,
                        texto_confissao_divida=@texto_confissao_divida,
                        show_cod_barras=@show_cod_barras,
                        exibir_assinaturas_venda=@exibir_assinaturas_venda,
                        exibir_assinaturas_orcamento=@exibir_assinaturas_orcamento,
                        exibir_forma_pagamento_avista_venda=@exibir_forma_pagamento_avista_venda;");
            // Values come through the properties, so ShowItensCancelados goes through the profile
            // rule of its getter; for example, outside ND a stored false is written as true.
            cmd.Parameters.Add("@show_product_code", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ShowProductCode;
            cmd.Parameters.Add("@show_confissao_divida", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ShowConfissaoDivida;
            cmd.Parameters.Add("@show_itens", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ShowItens;
            cmd.Parameters.Add("@show_itens_cancelados", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ShowItensCancelados;
            cmd.Parameters.Add("@ordenar_itens_descricao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.OrdenarItensDescricao;
            cmd.Parameters.Add("@show_cod_barras", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ShowCodBarras;
            cmd.Parameters.Add("@exibir_assinaturas_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ExibirAssinaturasVenda;
            cmd.Parameters.Add("@exibir_assinaturas_orcamento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ExibirAssinaturasOrcamento;
            cmd.Parameters.Add("@exibir_forma_pagamento_avista_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pConfigRelVenda.ExibirFormaPagamentoAvistaVenda;
            // Same blank-text rule as Save: a text of only spaces is added as a parameter without
            // a value.
            if ((pConfigRelVenda.TextoConfissaoDivida != null) && (pConfigRelVenda.TextoConfissaoDivida.Trim().Length > 0))
                cmd.Parameters.Add("@texto_confissao_divida", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pConfigRelVenda.TextoConfissaoDivida;
            else
                cmd.Parameters.Add("@texto_confissao_divida", NpgsqlTypes.NpgsqlDbType.Varchar);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            AtualizarInstancia(pConfigRelVenda);
        }

        /// <summary>
        /// MemberwiseClone copies every field; since all of them are bools or a string, changes
        /// made through the copy's properties leave this object's values as they were until the
        /// copy is passed to Update.
        /// </summary>
        public ClsConfigRelVenda Clone()
        {
            return (ClsConfigRelVenda)this.MemberwiseClone();
        }
        #endregion

        #region Multithread
        /// <summary>
        /// Creates the shared instance on the first call and returns that same object on every
        /// later call.
        /// </summary>
        public static ClsConfigRelVenda GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigRelVenda();

            return _instancia;
        }
        #endregion

        #region Outros
        /// <summary>
        /// Copies each field, _cadastrada included, from pConfigRelVenda into the shared instance;
        /// called with the shared instance itself, it changes nothing. It throws when GetInstancia
        /// was never called, and by then the database write has already happened.
        /// </summary>
        static void AtualizarInstancia(ClsConfigRelVenda pConfigRelVenda)
        {
            if (_instancia != null)
            {
                _instancia._showProductCode = pConfigRelVenda._showProductCode;
                _instancia._showConfissaoDivida = pConfigRelVenda._showConfissaoDivida;
                _instancia._showItens = pConfigRelVenda._showItens;
                _instancia._showItensCancelados = pConfigRelVenda._showItensCancelados;
                _instancia._ordenarItensDescricao = pConfigRelVenda._ordenarItensDescricao;
                _instancia._textoConfissaoDivida = pConfigRelVenda._textoConfissaoDivida;
                _instancia._showCodBarras = pConfigRelVenda._showCodBarras;
                _instancia._exibirAssinaturasVenda = pConfigRelVenda._exibirAssinaturasVenda;
                _instancia._exibirAssinaturasOrcamento = pConfigRelVenda._exibirAssinaturasOrcamento;
                _instancia._exibirFormaPagamentoAvistaVenda = pConfigRelVenda._exibirFormaPagamentoAvistaVenda;
                _instancia._cadastrada = pConfigRelVenda._cadastrada;
            }
            else
                throw new Exception("Configurações do relatório não carregadas.");
        }
        #endregion
    }
}
