/*
 * Loads the requirement flags of the company's PerfilPafEcf profile and exposes them through a
 * single, lazily created instance. The profile comes from the company's state via
 * perfil_requisitos_uf, or is forced to ND when ClsConfig.ModoHom or ClsConfig.HabilitarNFCe is
 * set. The matching perfil_requisitos row then fills the flags. The instance subscribes to
 * ClsDadosEmpresa.UfAlterada when created and reloads in place whenever the UF changes. Destruct
 * drops the subscription and the instance, so the next GetInstancia builds and loads a fresh one.
 */
using System;
using NpgsqlTypes;
using static FenvoVex.ClsStatica;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos
{
    public class ClsPerfilRequisitos
    {
        #region Atributos

        private long _id;
        /// <summary>
        /// These defaults last until a row is read: every flag starts true except
        /// _requisitoXiiItem2a5. If the query finds no row for the profile, these values, or those
        /// of the last load, stay in place.
        /// </summary>
        private PerfilPafEcf _perfil = PerfilPafEcf.ND;
        private bool _imprimeDavImpressoraNaoFiscal = true;
        private bool _imprimeCodigoPreVenda = true;
        private bool _notaFiscalManualEmTelaDiversaDaVenda = true;
        private bool _notaFiscalManualNaMesmaTelaDaVenda = true;
        private bool _permiteEmitirNFe = true;
        private bool _requisitoXxivItem5 = true;
        private bool _bloquearPDVBlocoX = true;
        private bool _requisitoXiiItem2a5 = false;
        /// <summary>
        /// Null until the first GetInstancia call, and null again after Destruct.
        /// </summary>
        private static ClsPerfilRequisitos _instancia;

        #endregion Atributos

        #region Propriedades

        public PerfilPafEcf Perfil => _perfil;
        public bool ImprimeDavImpressoraNaoFiscal => _imprimeDavImpressoraNaoFiscal;
        public bool ImprimeCodigoPreVenda => _imprimeCodigoPreVenda;
        public bool NotaFiscalManualEmTelaDiversaDaVenda => _notaFiscalManualEmTelaDiversaDaVenda;
        public bool NotaFiscalManualNaMesmaTelaDaVenda => _notaFiscalManualNaMesmaTelaDaVenda;
        public bool PermiteEmitirNFe => _permiteEmitirNFe;

        public bool RequisitoXxivItem5 => _requisitoXxivItem5;
        public bool BloquearPDVBlocoX => _bloquearPDVBlocoX;
        /// <summary>
        /// This is the only flag with a setter. A value set here is not stored and is replaced by
        /// the next reload that finds a row.
        /// </summary>
        public bool RequisitoXiiItem2a5 { get => _requisitoXiiItem2a5; set => _requisitoXiiItem2a5 = value; }

        #endregion Propriedades

        #region construtores

        /// <summary>
        /// Loading runs before subscribing, so if the query throws, the constructor fails with no
        /// handler registered.
        /// </summary>
        private ClsPerfilRequisitos()
        {
            CarregaPerfilRequisitos();
            ClsDadosEmpresa.UfAlterada += new EventUFAlterada(ClsPerfilRequisitos_UfAlterada);
        }

        #endregion construtores

        #region Métodos
        private void CarregaPerfilRequisitos()
        {
            // Either setting forces ND and skips the per-UF lookup entirely.
            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                _perfil = GetPerfilRequisitosByUfEmpresa();
            else
                _perfil = PerfilPafEcf.ND;

            var cmd = new Npgsql.NpgsqlCommand(@"
                        SELECT 
                            id_perfil_requisitos, 
                            perfil, 
                            imprime_dav_em_impressora_nao_fiscal, 
                            imprime_codigo_pre_venda, 
                            nota_fiscal_manual_em_tela_diversa_da_venda, 
                            nota_fiscal_manual_na_tela_da_venda,
                            permite_emissao_nfe,
                            requisito_xxiv_item5,
                            bloquear_pdv_blocox,
                            requisito_xii_item2a5
                        FROM perfil_requisitos
                        WHERE perfil = @perfil;");
            // The enum's name is matched as text against the perfil column, the same text that
            // GetPerfilRequisitosByUfEmpresa turns back into the enum.
            cmd.Parameters.Add("@perfil", NpgsqlDbType.Varchar).Value = _perfil.ToString();
            // Uses a new connection of its own rather than the shared one; it is opened here and
            // closed in the finally block.
            cmd.Connection = ClsBDPostgreSQL.GetNewConnectionByState(false);
            cmd.Connection.Open();

            Npgsql.NpgsqlDataReader data = null;
            try
            {
                data = cmd.ExecuteReader();
                // Only the first row is read. When there is none, the flags and _id keep their
                // current values.
                if (data.Read())
                {
                    _id = data.GetInt64(data.GetOrdinal("id_perfil_requisitos"));
                    _imprimeCodigoPreVenda = data.GetBoolean(data.GetOrdinal("imprime_codigo_pre_venda"));
                    _imprimeDavImpressoraNaoFiscal = data.GetBoolean(data.GetOrdinal("imprime_dav_em_impressora_nao_fiscal"));
                    _notaFiscalManualEmTelaDiversaDaVenda = data.GetBoolean(data.GetOrdinal("nota_fiscal_manual_em_tela_diversa_da_venda"));
                    _notaFiscalManualNaMesmaTelaDaVenda = data.GetBoolean(data.GetOrdinal("nota_fiscal_manual_na_tela_da_venda"));
                    _permiteEmitirNFe = data.GetBoolean(data.GetOrdinal("permite_emissao_nfe"));
                    _requisitoXxivItem5 = data.GetBoolean(data.GetOrdinal("requisito_xxiv_item5"));
                    _bloquearPDVBlocoX = data.GetBoolean(data.GetOrdinal("bloquear_pdv_blocox"));
                    _requisitoXiiItem2a5 = data.GetBoolean(data.GetOrdinal("requisito_xii_item2a5"));
                }
            }
            finally
            {
                // Both objects are checked, so this block also works when ExecuteReader threw and
                // data is still null.
                if (data != null && !data.IsClosed)
                    data.Close();
                if (cmd.Connection.State != System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// The first call creates the instance and runs the database load; later calls return the
        /// same object until Destruct.
        /// </summary>
        public static ClsPerfilRequisitos GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsPerfilRequisitos();
            return _instancia;
        }

        /// <summary>
        /// Reloads the existing object in place, so references obtained earlier see the new flags.
        /// Throws when no instance exists.
        /// </summary>
        private static void AtualizarInstancia()
        {
            if (_instancia != null)
            {
                _instancia.CarregaPerfilRequisitos();
            }
            else
                throw new Exception("Dados do perfil de requisitos não carregados.");
        }

        public static void Destruct()
        {
            // A new delegate for the same static method compares equal to the one added in the
            // constructor, so this removes that subscription.
            ClsDadosEmpresa.UfAlterada -= new EventUFAlterada(ClsPerfilRequisitos_UfAlterada);
            _instancia = null;
        }

        private static void ClsPerfilRequisitos_UfAlterada()
        {
            AtualizarInstancia();
        }
        /// <summary>
        /// Returns ND without querying when the company has no state abbreviation.
        /// </summary>
        public static PerfilPafEcf GetPerfilRequisitosByUfEmpresa()
        {
            PerfilPafEcf perfilEmpresa = PerfilPafEcf.ND;
            string siglaUf = ClsDadosEmpresa.GetSiglaEstadoEmpresa();

            if (siglaUf == null)
                return PerfilPafEcf.ND;

            var comm = new Npgsql.NpgsqlCommand(@"
                    SELECT perfil 
                    FROM perfil_requisitos_uf 
                    INNER JOIN perfil_requisitos USING(id_perfil_requisitos)
                    WHERE sigla_estado = @sigla_estado;");
            comm.Parameters.Add("@sigla_estado", NpgsqlDbType.Varchar).Value = siglaUf;

            try
            {
                // In StandAlone state a private connection is opened here and closed in finally.
                // Otherwise the shared ClsBDPostgreSQL connection is used and left open.
                if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                {
                    comm.Connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false);
                    comm.Connection.Open();
                }
                else
                {
                    comm.Connection = ClsBDPostgreSQL.GetInstancia().Conexao;
                }

                // ExecuteScalar returns the perfil text of the first matching row, and
                // ClsEnums.Find maps that text to the enum value.
                perfilEmpresa = (PerfilPafEcf)ClsEnums.Find(typeof(PerfilPafEcf), (string)comm.ExecuteScalar(), false);
            }
            finally
            {
                if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
                {
                    if (comm.Connection != null && comm.Connection.State != System.Data.ConnectionState.Closed)
                        comm.Connection.Close();
                }
            }

            return perfilEmpresa;
        }

        #endregion Métodos
    }
}
