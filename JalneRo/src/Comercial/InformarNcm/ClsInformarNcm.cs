/*
 * Carries an NCM code chosen for an item, a flag saying whether the product registry should also
 * be updated, the acting user and an item description, and applies them to an IInformarNcm item
 * through the static AtualizaNCMItem. The item always receives the code. The registry update runs
 * only when several conditions hold, and any failure in it is kept from the caller.
 */
using GarriLor.NFe;
using GarriLor.Produto;
using System;

namespace JalneRo.Comercial.InformarNcm
{
    public class ClsInformarNcm
    {
        #region Membros
        private string _codNCM;
        private bool _atualizarCadastroProduto;
        private string _descricaoItem;
        private JalneRo.Administrativo.Usuario.ClsUsuarioFull _usuario;
        #endregion

        #region Propriedades
        public string CodNcm
        {
            get { return _codNCM; }
            set { _codNCM = value; }
        }
        public bool AtualizarCadastroProduto
        {
            get { return _atualizarCadastroProduto; }
            set { _atualizarCadastroProduto = value; }
        }
        public string DescricaoItem
        {
            get { return _descricaoItem; }
            set { _descricaoItem = value; }
        }
        #endregion

        #region Eventos de Classe
        #endregion

        #region Construtores
        /// <summary>
        /// Stores the arguments as given, with no checks, so a null user only fails later when
        /// AtualizaNCMItem reaches the permission check.
        /// </summary>
        public ClsInformarNcm(string pCodNCM, bool pAtualizarCadastroProduto, JalneRo.Administrativo.Usuario.ClsUsuarioFull pUsuario, string pDescricaoItem)
        {
            _codNCM = pCodNCM;
            _atualizarCadastroProduto = pAtualizarCadastroProduto;
            _usuario = pUsuario;
            _descricaoItem = pDescricaoItem;
        }
        #endregion

        #region Métodos
        public JalneRo.Administrativo.Usuario.ClsUsuarioFull GetUsuario()
        {
            return _usuario;
        }
        /// <summary>
        /// The item's CodNcm is set before any check, so it keeps the new code even if the registry
        /// update is skipped or throws. AtualizaNCMCadastro runs only when IsProdutoOuServico is
        /// true, AtualizarCadastroProduto is set and the user's profile allows NCM changes. An
        /// exception from it is written to the error log when the state manager reports EmRede;
        /// otherwise it is dropped.
        /// </summary>
        public static void AtualizaNCMItem(IInformarNcm pItem, ClsInformarNcm pProdSemNCM)
        {
            pItem.CodNcm = pProdSemNCM.CodNcm;

            if (pItem.GetProdutoOuServico().IsProdutoOuServico)
            {
                if (pProdSemNCM.AtualizarCadastroProduto)
                {
                    if (pProdSemNCM.GetUsuario().GetPerfil().PermiteAlterarNCM())
                    {
                        try
                        {
                            pItem.AtualizaNCMCadastro();
                        }
                        catch (Exception ex2)
                        {
                        if (StateManagement.ClsStateManager.GetInstancia().State == StateManagement.EnumState.EmRede)
                            Padroes.ClsErrosLog.RegistrarErro(ex2);
                        }
                    }
                }
            }
        }
        #endregion

        #region Tratamento de Exceptions
        #endregion
    }
}
