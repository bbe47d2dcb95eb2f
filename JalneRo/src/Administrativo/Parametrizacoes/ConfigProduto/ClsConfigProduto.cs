/*
 * Keeps the product settings in one shared instance backed by the config_produto table: the
 * surcharge label, scale barcode options, quick-search digits, default stock sectors and
 * negative-stock flags. CarregarConfiguracoes selects the table and LerDataReader copies the first
 * row into the fields. The sector columns are selected and read only when the application state is
 * not StandAlone. Save inserts and Update rewrites the table, each after Validar, then both copy
 * the values into the shared instance through AtualizarInstancia. SincronizarStandAlone points
 * loading at a given connection through the static _connection and mirrors the result into the
 * stand-alone database by updating, inserting or deleting.
 */
using System;
using Npgsql;
using FenvoVex.Extensions;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using NpgsqlTypes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigProduto
{
    /// <summary>
    /// Each setting lives in a private field, or in an auto-property for two of them. It must be
    /// handled in five places that stay in step: the SELECT, LerDataReader, the INSERT in Save, the
    /// UPDATE in Update, and the copy in AtualizarInstancia.
    /// </summary>
    public class ClsConfigProduto : ClsConfigDefault
    {

        #region Constantes
        /// <summary>
        /// Starting value of _descricaoAcrescimo before any row is read; LerDataReader overwrites
        /// it with the stored text.
        /// </summary>
        public const string DescricaoAcrescimoPadrao = "Acréscimo";
        #endregion
        #region Campos

        /// <summary>
        /// Stays null until a row is read; LerDataReader turns a NULL column into "". Only Update
        /// writes folder_padrao, since the INSERT in Save has no such column.
        /// </summary>
        private string _folderPadrao;
        private string _descricaoAcrescimo = DescricaoAcrescimoPadrao;
        private bool _acrescimoCompoeValorItem = false;
        private bool _usarCodProdutoNaBalanca = true;
        /// <summary>
        /// Not a column of its own: LerDataReader sets it from whether minimo_digitos_busca_rapida
        /// is NULL, and Save and Update leave the parameter without a value when it is false.
        /// </summary>
        private bool _usarMinimoDigitosBuscaRapida = false;
        /// <summary>
        /// Kept at 3 when the column is NULL, because LerDataReader only assigns it for a non-NULL
        /// value; the number is saved only while _usarMinimoDigitosBuscaRapida is true.
        /// </summary>
        private int _minimoDigitosBuscaRapida = 3;
        /// <summary>
        /// Derived the same way as _usarMinimoDigitosBuscaRapida, but from
        /// digito_inicial_busca_cod_balanca being non-NULL.
        /// </summary>
        private bool _usarDigitoInicialBuscaCodBalanca = false;
        /// <summary>
        /// Keeps 1 when digito_inicial_busca_cod_balanca is NULL, and is sent to the database only
        /// while _usarDigitoInicialBuscaCodBalanca is true.
        /// </summary>
        private int _digitoInicialBuscaCodBalanca = 1;
        private bool _informarPesoOuValorBalanca = false;
        /// <summary>
        /// Read and saved as a plain integer with no range check, so any stored value, including
        /// zero or a negative one, ends up here.
        /// </summary>
        private int _casasDecimaisPesoOuValorBalanca = 2;
        /// <summary>
        /// Backs two views: ArredondamentoOuTruncamento returns it as is and Truncamento returns
        /// its negation. With the default true, Truncamento reads false.
        /// </summary>
        private bool _arredondamentoOuTruncamento = true;
        private bool _usarBalanca = false;
        /// <summary>
        /// Read and written as a plain integer; no check ties it to any barcode length in this
        /// class.
        /// </summary>
        private int _tamanhoCodProdutoBalanca = 5;
        private bool _atualizarInstanciasAuto = true;
        private bool _exibirMarcaBuscaProduto = false;
        /// <summary>
        /// Both sector fields are filled only when the state is not StandAlone. Validar rejects a
        /// save or update while either is null, and Save and Update read their ids through GetId.
        /// </summary>
        private ClsSetorEstoque _setorEstoquePadraoVenda = null;
        private ClsSetorEstoque _setorEstoquePadraoDeposito = null;
        private bool _utilizarDescricaoResumidaAtendimento = false;
        private bool _utilizarAutenticacaoVendaEstoqueNegativo = false;
        private bool _permitirTransferenciaComEstoqueNegativo = false;
        private bool _utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura = false;
        private bool _importarLoteNotaEntrada = false;

        #endregion

        #region Campos estáticos

        /// <summary>
        /// Lazily created by GetInstancia. AtualizarInstancia copies saved values into it and
        /// throws while it is still null.
        /// </summary>
        private static ClsConfigProduto _instancia;

        /// <summary>
        /// Non-null only inside SincronizarStandAlone. While set, CarregarConfiguracoes runs its
        /// query on this connection instead of opening and closing its own.
        /// </summary>
        private static NpgsqlConnection _connection;

        #endregion

        #region Propriedades

        /// <summary>
        /// Loaded through the Get&lt;bool&gt; extension and saved with AddWithValue, unlike the
        /// backed fields, which use typed getters and typed parameters.
        /// </summary>
        public bool MontarProdutoCompostoFazerVenda { get; set; }

        public bool UsarCustoComposicaoComoPrecoCusto { get; set; }

        public string FolderPadrao
        {
            get
            {
                return _folderPadrao;
            }
            set
            {
                _folderPadrao = value;
            }
        }

        public string DescricaoAcrescimo
        {
            get
            {
                return _descricaoAcrescimo;
            }
            set
            {
                _descricaoAcrescimo = value;
            }
        }

        public bool AcrescimoCompoeValorItem
        {
            get
            {
                return _acrescimoCompoeValorItem;
            }
            set
            {
                _acrescimoCompoeValorItem = value;
            }
        }

        public bool UsarCodProdutoNaBalanca
        {
            get
            {
                return _usarCodProdutoNaBalanca;
            }
            set
            {
                _usarCodProdutoNaBalanca = value;
            }
        }

        /// <summary>
        /// Inverse view of UsarCodProdutoNaBalanca with no storage of its own. Setting it to true
        /// stores false in _usarCodProdutoNaBalanca, so only one of the two can be true.
        /// </summary>
        public bool UsarCodBarrasNaBalanca
        {
            get
            {
                return !UsarCodProdutoNaBalanca;
            }
            set
            {
                UsarCodProdutoNaBalanca = !value;
            }
        }

        public bool UsarMinimoDigitosBuscaRapida
        {
            get
            {
                return _usarMinimoDigitosBuscaRapida;
            }
            set
            {
                _usarMinimoDigitosBuscaRapida = value;
            }
        }

        public int MinimoDigitosBuscaRapida
        {
            get
            {
                return _minimoDigitosBuscaRapida;
            }
            set
            {
                _minimoDigitosBuscaRapida = value;
            }
        }

        public bool UsarDigitoInicialBuscaCodBalanca
        {
            get
            {
                return _usarDigitoInicialBuscaCodBalanca;
            }
            set
            {
                _usarDigitoInicialBuscaCodBalanca = value;
            }
        }

        public int DigitoInicialBuscaCodBalanca
        {
            get
            {
                return _digitoInicialBuscaCodBalanca;
            }
            set
            {
                _digitoInicialBuscaCodBalanca = value;
            }
        }

        public bool InformarPesoOuValorBalanca
        {
            get
            {
                return _informarPesoOuValorBalanca;
            }
            set
            {
                _informarPesoOuValorBalanca = value;
            }
        }

        /// <summary>
        /// Inverse view of InformarPesoOuValorBalanca: it reads true when
        /// _informarPesoOuValorBalanca is false, and assigning it flips that field.
        /// </summary>
        public bool InformarValorBalanca
        {
            get
            {
                return !InformarPesoOuValorBalanca;
            }
            set
            {
                InformarPesoOuValorBalanca = !value;
            }
        }

        public int CasasDecimaisPesoOuValorBalanca
        {
            get
            {
                return _casasDecimaisPesoOuValorBalanca;
            }
            set
            {
                _casasDecimaisPesoOuValorBalanca = value;
            }
        }

        public bool ArredondamentoOuTruncamento
        {
            get
            {
                return _arredondamentoOuTruncamento;
            }
            set
            {
                _arredondamentoOuTruncamento = value;
            }
        }

        /// <summary>
        /// Inverse of ArredondamentoOuTruncamento. Setting Truncamento = true stores false in
        /// _arredondamentoOuTruncamento, and the database receives that false.
        /// </summary>
        public bool Truncamento
        {
            get
            {
                return !ArredondamentoOuTruncamento;
            }
            set
            {
                ArredondamentoOuTruncamento = !value;
            }
        }

        public bool UsarBalanca
        {
            get
            {
                return _usarBalanca;
            }
            set
            {
                _usarBalanca = value;
            }
        }

        public int TamanhoCodProdutoBalanca
        {
            get
            {
                return _tamanhoCodProdutoBalanca;
            }
            set
            {
                _tamanhoCodProdutoBalanca = value;
            }
        }

        public bool AtualizarInstanciasAuto
        {
            get
            {
                return _atualizarInstanciasAuto;
            }
            set
            {
                _atualizarInstanciasAuto = value;
            }
        }

        /// <summary>
        /// Marked obsolete with the error flag set, so any code that reads or writes this property
        /// fails to compile. The backing field is still loaded, saved and copied by the methods
        /// below.
        /// </summary>
        [Obsolete("(10/04/19) Marcos: A partir de agora a configuração de colunas é diretamente no grid e por usuário.", true)]
        public bool ExibirMarcaBuscaProduto
        {
            get
            {
                return _exibirMarcaBuscaProduto;
            }
            set
            {
                _exibirMarcaBuscaProduto = value;
            }
        }

        public ClsSetorEstoque SetorEstoquePadraoVenda
        {
            get
            {
                return _setorEstoquePadraoVenda;
            }
            set
            {
                _setorEstoquePadraoVenda = value;
            }
        }

        /// <summary>
        /// Gives "" rather than null when no sales sector is set, for example in StandAlone state,
        /// where LerDataReader never assigns the sectors.
        /// </summary>
        public string DescricaoSetorEstoquePadraoVenda
        {
            get
            {
                return _setorEstoquePadraoVenda == null ? "" : _setorEstoquePadraoVenda.Descricao;
            }
        }

        public ClsSetorEstoque SetorEstoquePadraoDeposito
        {
            get
            {
                return _setorEstoquePadraoDeposito;
            }
            set
            {
                _setorEstoquePadraoDeposito = value;
            }
        }

        public string DescricaoSetorEstoquePadraoDeposito
        {
            get
            {
                return _setorEstoquePadraoDeposito == null ? "" : _setorEstoquePadraoDeposito.Descricao;
            }
        }

        public bool UtilizarDescricaoResumidaAtendimento
        {
            get
            {
                return _utilizarDescricaoResumidaAtendimento;
            }
            set
            {
                _utilizarDescricaoResumidaAtendimento = value;
            }
        }

        public bool UtilizarAutenticacaoVendaEstoqueNegativo
        {
            get
            {
                return _utilizarAutenticacaoVendaEstoqueNegativo;
            }
            set
            {
                _utilizarAutenticacaoVendaEstoqueNegativo = value;
            }
        }

        public bool PermitirTransferenciaComEstoqueNegativo
        {
            get => _permitirTransferenciaComEstoqueNegativo;
            set => _permitirTransferenciaComEstoqueNegativo = value;
        }

        public bool UtilizarAutenticarVendaComEstoqueInsuficienteParaEntregaFutura
        {
            get => _utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura;
            set => _utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura = value;
        }

        public bool ImportarLoteNotaEntrada
        {
            get => _importarLoteNotaEntrada;
            set => _importarLoteNotaEntrada = value;
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Private and empty, so instances come only from GetInstancia, Clone and
        /// SincronizarStandAlone; the fields keep their initializer defaults until something loads
        /// them.
        /// </summary>
        private ClsConfigProduto()
        {
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Returns true when a row was found and copied into the fields, and false when the query
        /// returned no rows. The connection comes from _connection when SincronizarStandAlone has
        /// set it; otherwise one is opened here just for this read.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            // Both interpolations test the same state. Outside StandAlone they add the two sector
            // id and description columns plus two INNER JOINs on setor_estoque. If either stored
            // sector id has no matching setor_estoque row, the join removes the config row and the
            // method returns false. In StandAlone state neither the columns nor the joins appear,
            // which matches LerDataReader skipping the sector fields.
            string SQL = $@"
                SELECT
                    descricao_acrescimo,
                    acrescimo_compoe_valor_item,
                    usar_cod_produto_na_balanca,                    
                    minimo_digitos_busca_rapida,
                    digito_inicial_busca_cod_balanca,
                    informar_peso_ou_valor_balanca,
                    casas_decimais_peso_ou_valor_balanca,
                    arredondamento_ou_truncamento,
                    usar_balanca,
                    tamanho_cod_produto_balanca,
                    atualizar_instancias_auto,
                    exibir_marca_busca_produto,
                    utilizar_descricao_resumida_atendimento,
                    folder_padrao{(ClsStateManager.GetInstancia().State != EnumState.StandAlone ? ",\r\n                    -- Setor de estoque padrão para vendas\r\n                    setor_estoque_venda.id_setor_estoque AS id_setor_estoque_venda, \r\n                    setor_estoque_venda.descricao AS descricao_setor_estoque_venda, \r\n                    -- Setor de estoque padrão para depósito\r\n                    setor_estoque_deposito.id_setor_estoque AS id_setor_estoque_deposito, \r\n                    setor_estoque_deposito.descricao AS descricao_setor_estoque_deposito" : "")},
                    utilizar_autenticacao_venda_estoque_negativo,
                    permitir_transferencia_com_estoque_negativo,
                    montar_produto_composto_fazer_venda,
                    usar_custo_composicao_como_preco_custo,
                    utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura,
                    importar_lote_nota_entrada
                FROM
                    config_produto{(ClsStateManager.GetInstancia().State != EnumState.StandAlone ? "\r\n                    INNER JOIN setor_estoque AS setor_estoque_venda ON setor_estoque_venda.id_setor_estoque = config_produto.id_setor_estoque_padrao_venda\r\n                    INNER JOIN setor_estoque AS setor_estoque_deposito ON setor_estoque_deposito.id_setor_estoque = config_produto.id_setor_estoque_padrao_deposito" : "")};";

            var cmd = new NpgsqlCommand(SQL);

            NpgsqlDataReader dr = null;
            bool result = false;

            // A connection opened here is closed in the finally block. _connection belongs to the
            // caller of SincronizarStandAlone, so the else branch closes only the reader and
            // leaves the connection open.
            if (_connection == null)
            {
                // The connection is opened right away because ExecuteReader needs an open
                // connection; the boolean argument is passed through to ClsBDPostgreSQL unchanged.
                var conn = ClsBDPostgreSQL.GetNewConnectionByState(true);
                conn.Open();

                try
                {
                    cmd.Connection = conn;
                    dr = cmd.ExecuteReader();

                    result = LerDataReader(dr);
                }
                finally
                {
                    // LerDataReader closes the reader after a successful read, so the IsClosed
                    // check keeps the finally block from closing it twice. It still closes the
                    // reader when the read failed or found no rows.
                    if (dr != null && !dr.IsClosed)
                    {
                        dr.Close();
                    }
                    if (conn != null && conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                }                
            }
            else
            {
                cmd.Connection = _connection;
                dr = cmd.ExecuteReader();

                result = LerDataReader(dr);
                dr.Close();
            }
            return result;
        }

        /// <summary>
        /// Consumes only the first row, copies each column into its field and closes the reader
        /// itself. Returns false and leaves every field untouched when there are no rows.
        /// </summary>
        private bool LerDataReader(NpgsqlDataReader dr)
        {
            if (dr.HasRows)
            {
                dr.Read();


                // A NULL folder becomes "" here. Update later sends a blank value as a parameter
                // with no value assigned.
                _folderPadrao = dr.IsDBNull(dr.GetOrdinal("folder_padrao")) ? "" : dr.GetString(dr.GetOrdinal("folder_padrao"));
                // Read with no NULL check, so this column must hold text, or GetString raises an
                // exception.
                _descricaoAcrescimo = dr.GetString(dr.GetOrdinal("descricao_acrescimo"));
                _acrescimoCompoeValorItem = dr.GetBoolean(dr.GetOrdinal("acrescimo_compoe_valor_item"));
                _usarCodProdutoNaBalanca = dr.GetBoolean(dr.GetOrdinal("usar_cod_produto_na_balanca"));
                // Each optional integer becomes a flag plus a value. For example, NULL in
                // minimo_digitos_busca_rapida gives false and leaves the count at its previous
                // value (3 on a fresh instance), while 4 gives true and 4.
                _usarMinimoDigitosBuscaRapida = !dr.IsDBNull(dr.GetOrdinal("minimo_digitos_busca_rapida"));
                _usarDigitoInicialBuscaCodBalanca = !dr.IsDBNull(dr.GetOrdinal("digito_inicial_busca_cod_balanca"));
                if (!dr.IsDBNull(dr.GetOrdinal("minimo_digitos_busca_rapida")))
                    _minimoDigitosBuscaRapida = dr.GetInt32(dr.GetOrdinal("minimo_digitos_busca_rapida"));
                if (!dr.IsDBNull(dr.GetOrdinal("digito_inicial_busca_cod_balanca")))
                    _digitoInicialBuscaCodBalanca = dr.GetInt32(dr.GetOrdinal("digito_inicial_busca_cod_balanca"));
                _informarPesoOuValorBalanca = dr.GetBoolean(dr.GetOrdinal("informar_peso_ou_valor_balanca"));
                _casasDecimaisPesoOuValorBalanca = dr.GetInt32(dr.GetOrdinal("casas_decimais_peso_ou_valor_balanca"));
                _arredondamentoOuTruncamento = dr.GetBoolean(dr.GetOrdinal("arredondamento_ou_truncamento"));
                _usarBalanca = dr.GetBoolean(dr.GetOrdinal("usar_balanca"));
                _tamanhoCodProdutoBalanca = dr.GetInt32(dr.GetOrdinal("tamanho_cod_produto_balanca"));
                _atualizarInstanciasAuto = dr.GetBoolean(dr.GetOrdinal("atualizar_instancias_auto"));
                _exibirMarcaBuscaProduto = dr.GetBoolean(dr.GetOrdinal("exibir_marca_busca_produto"));
                _utilizarDescricaoResumidaAtendimento = dr.GetBoolean(dr.GetOrdinal("utilizar_descricao_resumida_atendimento"));

                // Must match the state test used when building the SQL, because these column names
                // exist in the result only when the join branch was added.
                if (ClsStateManager.GetInstancia().State != EnumState.StandAlone)
                {
                    _setorEstoquePadraoVenda = new ClsSetorEstoque(dr.GetInt64(dr.GetOrdinal("id_setor_estoque_venda")), dr.GetString(dr.GetOrdinal("descricao_setor_estoque_venda")));
                    _setorEstoquePadraoDeposito = new ClsSetorEstoque(dr.GetInt64(dr.GetOrdinal("id_setor_estoque_deposito")), dr.GetString(dr.GetOrdinal("descricao_setor_estoque_deposito")));
                }
                _utilizarAutenticacaoVendaEstoqueNegativo = dr.GetBoolean(dr.GetOrdinal("utilizar_autenticacao_venda_estoque_negativo"));
                _permitirTransferenciaComEstoqueNegativo = dr.GetBoolean(dr.GetOrdinal("permitir_transferencia_com_estoque_negativo"));

                MontarProdutoCompostoFazerVenda = dr.Get<bool>("montar_produto_composto_fazer_venda");
                UsarCustoComposicaoComoPrecoCusto = dr.Get<bool>("usar_custo_composicao_como_preco_custo");
                // A NULL in this column is read as false; the columns before and after it are read
                // without such a check.
                _utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura = !dr.IsDBNull(dr.GetOrdinal("utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura")) && dr.Get<bool>("utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura");
                _importarLoteNotaEntrada = dr.Get<bool>("importar_lote_nota_entrada");
                // Closed here, so CarregarConfiguracoes finds the reader already closed on the
                // success path.
                dr.Close();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Shallow copy: value fields are copied, but both sector fields still point to the same
        /// ClsSetorEstoque objects as the source, so changing one of those objects is visible
        /// through both copies.
        /// </summary>
        public ClsConfigProduto Clone()
        {
            return (ClsConfigProduto)MemberwiseClone();
        }

        /// <summary>
        /// Raises a plain Exception with a user-facing message on the first failing rule. A null,
        /// empty or whitespace-only surcharge description fails, as does either default sector left
        /// null.
        /// </summary>
        private void Validar()
        {
            if (_descricaoAcrescimo == null || _descricaoAcrescimo.Trim().Length == 0)
                throw new Exception($"Informe uma descrição para o acréscimo padrão.");
            if (SetorEstoquePadraoVenda == null)
                throw new Exception($"Setor de estoque padrão para vendas não informado.");
            if (SetorEstoquePadraoDeposito == null)
                throw new Exception($"Setor de estoque padrão para depósito não informado.");
        }

        /// <summary>
        /// Saves without a caller-supplied connection; see the overload for the full flow.
        /// </summary>
        public override void Save()
        {
            Save(null);
        }

        /// <summary>
        /// Order matters: validate, insert, call base.Save, then copy this object into the shared
        /// instance. An exception from Validar stops everything before the database is touched. An
        /// exception from AtualizarInstancia comes after the insert has already run.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            Validar();

            // Plain INSERT with no conflict handling and no folder_padrao column.
            // SincronizarStandAlone calls it only after checking that the local table has no row.
            var SQL = @"INSERT INTO config_produto(
                    descricao_acrescimo,
                    acrescimo_compoe_valor_item,
                    usar_cod_produto_na_balanca,                    
                    minimo_digitos_busca_rapida,
                    digito_inicial_busca_cod_balanca,
                    informar_peso_ou_valor_balanca,
                    casas_decimais_peso_ou_valor_balanca,
                    arredondamento_ou_truncamento,
                    usar_balanca,
                    tamanho_cod_produto_balanca,
                    atualizar_instancias_auto,
                    exibir_marca_busca_produto,
                    id_setor_estoque_padrao_venda,
                    id_setor_estoque_padrao_deposito,
                    utilizar_descricao_resumida_atendimento,
                    utilizar_autenticacao_venda_estoque_negativo,
                    permitir_transferencia_com_estoque_negativo,
                    montar_produto_composto_fazer_venda,
                    usar_custo_composicao_como_preco_custo,
                    utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura,
                    importar_lote_nota_entrada
                ) VALUES (
                    @descricao_acrescimo,
                    @acrescimo_compoe_valor_item,
                    @usar_cod_produto_na_balanca,                    
                    @minimo_digitos_busca_rapida,
                    @digito_inicial_busca_cod_balanca,
                    @informar_peso_ou_valor_balanca,
                    @casas_decimais_peso_ou_valor_balanca,
                    @arredondamento_ou_truncamento,
                    @usar_balanca,
                    @tamanho_cod_produto_balanca,
                    @atualizar_instancias_auto,
                    @exibir_marca_busca_produto,
                    @id_setor_estoque_padrao_venda,
                    @id_setor_estoque_padrao_deposito,
                    @utilizar_descricao_resumida_atendimento,
                    @utilizar_autenticacao_venda_estoque_negativo,
                    @permitir_transferencia_com_estoque_negativo,
                    @montar_produto_composto_fazer_venda,
                    @usar_custo_composicao_como_preco_custo,
                    @utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura,
                    @importar_lote_nota_entrada
                );";

            var cmd = new NpgsqlCommand(SQL);

            cmd.Parameters.Add("@descricao_acrescimo", NpgsqlDbType.Text).Value = _descricaoAcrescimo;
            cmd.Parameters.Add("@acrescimo_compoe_valor_item", NpgsqlDbType.Boolean).Value = _acrescimoCompoeValorItem;
            cmd.Parameters.Add("@usar_cod_produto_na_balanca", NpgsqlDbType.Boolean).Value = _usarCodProdutoNaBalanca;
            // When the flag is off, the parameter is added without a value, so the stored count is
            // not written. This mirrors LerDataReader, which treats a NULL column as the flag
            // being off.
            if (_usarMinimoDigitosBuscaRapida)
                cmd.Parameters.Add("@minimo_digitos_busca_rapida", NpgsqlDbType.Integer).Value = _minimoDigitosBuscaRapida;
            else
                cmd.Parameters.Add("@minimo_digitos_busca_rapida", NpgsqlDbType.Integer);
            if (_usarDigitoInicialBuscaCodBalanca)
                cmd.Parameters.Add("@digito_inicial_busca_cod_balanca", NpgsqlDbType.Integer).Value = _digitoInicialBuscaCodBalanca;
            else
                cmd.Parameters.Add("@digito_inicial_busca_cod_balanca", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@informar_peso_ou_valor_balanca", NpgsqlDbType.Boolean).Value = _informarPesoOuValorBalanca;
            cmd.Parameters.Add("@casas_decimais_peso_ou_valor_balanca", NpgsqlDbType.Integer).Value = _casasDecimaisPesoOuValorBalanca;
            cmd.Parameters.Add("@arredondamento_ou_truncamento", NpgsqlDbType.Boolean).Value = _arredondamentoOuTruncamento;
            cmd.Parameters.Add("@usar_balanca", NpgsqlDbType.Boolean).Value = _usarBalanca;
            cmd.Parameters.Add("@tamanho_cod_produto_balanca", NpgsqlDbType.Integer).Value = _tamanhoCodProdutoBalanca;
            cmd.Parameters.Add("@atualizar_instancias_auto", NpgsqlDbType.Boolean).Value = _atualizarInstanciasAuto;
            cmd.Parameters.Add("@exibir_marca_busca_produto", NpgsqlDbType.Boolean).Value = _exibirMarcaBuscaProduto;
            // Safe to dereference only because Validar has already rejected null sectors.
            cmd.Parameters.Add("@id_setor_estoque_padrao_venda", NpgsqlDbType.Bigint).Value = SetorEstoquePadraoVenda.GetId();
            cmd.Parameters.Add("@id_setor_estoque_padrao_deposito", NpgsqlDbType.Bigint).Value = SetorEstoquePadraoDeposito.GetId();
            cmd.Parameters.Add("@utilizar_descricao_resumida_atendimento", NpgsqlDbType.Boolean).Value = _utilizarDescricaoResumidaAtendimento;
            cmd.Parameters.Add("@utilizar_autenticacao_venda_estoque_negativo", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoVendaEstoqueNegativo;
            cmd.Parameters.Add("@permitir_transferencia_com_estoque_negativo", NpgsqlDbType.Boolean).Value = _permitirTransferenciaComEstoqueNegativo;

            cmd.Parameters.AddWithValue("@montar_produto_composto_fazer_venda", MontarProdutoCompostoFazerVenda);
            cmd.Parameters.AddWithValue("@usar_custo_composicao_como_preco_custo", UsarCustoComposicaoComoPrecoCusto);
            cmd.Parameters.Add("@utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura", NpgsqlDbType.Boolean).Value = _utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura;
            cmd.Parameters.AddWithValue("@importar_lote_nota_entrada", NpgsqlDbType.Boolean, _importarLoteNotaEntrada);
            // With a connection, the command is bound to it before ExecutaQuery. Without one,
            // ExecutaQuery receives a command that has no connection bound.
            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }

            base.Save();

            // Passing this copies the just-saved values into the shared instance. If this is the
            // shared instance itself, each assignment copies a field onto itself.
            AtualizarInstancia(this);
        }

        /// <summary>
        /// Updates without a caller-supplied connection; see the overload.
        /// </summary>
        public void Update(ClsConfigProduto pConfigProduto)
        {
            Update(pConfigProduto, null);
        }

        /// <summary>
        /// Writes the settings of pConfigProduto, not of this. Validation, parameters and the later
        /// AtualizarInstancia call all read from the argument, so the instance it is called on does
        /// not matter. Unlike Save, it does not call base.Save.
        /// </summary>
        public void Update(ClsConfigProduto pConfigProduto, NpgsqlConnection pConnection)
        {
            pConfigProduto.Validar();

            // The UPDATE has no WHERE clause, so every row in config_produto receives these
            // values.
            var SQL = @"UPDATE config_produto SET 
                    folder_padrao = @folder_padrao, 
                    descricao_acrescimo = @descricao_acrescimo,
                    acrescimo_compoe_valor_item = @acrescimo_compoe_valor_item,
                    usar_cod_produto_na_balanca = @usar_cod_produto_na_balanca,                    
                    minimo_digitos_busca_rapida = @minimo_digitos_busca_rapida,
                    digito_inicial_busca_cod_balanca = @digito_inicial_busca_cod_balanca,
                    informar_peso_ou_valor_balanca = @informar_peso_ou_valor_balanca,
                    casas_decimais_peso_ou_valor_balanca = @casas_decimais_peso_ou_valor_balanca,
                    arredondamento_ou_truncamento = @arredondamento_ou_truncamento,
                    usar_balanca = @usar_balanca,
                    tamanho_cod_produto_balanca = @tamanho_cod_produto_balanca,
                    atualizar_instancias_auto = @atualizar_instancias_auto,
                    exibir_marca_busca_produto = @exibir_marca_busca_produto,
                    id_setor_estoque_padrao_venda = @id_setor_estoque_padrao_venda,
                    id_setor_estoque_padrao_deposito = @id_setor_estoque_padrao_deposito,
                    utilizar_descricao_resumida_atendimento = @utilizar_descricao_resumida_atendimento,
                    utilizar_autenticacao_venda_estoque_negativo = @utilizar_autenticacao_venda_estoque_negativo,
                    permitir_transferencia_com_estoque_negativo = @permitir_transferencia_com_estoque_negativo,
                    montar_produto_composto_fazer_venda = @montar_produto_composto_fazer_venda,
                    usar_custo_composicao_como_preco_custo = @usar_custo_composicao_como_preco_custo,
                    utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura = @utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura,
                    importar_lote_nota_entrada = @importar_lote_nota_entrada;";

            var cmd = new NpgsqlCommand(SQL);

            // The parameter is always added, but it gets a value only when the folder text is
            // non-blank; a null, "" or whitespace-only folder leaves it unassigned.
            cmd.Parameters.Add("@folder_padrao", NpgsqlDbType.Text);
            if (pConfigProduto._folderPadrao != null && pConfigProduto._folderPadrao.Trim().Length > 0)
                cmd.Parameters["@folder_padrao"].Value = pConfigProduto._folderPadrao;
            cmd.Parameters.Add("@descricao_acrescimo", NpgsqlDbType.Text).Value = pConfigProduto._descricaoAcrescimo;
            cmd.Parameters.Add("@acrescimo_compoe_valor_item", NpgsqlDbType.Boolean).Value = pConfigProduto._acrescimoCompoeValorItem;
            cmd.Parameters.Add("@usar_cod_produto_na_balanca", NpgsqlDbType.Boolean).Value = pConfigProduto._usarCodProdutoNaBalanca;
            if (pConfigProduto._usarMinimoDigitosBuscaRapida)
                cmd.Parameters.Add("@minimo_digitos_busca_rapida", NpgsqlDbType.Integer).Value = pConfigProduto._minimoDigitosBuscaRapida;
            else
                cmd.Parameters.Add("@minimo_digitos_busca_rapida", NpgsqlDbType.Integer);
            if (pConfigProduto._usarDigitoInicialBuscaCodBalanca)
                cmd.Parameters.Add("@digito_inicial_busca_cod_balanca", NpgsqlDbType.Integer).Value = pConfigProduto._digitoInicialBuscaCodBalanca;
            else
                cmd.Parameters.Add("@digito_inicial_busca_cod_balanca", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@informar_peso_ou_valor_balanca", NpgsqlDbType.Boolean).Value = pConfigProduto._informarPesoOuValorBalanca;
            cmd.Parameters.Add("@casas_decimais_peso_ou_valor_balanca", NpgsqlDbType.Integer).Value = pConfigProduto._casasDecimaisPesoOuValorBalanca;
            cmd.Parameters.Add("@arredondamento_ou_truncamento", NpgsqlDbType.Boolean).Value = pConfigProduto._arredondamentoOuTruncamento;
            cmd.Parameters.Add("@usar_balanca", NpgsqlDbType.Boolean).Value = pConfigProduto._usarBalanca;
            cmd.Parameters.Add("@tamanho_cod_produto_balanca", NpgsqlDbType.Integer).Value = pConfigProduto._tamanhoCodProdutoBalanca;
            cmd.Parameters.Add("@atualizar_instancias_auto", NpgsqlDbType.Boolean).Value = pConfigProduto._atualizarInstanciasAuto;
            cmd.Parameters.Add("@exibir_marca_busca_produto", NpgsqlDbType.Boolean).Value = pConfigProduto._exibirMarcaBuscaProduto;
            // Validar on pConfigProduto has already ensured both sectors exist before GetId is
            // called here.
            cmd.Parameters.Add("@id_setor_estoque_padrao_venda", NpgsqlDbType.Bigint).Value = pConfigProduto.SetorEstoquePadraoVenda.GetId();
            cmd.Parameters.Add("@id_setor_estoque_padrao_deposito", NpgsqlDbType.Bigint).Value = pConfigProduto.SetorEstoquePadraoDeposito.GetId();
            cmd.Parameters.Add("@utilizar_descricao_resumida_atendimento", NpgsqlDbType.Boolean).Value = pConfigProduto._utilizarDescricaoResumidaAtendimento;
            cmd.Parameters.Add("@utilizar_autenticacao_venda_estoque_negativo", NpgsqlDbType.Boolean).Value = pConfigProduto._utilizarAutenticacaoVendaEstoqueNegativo;
            cmd.Parameters.Add("@permitir_transferencia_com_estoque_negativo", NpgsqlDbType.Boolean).Value = pConfigProduto._permitirTransferenciaComEstoqueNegativo;

            cmd.Parameters.AddWithValue("@montar_produto_composto_fazer_venda", pConfigProduto.MontarProdutoCompostoFazerVenda);
            cmd.Parameters.AddWithValue("@usar_custo_composicao_como_preco_custo", pConfigProduto.UsarCustoComposicaoComoPrecoCusto);
            cmd.Parameters.Add("@utilizar_autenticacao_venda_estoque_insuficiente_entrega_futura", NpgsqlDbType.Boolean).Value = pConfigProduto._utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura;
            cmd.Parameters.AddWithValue("@importar_lote_nota_entrada", NpgsqlDbType.Boolean, pConfigProduto.ImportarLoteNotaEntrada);

            // Same connection handling as in Save: bound to pConnection when given, otherwise
            // handed to ExecutaQuery unbound.
            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
            else
            {
                cmd.Connection = pConnection;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }

            // Copies the argument's values into the shared instance and throws if GetInstancia has
            // never been called, after the UPDATE has already run.
            AtualizarInstancia(pConfigProduto);
        }

        /// <summary>
        /// Removes every row from config_produto. SincronizarStandAlone calls it when the loaded
        /// configuration is not registered but the local table still has data.
        /// </summary>
        private void Delete(NpgsqlConnection pConnection)
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM config_produto");

            // Without a connection it goes through ExecutaQuery; with one, the command runs
            // directly with ExecuteNonQuery on that connection.
            if (pConnection == null)
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            else
            {
                cmd.Connection = pConnection;
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region Métodos estáticos

        /// <summary>
        /// Creates the instance on first call with the empty private constructor; this method
        /// itself does not load anything from the database.
        /// </summary>
        public static ClsConfigProduto GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigProduto();

            return _instancia;
        }

        /// <summary>
        /// Copies every setting from pConfigProduto into the shared instance field by field, so
        /// references held to _instancia see the new values. Sector objects are shared by
        /// reference, not duplicated. _cadastrada from the base class is copied too.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigProduto pConfigProduto)
        {
            // A missing shared instance raises an exception instead of creating one, so
            // GetInstancia must have run before any Save or Update.
            if (_instancia != null)
            {
                _instancia._folderPadrao = pConfigProduto._folderPadrao;
                _instancia._descricaoAcrescimo = pConfigProduto._descricaoAcrescimo;
                _instancia._acrescimoCompoeValorItem = pConfigProduto._acrescimoCompoeValorItem;
                _instancia._usarCodProdutoNaBalanca = pConfigProduto._usarCodProdutoNaBalanca;
                _instancia._usarMinimoDigitosBuscaRapida = pConfigProduto._usarMinimoDigitosBuscaRapida;
                _instancia._minimoDigitosBuscaRapida = pConfigProduto._minimoDigitosBuscaRapida;
                _instancia._usarDigitoInicialBuscaCodBalanca = pConfigProduto._usarDigitoInicialBuscaCodBalanca;
                _instancia._digitoInicialBuscaCodBalanca = pConfigProduto._digitoInicialBuscaCodBalanca;
                _instancia._informarPesoOuValorBalanca = pConfigProduto._informarPesoOuValorBalanca;
                _instancia._casasDecimaisPesoOuValorBalanca = pConfigProduto._casasDecimaisPesoOuValorBalanca;
                _instancia._arredondamentoOuTruncamento = pConfigProduto._arredondamentoOuTruncamento;
                _instancia._usarBalanca = pConfigProduto._usarBalanca;
                _instancia._tamanhoCodProdutoBalanca = pConfigProduto._tamanhoCodProdutoBalanca;
                _instancia._atualizarInstanciasAuto = pConfigProduto._atualizarInstanciasAuto;
                _instancia._exibirMarcaBuscaProduto = pConfigProduto._exibirMarcaBuscaProduto;
                _instancia._setorEstoquePadraoVenda = pConfigProduto._setorEstoquePadraoVenda;
                _instancia._setorEstoquePadraoDeposito = pConfigProduto._setorEstoquePadraoDeposito;
                _instancia._utilizarDescricaoResumidaAtendimento = pConfigProduto._utilizarDescricaoResumidaAtendimento;
                _instancia._utilizarAutenticacaoVendaEstoqueNegativo = pConfigProduto._utilizarAutenticacaoVendaEstoqueNegativo;
                _instancia._permitirTransferenciaComEstoqueNegativo = pConfigProduto._permitirTransferenciaComEstoqueNegativo;
                _instancia._utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura = pConfigProduto._utilizarAutenticacaoVendaComEstoqueInsuficienteParaEntregaFutura;
                _instancia.MontarProdutoCompostoFazerVenda = pConfigProduto.MontarProdutoCompostoFazerVenda;
                _instancia.UsarCustoComposicaoComoPrecoCusto = pConfigProduto.UsarCustoComposicaoComoPrecoCusto;
                _instancia.UtilizarAutenticarVendaComEstoqueInsuficienteParaEntregaFutura = pConfigProduto.UtilizarAutenticarVendaComEstoqueInsuficienteParaEntregaFutura;
                _instancia.ImportarLoteNotaEntrada = pConfigProduto.ImportarLoteNotaEntrada;
                _instancia._cadastrada = pConfigProduto._cadastrada;
            }
            else
                throw new Exception("Configurações do produto não carregadas.");
        }

        /// <summary>
        /// Mirrors the configuration read through pConnection into the stand-alone database reached
        /// by _connectionVerificacao, choosing an update, an insert or a delete from two facts:
        /// whether the loaded configuration is registered and whether the local table has a row.
        /// </summary>
        public static void SincronizarStandAlone(NpgsqlConnection pConnection)
        {
            // Assigned before the instance is created, so any CarregarConfiguracoes run while it
            // is set queries pConnection instead of opening a connection by state.
            _connection = pConnection;
            var configProduto = new ClsConfigProduto();
            // A separate connection to the stand-alone database, opened here and closed in the
            // finally block whatever happens.
            var _connectionVerificacao = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
            _connectionVerificacao.Open();
            try
            {
                // EXISTS always returns exactly one boolean, so the cast of ExecuteScalar's result
                // does not meet a null for an empty table; it simply yields false.
                var cmd = new NpgsqlCommand("SELECT EXISTS (SELECT * FROM config_produto);");
                cmd.Connection = _connectionVerificacao;
                bool existsCfgLocal = (bool)cmd.ExecuteScalar();

                // Example: registered with no local row leads to Save, an INSERT; registered with
                // a local row leads to Update, which overwrites every local row; not registered
                // with a local row leads to Delete. Not registered and no local row does nothing.
                if (configProduto.IsCadastrada)
                {
                    if (existsCfgLocal)
                    {
                        configProduto.Update(configProduto, _connectionVerificacao);
                    }
                    else
                    {
                        configProduto.Save(_connectionVerificacao);
                    }
                }
                else
                {
                    if (existsCfgLocal)
                    {
                        configProduto.Delete(_connectionVerificacao);
                    }
                }
            }
            catch
            {
                // Rethrows the original exception unchanged; the catch adds no handling, and the
                // finally block still runs.
                throw;
            }
            finally
            {
                // Clearing _connection ends the redirection, so later CarregarConfiguracoes calls
                // open their own connections again even if the sync threw.
                _connection = null;
                _connectionVerificacao.Close();
            }
        }

        #endregion
    }
}
