/*
 * Gives the configuration program its own single ClsFenvoVex instance, built lazily through
 * GetInstancia because the constructor is private. The one base member whose override returns a
 * value is GetGlobalForm, which hands back the form stored in FrmConfig.globalFormConfig.
 */
using System;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.GridManagement;

namespace LinkConfig.FenvoVexConfig
{
   public class ClsFenvoVexConfig : ClsFenvoVex 
    {
        /// <summary>
        /// Holds the single instance once the first GetInstancia call has created it.
        /// </summary>
        private static ClsFenvoVexConfig _instancia;

        /// <summary>
        /// The first call builds the instance and every later call returns that same object.
        /// </summary>
        public static ClsFenvoVexConfig GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsFenvoVexConfig();
            return _instancia;
        }
        /// <summary>
        /// Private, so code outside this class can only get an instance through GetInstancia.
        /// </summary>
        private ClsFenvoVexConfig()
        {
           
        }

        public override string PathLogErros
        {
            get => throw new NotImplementedException();
        }

        public override IConfigGrid CreateConfigGrid(DataGridViewDefault pGrid)
        {
            throw new NotImplementedException();
        }

        public override IFenvoVexDB GetBDPostgreSQL()
        {
            throw new NotImplementedException();
        }

        public override ICidade GetCidade(long pId, NpgsqlConnection pConnection)
        {
            throw new NotImplementedException();
        }

        public override IConfigGrid GetConfigGrid(string pNome)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Reads the static field on every call rather than keeping a copy, so it returns whatever
        /// FrmConfig holds in that field at that moment.
        /// </summary>
        public override System.Windows.Forms.Form GetGlobalForm()
        {
            return FrmConfig.globalFormConfig;
        }

        public override string GetSomBeep()
        {
            throw new NotImplementedException();
        }

        public override void SaveOrUpdateConfigGrid(IConfigGrid pConfigGrid)
        {
            throw new NotImplementedException();
        }

        public override ICidade GetCidadeByCodigoIBGE(int pCodCidade, NpgsqlConnection pConnection)
        {
            throw new NotImplementedException();
        }

        public override ICidade GetByDescricaoSiglaEstado(string pDescricaoCidade, string pSiglaEstado, NpgsqlConnection pConnection)
        {
            throw new NotImplementedException();
        }
    }
}
