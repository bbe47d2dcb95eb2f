/*
 * Supplies the login screen's background image, its X/Y position and two negotiation images. When
 * the state manager reports EmRede, the constructor reads the first row of dados_empresa through
 * the shared PostgreSQL instance and takes each non-null column, falling back column by column to
 * a built-in default. In any other state, or when the query returns no rows, every value comes
 * from the defaults. GetInstancia creates the object on its first call and then returns that same
 * object, so values load once and later table changes are not picked up.
 */
using JalneRo.StateManagement;
using Npgsql;
using static FenvoVex.ClsStatica;
using System;
using System.Drawing;

namespace JalneRo.Padroes
{
    public class ClsDisplayCustom
    {
        /// <summary>
        /// Holds the object built by the first GetInstancia call and reused by every later call.
        /// </summary>
        private static ClsDisplayCustom _instancia;
        #region Propriedades
        private Image _backgroundLogin;
        /// <summary>
        /// Read-only to callers; the backing fields are set only in the constructor.
        /// </summary>
        public Image BackgroundLogin
        {
            get { return _backgroundLogin; }
        }

        private int _locationXLogin;
        public int LocationXLogin
        {
            get { return _locationXLogin; }
        }

        private int _locationYLogin;
        public int LocationYLogin
        {
            get { return _locationYLogin; }
        }

        private Image _imagemPrincipalNegociacao;
        public Image ImagemPrincipalNegociacao
        {
            get { return _imagemPrincipalNegociacao; }
        }

        private Image _imagemSecundariaNegociacao;
        public Image ImagemSecundariaNegociacao
        {
            get { return _imagemSecundariaNegociacao; }
        }
        #endregion

        #region Construtores
        public ClsDisplayCustom()
        {
            // Only the EmRede state queries the database; any other state goes straight to
            // CarregarValoresPadrao.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede)
            {
                string query = @"SELECT 
                    background_login, 
                    location_x_login, 
                    location_y_login, 
                    imagem_principal_negociacao, 
                    imagem_secundaria_negociacao 
                FROM dados_empresa;";

                NpgsqlCommand comando = new NpgsqlCommand(query);
                NpgsqlDataReader leitor = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);

                // Only the first row is read, so extra rows are ignored; an empty table gives the
                // same result as the non-EmRede path.
                if (leitor.HasRows)
                {
                    leitor.Read();

                    // Each column is tested for NULL on its own, so a row with only
                    // location_x_login set, say to 150, yields X 150, Y 20 and the default images.
                    if (!leitor.IsDBNull(leitor.GetOrdinal("background_login")))
                        _backgroundLogin = (Image)Converter.ByteToImage((byte[])leitor.GetValue(leitor.GetOrdinal("background_login")));
                    else
                        _backgroundLogin = GetBackgroundLoginPadrao();

                    if (!leitor.IsDBNull(leitor.GetOrdinal("location_x_login")))
                        _locationXLogin = leitor.GetInt32(leitor.GetOrdinal("location_x_login"));
                    else
                        _locationXLogin = GetLocationXLoginPadrao();

                    if (!leitor.IsDBNull(leitor.GetOrdinal("location_y_login")))
                        _locationYLogin = leitor.GetInt32(leitor.GetOrdinal("location_y_login"));
                    else
                        _locationYLogin = GetLocationYLoginPadrao();

                    if (!leitor.IsDBNull(leitor.GetOrdinal("imagem_principal_negociacao")))
                        _imagemPrincipalNegociacao = (Image)Converter.ByteToImage((byte[])leitor.GetValue(leitor.GetOrdinal("imagem_principal_negociacao")));
                    else
                        _imagemPrincipalNegociacao = GetImagemPrincipalNegociacaoPadrao();

                    if (!leitor.IsDBNull(leitor.GetOrdinal("imagem_secundaria_negociacao")))
                        _imagemSecundariaNegociacao = (Image)Converter.ByteToImage((byte[])leitor.GetValue(leitor.GetOrdinal("imagem_secundaria_negociacao")));
                    else
                        _imagemSecundariaNegociacao = GetImagemSecundariaNegociacaoPadrao();

                    leitor.Close();
                }
                else
                    CarregarValoresPadrao();
            }
            else
                CarregarValoresPadrao();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Fills all five fields from the Padrao getters, so every property has a value when no
        /// database row is available.
        /// </summary>
        private void CarregarValoresPadrao()
        {
            _backgroundLogin = GetBackgroundLoginPadrao();
            _locationXLogin = GetLocationXLoginPadrao();
            _locationYLogin = GetLocationYLoginPadrao();
            _imagemPrincipalNegociacao = GetImagemPrincipalNegociacaoPadrao();
            _imagemSecundariaNegociacao = GetImagemSecundariaNegociacaoPadrao();
        }

        /// <summary>
        /// Chooses between two resource images depending on ClsConfig.ModoHom.
        /// </summary>
        private Image GetBackgroundLoginPadrao()
        {
            if (!ClsConfig.ModoHom)
                return Properties.Resources.bg_login_link_paf;
            else
                return Properties.Resources.bg_login_link_pro;
        }

        /// <summary>
        /// Together with GetLocationYLoginPadrao, this gives a default login position of X 0, Y 20.
        /// </summary>
        private int GetLocationXLoginPadrao()
        {
            return 0;
        }

        private int GetLocationYLoginPadrao()
        {
            return 20;
        }

        private Image GetImagemPrincipalNegociacaoPadrao()
        {
            if (ClsConfig.ModoHom)
                return Properties.Resources.Link_Pro_Logomarca;
            else
                return Properties.Resources.Link_Paf_Logomarca;
        }

        private Image GetImagemSecundariaNegociacaoPadrao()
        {
            return Properties.Resources.logo_mibedex;
        }

        /// <summary>
        /// Only the first call runs the constructor, including any database query, and later calls
        /// return the stored object.
        /// </summary>
        public static ClsDisplayCustom GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsDisplayCustom();

            return _instancia;
        }
        #endregion
    }
}
