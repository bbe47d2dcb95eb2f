/*
 * Holds the shared state for building a SPED text file: a buffer with a line counter, a list of
 * records with the last one added, a builder of product entries, and an owner form. The
 * constructor requires a handler for unregistered RZ cases, and a custom notification event lets
 * callers subscribe to generation notices.
 */
using System.Text;
using System.Windows.Forms;
using Npgsql;
using LinkConsultaCadastro;
using System;
using FenvoVex;
namespace JalneRo.Relatorios.Fiscal.Sped
{
    public partial class ClsSped
    {
        public const string COD_VER_EFD_CONTRIB = "003"; //OBRIGATORIO EFD-TERCEIRA VERSAO
        public const string INSC_ESTADUAL_ISENTO = "ISENTO";
        private const int TAMANHO_MAXIMO_COD_UNIDADE = 6;
        /// <summary>
        /// Gives null, not an empty string, while the builder has never been created, so callers
        /// must check for null.
        /// </summary>
        public string ProdutosNaoEncontrados { get { if(_produtosNaoEncontrados != null) return _produtosNaoEncontrados.ToString(); else return null; } }
        private EventSpedNotificacaoGeracaoArquivo _notificacaoGeracaoArquivo;
        public event EventSpedNotificacaoGeracaoArquivo NotificacaoGeracaoArquivo
        {
            add
            {
                if (_notificacaoGeracaoArquivo == null)
                    _notificacaoGeracaoArquivo = value;
                else
                    _notificacaoGeracaoArquivo += value;
            }
            remove
            {
                // Removal is skipped when no handler is attached; once the last handler is removed
                // the field goes back to null.
                if (_notificacaoGeracaoArquivo != null)
                    _notificacaoGeracaoArquivo -= value;
            }
        }

        private EventSpedTratarRZNaoRegistrada _onTratarRZNaoRegistrada;
        private StringBuilder _produtosNaoEncontrados;
        private StringBuilder _arquivo = null;
        private int _qtdLinhas = 0;
        private System.Collections.Generic.List<ClsSpedRegistro> _registros = null;
        private ClsSpedRegistro _ultimoRegistro = null;
        private Form _frmOwner;

        public ClsSped(Form pFrmOwner, EventSpedTratarRZNaoRegistrada pOnTratarRZNaoRegistrada)
        {
            // Only the RZ handler is checked here; the owner form may still be null.
            if (pOnTratarRZNaoRegistrada == null)
                throw new ArgumentNullException("pOnTratarRZNaoRegistrada");

            _frmOwner = pFrmOwner;
            _onTratarRZNaoRegistrada = pOnTratarRZNaoRegistrada;
        }
    }
}
