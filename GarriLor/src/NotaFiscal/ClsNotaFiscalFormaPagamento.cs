/*
 * Provides a fixed catalogue of three payment forms, each with a code and a description. The list
 * is built once, on the first request, and kept in a static field. Lookup by code and the default
 * entry both read from that same shared list, so every caller sees the same objects.
 */
using System.Collections.Generic;

namespace GarriLor.NotaFiscal
{
    public class ClsNotaFiscalFormaPagamento
    {
        private int _codigo;
        private string _descricao;

        /// <summary>
        /// Stays null until the first Get() call fills it; every later call returns this same
        /// instance.
        /// </summary>
        private static List<ClsNotaFiscalFormaPagamento> _formasPagamento;

        #region Properties
        public int Codigo
        {
            get
            {
                return _codigo;
            }
        }
        public string Descricao
        {
            get
            {
                return _descricao;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor is private, so the three entries built in Get() are the only instances
        /// that exist.
        /// </summary>
        private ClsNotaFiscalFormaPagamento(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }
        #endregion

        #region Metodos
        public static List<ClsNotaFiscalFormaPagamento> Get()
        {
            if (_formasPagamento == null)
            {
                _formasPagamento = new List<ClsNotaFiscalFormaPagamento>()
                    { 
                        new ClsNotaFiscalFormaPagamento(0,"Pagamento a Vista"),
                        new ClsNotaFiscalFormaPagamento(1,"Pagamento a Prazo"), 
                        new ClsNotaFiscalFormaPagamento(2,"Outros")
                    };
            }
            return _formasPagamento;
        }
        public static ClsNotaFiscalFormaPagamento Get(int pFormaPagamento)
        {
            // List.Find returns null when no entry matches. For example, Get(5) yields null, while
            // Get(1) yields the "Pagamento a Prazo" entry.
            return Get().Find(delegate(ClsNotaFiscalFormaPagamento fp)
                {
                    return fp.Codigo == pFormaPagamento;
                }
                );
        }

        public static ClsNotaFiscalFormaPagamento GetDefault()
        {
            // Index 0 is the entry with code 0, "Pagamento a Vista".
            return Get()[0];
        }
        #endregion
    }
}
