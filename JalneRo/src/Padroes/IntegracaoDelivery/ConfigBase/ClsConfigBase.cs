/*
 * Holds the base configuration for the delivery integrations. It owns a config repository that the
 * constructor creates and Dispose releases. IsValid is overridable and returns true by default. It
 * also supplies fixed descriptions for the fee products and a log file path.
 */
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using System;
using System.IO;
using System.Reflection;

namespace JalneRo.Padroes.IntegracaoDelivery.ConfigBase
{
    public class ClsConfigBase : IDisposable
    {
        #region Propriedades
        public ClsConfigRepository repository;
        #endregion
        #region Construtores
        public ClsConfigBase()
        {
            repository = new ClsConfigRepository();
        }
        #endregion

        #region Métodos
        #region IsValid
        public virtual bool IsValid()
        {
            return true;
        }
        #endregion
        #region Dispose
        public void Dispose()
        {
            repository.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion

        #region Base
        public string descricao_produto_taxa_integracao { get { return "Taxa - Entrega"; } }
        public string descricao_produto_taxa_despesas { get { return "Taxa - Outras despesas"; } }
        public string descricao_produto_taxa_forma_pagamento { get { return "Taxa - Forma de pagamento"; } }
        public static string LOG_PATH
        {
            // The path is built from the loaded assembly's folder, so it follows the deployed
            // binaries rather than the process's working directory.
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Arquivos\Integracao\log_webrequest.txt"); }
        }
        #endregion
    }
}
