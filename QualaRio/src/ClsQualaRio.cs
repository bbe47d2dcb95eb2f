/*
 * Abstract callback point for the boleto code: a host subclass supplies database access, company
 * and client data, search and view forms, extra boleto columns, the PDF save folder, tables and a
 * pre-delete hook. Constructing a subclass stores it as the static instance that GetInstancia
 * returns, and SetInstancia can replace it.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes.BDPostgreSQL;
using QualaRio.Cliente;
using FenvoVex;
using QualaRio.Boleto;

namespace QualaRio
{
    public abstract class ClsQualaRio
    {
        /// <summary>
        /// Holds the most recently constructed or set instance; it stays null until one exists.
        /// </summary>
        private static ClsQualaRio _instancia;

        private OnBoletoSavedLiquidado _onBoletoSavedLiquidado;
        public event OnBoletoSavedLiquidado OnBoletoSavedLiquidado
        {
            add
            {
                if(null == _onBoletoSavedLiquidado) _onBoletoSavedLiquidado = value;
                else _onBoletoSavedLiquidado += value;
            }
            remove
            {
                // Removing is skipped while no handler is attached.
                if (null != _onBoletoSavedLiquidado) _onBoletoSavedLiquidado -= value;
            }
        }
        protected ClsQualaRio()
        {
            _instancia = this;
        }

        public abstract IBDPostgreSQL GetBDPostgreSQL();
        public abstract IDadosEmpresa GetDadosEmpresa();
        public abstract void CadastrarDadosEmpresa();
        public abstract ICliente GetCliente(long pId);
        public abstract FrmModeloBusca FrmClienteBusca();
        public abstract void VisualizarCliente(ICliente pCliente, IMdi pMDI);
        public abstract List<ClsBDPostgreSQLColumn> ColunasAdicionaisBoleto();
        public abstract string LocalDiretorioPadraoSaveArquivoPDFBoleto();
        public abstract ClsTables GetTabelas();
        public abstract void OnBoletoBeforeDelete(ClsBoletoFull pBoleto);

        public OnBoletoSavedLiquidado GetOnBoletoSavedLiquidado()
        {
            // Returns null when no handler has been added.
            return _onBoletoSavedLiquidado;
        }

        /// <summary>
        /// No-op by default so subclasses override only if needed.
        /// </summary>
        public virtual void OnBoletoSaved(ClsBoletoFull pBoleto){}

        internal static ClsQualaRio GetInstancia()
        {
            return _instancia;
        }

        public static void SetInstancia(ClsQualaRio pBoleto)
        {
            _instancia = pBoleto;
        }
    }
}
