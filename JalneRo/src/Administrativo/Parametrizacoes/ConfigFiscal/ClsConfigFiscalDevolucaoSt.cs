/*
 * Holds, for one fiscal config item, how ICMS próprio and ICMS ST are handled on returns, two
 * InfCpl flags, and optional products for adjudicação and ressarcimento NF-e. Those products are
 * kept only as ids, and each property read fetches the product through ClsProduto.GetById. Each
 * Gerar flag starts true exactly when its product id is given to the constructor, and Clone passes
 * an id on only while its flag is on, attaching the copy to another config item. Update checks
 * that an enabled flag has a product, then writes the argument's values into this instance's
 * config_fiscal_devolucao_st row.
 */
using JalneRo.Cadastros.Produto;
using Npgsql;
using NpgsqlTypes;
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public class ClsConfigFiscalDevolucaoSt
    {
        private long _id;
        /// <summary>
        /// Readonly: the owning item changes only through Clone, and Update writes its id into
        /// id_config_fiscal.
        /// </summary>
        private readonly ClsConfigFiscalItem _configFiscalItem;
        private EnumOpcoesIcmsProprioDevolucao _opcaoIcmsProprio;
        private EnumOpcoesIcmsStDevolucao _opcaoIcmsSt;
        private bool _informarIcmsProprioInfCpl;
        private bool _informarIcmsStInfCpl;
        /// <summary>
        /// Flag and id are set separately after construction, so the flag can be on with no id,
        /// which Update rejects, or off with an id still held, which Clone and Update do not pass
        /// on.
        /// </summary>
        private bool _gerarNFeAdjudicacao;
        private long? _idProdutoAdjudicacao;
        private bool _gerarNFeRessarcimento;
        private long? _idProdutoRessarcimento;

        public EnumOpcoesIcmsProprioDevolucao OpcaoIcmsProprio
        {
            get { return _opcaoIcmsProprio; }
            set { _opcaoIcmsProprio = value; }
        }

        public EnumOpcoesIcmsStDevolucao OpcaoIcmsSt
        {
            get { return _opcaoIcmsSt; }
            set { _opcaoIcmsSt = value; }
        }

        public bool InformarIcmsProprioInfCpl
        {
            get { return _informarIcmsProprioInfCpl; }
            set { _informarIcmsProprioInfCpl = value; }
        }

        public bool InformarIcmsStInfCpl
        {
            get { return _informarIcmsStInfCpl; }
            set { _informarIcmsStInfCpl = value; }
        }

        public bool GerarNFeAdjudicacao
        {
            get { return _gerarNFeAdjudicacao; }
            set { _gerarNFeAdjudicacao = value; }
        }

        public ClsProduto ProdutoAdjudicacao
        {
            // Runs a ClsProduto.GetById lookup on every read, with no caching; null when no id is
            // stored.
            get { return _idProdutoAdjudicacao.HasValue ? ClsProduto.GetById(_idProdutoAdjudicacao.Value) : null; }
            // Stores only the product's id, or clears it for null; GerarNFeAdjudicacao is left
            // unchanged.
            set { _idProdutoAdjudicacao = value != null ? value.GetId() : (long?)null; }
        }

        public bool GerarNFeRessarcimento
        {
            get { return _gerarNFeRessarcimento; }
            set { _gerarNFeRessarcimento = value; }
        }

        public ClsProduto ProdutoRessarcimento
        {
            get { return _idProdutoRessarcimento.HasValue ? ClsProduto.GetById(_idProdutoRessarcimento.Value) : null; }
            set { _idProdutoRessarcimento = value != null ? value.GetId() : (long?)null; }
        }

        public ClsConfigFiscalDevolucaoSt(long pId, ClsConfigFiscalItem pConfigFiscalItem,
            EnumOpcoesIcmsProprioDevolucao pOpcaoIcmsProprio, EnumOpcoesIcmsStDevolucao pOpcaoIcmsSt,
            bool pInformarIcmsProprioInfCpl, bool pInformarIcmsStInfCpl,
            long? pIdProdutoAdjudicacao, long? pIdProdutoRessarcimento)
        {
            _id = pId;
            _configFiscalItem = pConfigFiscalItem;
            _opcaoIcmsProprio = pOpcaoIcmsProprio;
            _opcaoIcmsSt = pOpcaoIcmsSt;
            _informarIcmsProprioInfCpl = pInformarIcmsProprioInfCpl;
            _informarIcmsStInfCpl = pInformarIcmsStInfCpl;
            // Flag derived from the id: an id of 42 turns it on, null leaves it off.
            _gerarNFeAdjudicacao = (pIdProdutoAdjudicacao != null);
            _idProdutoAdjudicacao = pIdProdutoAdjudicacao;
            _gerarNFeRessarcimento = (pIdProdutoRessarcimento != null);
            _idProdutoRessarcimento = pIdProdutoRessarcimento;
        }

        public ClsConfigFiscalDevolucaoSt Clone(ClsConfigFiscalItem pConfigFiscalItem)
        {
            // Keeps _id, so the copy still names the same row, and drops any product id whose flag
            // is off, which the constructor then reads as a disabled flag.
            return new ClsConfigFiscalDevolucaoSt(_id, pConfigFiscalItem, _opcaoIcmsProprio,
                _opcaoIcmsSt, _informarIcmsProprioInfCpl, _informarIcmsStInfCpl,
                (_gerarNFeAdjudicacao ? _idProdutoAdjudicacao : null),
                (_gerarNFeRessarcimento ? _idProdutoRessarcimento : null));
        }

        public long GetId()
        {
            return _id;
        }

        public ClsConfigFiscalItem GetConfigFiscalItem()
        {
            return _configFiscalItem;
        }

        public void Update(ClsConfigFiscalDevolucaoSt pConfigFiscalDevolucaoSt)
        {
            // Checks go through the property getters, so each one runs GetById for the stored id;
            // a flag that is on with no id fails here before any SQL runs.
            if (pConfigFiscalDevolucaoSt.GerarNFeAdjudicacao && pConfigFiscalDevolucaoSt.ProdutoAdjudicacao == null)
                throw new Exception("Parar gerar NF-e de adjudicação é necessário informar o produto que será utilizado na nota fiscal.");

            if (pConfigFiscalDevolucaoSt.GerarNFeRessarcimento && pConfigFiscalDevolucaoSt.ProdutoRessarcimento == null)
                throw new Exception("Parar gerar NF-e de ressarcimento é necessário informar o produto que será utilizado na nota fiscal.");

            using (NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE config_fiscal_devolucao_st
                        SET 
                            id_config_fiscal=@id_config_fiscal, 
                            opcao_icms_proprio=@opcao_icms_proprio, 
                            opcao_icms_st=@opcao_icms_st, 
                            informar_icms_proprio_inf_cpl=@informar_icms_proprio_inf_cpl, 
                            informar_icms_st_inf_cpl=@informar_icms_st_inf_cpl, 
                            id_produto_adjudicacao=@id_produto_adjudicacao, 
                            id_produto_ressarcimento=@id_produto_ressarcimento 
                        WHERE id_config_fiscal_devolucao_st = @id_config_fiscal_devolucao_st;"))
                
            {
                cmd.Parameters.Add("@id_config_fiscal", NpgsqlDbType.Bigint).Value = pConfigFiscalDevolucaoSt.GetConfigFiscalItem().GetId();
                cmd.Parameters.Add("@opcao_icms_proprio", NpgsqlDbType.Integer).Value = (int)pConfigFiscalDevolucaoSt.OpcaoIcmsProprio;
                cmd.Parameters.Add("@opcao_icms_st", NpgsqlDbType.Integer).Value = (int)pConfigFiscalDevolucaoSt.OpcaoIcmsSt;
                cmd.Parameters.Add("@informar_icms_proprio_inf_cpl", NpgsqlDbType.Boolean).Value = pConfigFiscalDevolucaoSt.InformarIcmsProprioInfCpl;
                cmd.Parameters.Add("@informar_icms_st_inf_cpl", NpgsqlDbType.Boolean).Value = pConfigFiscalDevolucaoSt.InformarIcmsStInfCpl;

                // The held product id is bound only while its flag is on; with the flag off the
                // parameter is added with no value assigned.
                if (pConfigFiscalDevolucaoSt.GerarNFeAdjudicacao)
                    cmd.Parameters.Add("@id_produto_adjudicacao", NpgsqlDbType.Bigint).Value = pConfigFiscalDevolucaoSt._idProdutoAdjudicacao;
                else
                    cmd.Parameters.Add("@id_produto_adjudicacao", NpgsqlDbType.Bigint);

                if (pConfigFiscalDevolucaoSt.GerarNFeRessarcimento)
                    cmd.Parameters.Add("@id_produto_ressarcimento", NpgsqlDbType.Bigint).Value = pConfigFiscalDevolucaoSt._idProdutoRessarcimento;
                else
                    cmd.Parameters.Add("@id_produto_ressarcimento", NpgsqlDbType.Bigint);

                // The row is this instance's id, not the argument's: a.Update(b) writes b's
                // options onto a's row.
                cmd.Parameters.Add("@id_config_fiscal_devolucao_st", NpgsqlDbType.Bigint).Value = GetId();
                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
        }
    }
}
