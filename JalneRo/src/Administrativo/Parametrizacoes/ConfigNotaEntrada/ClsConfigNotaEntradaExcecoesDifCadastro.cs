/*
 * Holds one exception rule that ties a supplier and a product to two CEST presence flags and two
 * ICMS CST/CSOSN codes, one pair from the invoice and one from the registry, and stores it in the
 * PostgreSQL table config_nota_entrada_excecoes_dif_cadastro. The CEST flags are kept as nullable
 * booleans, and the EnumOpcaoCest properties convert them both ways so callers can work with a
 * three-state option. Save inserts a row and takes the generated key from RETURNING. Update and
 * Delete then use that key, so the object must carry a real id (from Save or the full constructor)
 * before either is called. Find and the explicit IDataTreatment.Update let generic list code match
 * rows by id and route edits here.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    /// <summary>
    /// Implements IDataTreatment so generic grid or list code can locate and update these records
    /// without knowing the concrete type.
    /// </summary>
    public class ClsConfigNotaEntradaExcecoesDifCadastro : IDataTreatment
    {
        //--------------------------------------------------------------------------------------
        // Atributos
        //--------------------------------------------------------------------------------------
        private long _id;
        private ClsFornecedor _fornecedor;
        private ClsProduto _produto;
        /// <summary>
        /// A null flag means the CEST option is undefined and reads back as
        /// EnumOpcaoCest.Indefinido through OpcaoCestNF.
        /// </summary>
        private bool? _comCestNf;
        private bool? _comCestCadastro;
        /// <summary>
        /// Only the Codigo of this object reaches the database, as text in cst_csosn_nf.
        /// </summary>
        private ClsSitTribIcms _cstCsosnNf;
        private ClsSitTribIcms _cstCsosnCadastro;

        //--------------------------------------------------------------------------------------
        // Propriedades
        //--------------------------------------------------------------------------------------
        public ClsFornecedor Fornecedor { get => _fornecedor; set => _fornecedor = value; }
        public ClsProduto Produto { get => _produto; set => _produto = value; }
        public bool? ComCestNf { get => _comCestNf; set => _comCestNf = value; }
        public bool? ComCestCadastro { get => _comCestCadastro; set => _comCestCadastro = value; }
        public ClsSitTribIcms CstCsosnNf { get => _cstCsosnNf; set => _cstCsosnNf = value; }
        public ClsSitTribIcms CstCsosnCadastro { get => _cstCsosnCadastro; set => _cstCsosnCadastro = value; }
        /// <summary>
        /// No enum field backs this property: reading converts _comCestNf each time, and writing
        /// ComCest, SemCest or any other value stores true, false or null.
        /// </summary>
        public EnumOpcaoCest OpcaoCestNF { get { return ConvertBoolToOpcaoCest(_comCestNf); } set { _comCestNf = ConvertOpcaoCestToBool(value); } }
        public EnumOpcaoCest OpcaoCestCadastro { get { return ConvertBoolToOpcaoCest(_comCestCadastro); } set { _comCestCadastro = ConvertOpcaoCestToBool(value); } }
        //--------------------------------------------------------------------------------------
        // Propriedades de leitura
        //--------------------------------------------------------------------------------------
        public string FornecedorDisplay { get { return Fornecedor?.RazaoSocial ?? ""; } }
        /// <summary>
        /// Joins the product description and its unit description with a single space, and returns
        /// an empty string when no product is set.
        /// </summary>
        public string ProdutoDisplay { get { return (Produto != null) ? Produto.Descricao + " " + Produto.Unidade.Descricao : ""; } }
        /// <summary>
        /// The label comes from ClsEnums.ObterDescricao for the converted enum, so a null flag
        /// shows the Indefinido label rather than an empty string.
        /// </summary>
        public string OpcaoCestNFDisplay { get { return ClsEnums.ObterDescricao(OpcaoCestNF); } }
        public string OpcaoCestCadastroDisplay { get { return ClsEnums.ObterDescricao(OpcaoCestCadastro); } }
        /// <summary>
        /// Shows the raw code, or an empty string when no situation is set.
        /// </summary>
        public string CstCsosnNfDisplay { get { return CstCsosnNf?.Codigo ?? ""; } }
        public string CstCsosnCadastroDisplay { get { return CstCsosnCadastro?.Codigo ?? ""; } }

        //--------------------------------------------------------------------------------------
        // Construtores
        //--------------------------------------------------------------------------------------
        public ClsConfigNotaEntradaExcecoesDifCadastro(
            long pId,
            ClsFornecedor pFornecedor,
            ClsProduto pProduto,
            bool? pComCestNf,
            bool? pComCestCadastro,
            ClsSitTribIcms pCstCsosnNf,
            ClsSitTribIcms pCstCsosnCadastro
        ) {
            // The id is taken as given, which lets rows loaded from the database keep their key
            // for Update and Delete.
            _id = pId;
            _fornecedor = pFornecedor;
            _produto = pProduto;
            _comCestNf = pComCestNf;
            _comCestCadastro = pComCestCadastro;
            _cstCsosnNf = pCstCsosnNf;
            _cstCsosnCadastro = pCstCsosnCadastro;
        }

        /// <summary>
        /// Leaves the id at 0 and every reference and flag null until properties are set or Save
        /// assigns a key.
        /// </summary>
        public ClsConfigNotaEntradaExcecoesDifCadastro() { }

        //--------------------------------------------------------------------------------------
        // Outros Metodos
        //--------------------------------------------------------------------------------------
        public ClsConfigNotaEntradaExcecoesDifCadastro Clone() {
            // Shallow copy: the id and flags are duplicated, but the supplier, product and
            // situation objects are shared with the original.
            return new ClsConfigNotaEntradaExcecoesDifCadastro(
                _id,
                _fornecedor,
                _produto,
                _comCestNf,
                _comCestCadastro,
                _cstCsosnNf,
                _cstCsosnCadastro
            );
        }
        public long GetId() { return _id; }

        /// <summary>
        /// Always issues an INSERT, even if the object already has an id, and overwrites _id with
        /// the new key.
        /// </summary>
        public void Save()
        {
            var npgsqlCommand = new NpgsqlCommand(@"
                INSERT INTO config_nota_entrada_excecoes_dif_cadastro(                     
                    id_fornecedor, 
                    id_produto, 
                    com_cest_nf, 
                    com_cest_cadastro, 
                    cst_csosn_nf, 
                    cst_csosn_cadastro
                ) VALUES (
                    @id_fornecedor, 
                    @id_produto, 
                    @com_cest_nf, 
                    @com_cest_cadastro, 
                    @cst_csosn_nf, 
                    @cst_csosn_cadastro
                ) RETURNING id_config_nota_entrada_excecoes_dif_cadastro;
            ");

            // When a reference is missing, the parameter is added with its type only and no value,
            // so every placeholder in the SQL still has a matching parameter.
            if (Fornecedor != null) npgsqlCommand.Parameters.AddWithValue("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint, Fornecedor.GetId());
            else npgsqlCommand.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (Produto != null) npgsqlCommand.Parameters.AddWithValue("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint, Produto.GetId());
            else npgsqlCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint);

            // The nullable flag is unwrapped only when it has a value; otherwise the typed,
            // valueless parameter is used as for missing references.
            if (ComCestNf.HasValue) npgsqlCommand.Parameters.AddWithValue("@com_cest_nf", NpgsqlTypes.NpgsqlDbType.Boolean, ComCestNf.Value);
            else npgsqlCommand.Parameters.Add("@com_cest_nf", NpgsqlTypes.NpgsqlDbType.Boolean);

            if (ComCestCadastro.HasValue) npgsqlCommand.Parameters.AddWithValue("@com_cest_cadastro", NpgsqlTypes.NpgsqlDbType.Boolean, ComCestCadastro.Value);
            else npgsqlCommand.Parameters.Add("@com_cest_cadastro", NpgsqlTypes.NpgsqlDbType.Boolean);

            // The situation is stored by its Codigo text rather than by a numeric key.
            if (CstCsosnNf != null) npgsqlCommand.Parameters.AddWithValue("@cst_csosn_nf", NpgsqlTypes.NpgsqlDbType.Text, CstCsosnNf.Codigo);
            else npgsqlCommand.Parameters.Add("@cst_csosn_nf", NpgsqlTypes.NpgsqlDbType.Text);

            if (CstCsosnCadastro != null) npgsqlCommand.Parameters.AddWithValue("@cst_csosn_cadastro", NpgsqlTypes.NpgsqlDbType.Text, CstCsosnCadastro.Codigo);
            else npgsqlCommand.Parameters.Add("@cst_csosn_cadastro", NpgsqlTypes.NpgsqlDbType.Text);

            // The scalar result is the RETURNING column, cast to long, and becomes this object's
            // id.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(npgsqlCommand);
        }

        /// <summary>
        /// Column values come from the argument, but the WHERE clause uses this instance's own id,
        /// so edits held in another object, such as a Clone, are written to this object's row.
        /// </summary>
        public void Update(ClsConfigNotaEntradaExcecoesDifCadastro pExcecaoDifCadastro)
        {
            var npgsqlCommand = new NpgsqlCommand(@"
                UPDATE config_nota_entrada_excecoes_dif_cadastro SET 
	                id_fornecedor=@id_fornecedor,
	                id_produto=@id_produto, 
	                com_cest_nf=@com_cest_nf, 
	                com_cest_cadastro=@com_cest_cadastro, 
	                cst_csosn_nf=@cst_csosn_nf, 
	                cst_csosn_cadastro=@cst_csosn_cadastro
                WHERE id_config_nota_entrada_excecoes_dif_cadastro=@id_config_nota_entrada_excecoes_dif_cadastro;
            ");

            // Each column follows the same null handling as Save, now reading from
            // pExcecaoDifCadastro instead of this instance.
            if (pExcecaoDifCadastro.Fornecedor != null) npgsqlCommand.Parameters.AddWithValue("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint, pExcecaoDifCadastro.Fornecedor.GetId());
            else npgsqlCommand.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (pExcecaoDifCadastro.Produto != null) npgsqlCommand.Parameters.AddWithValue("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint, pExcecaoDifCadastro.Produto.GetId());
            else npgsqlCommand.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (pExcecaoDifCadastro.ComCestNf.HasValue) npgsqlCommand.Parameters.AddWithValue("@com_cest_nf", NpgsqlTypes.NpgsqlDbType.Boolean, pExcecaoDifCadastro.ComCestNf.Value);
            else npgsqlCommand.Parameters.Add("@com_cest_nf", NpgsqlTypes.NpgsqlDbType.Boolean);

            if (pExcecaoDifCadastro.ComCestCadastro.HasValue) npgsqlCommand.Parameters.AddWithValue("@com_cest_cadastro", NpgsqlTypes.NpgsqlDbType.Boolean, pExcecaoDifCadastro.ComCestCadastro.Value);
            else npgsqlCommand.Parameters.Add("@com_cest_cadastro", NpgsqlTypes.NpgsqlDbType.Boolean);

            if (pExcecaoDifCadastro.CstCsosnNf != null) npgsqlCommand.Parameters.AddWithValue("@cst_csosn_nf", NpgsqlTypes.NpgsqlDbType.Text, pExcecaoDifCadastro.CstCsosnNf.Codigo);
            else npgsqlCommand.Parameters.Add("@cst_csosn_nf", NpgsqlTypes.NpgsqlDbType.Text);

            if (pExcecaoDifCadastro.CstCsosnCadastro != null) npgsqlCommand.Parameters.AddWithValue("@cst_csosn_cadastro", NpgsqlTypes.NpgsqlDbType.Text, pExcecaoDifCadastro.CstCsosnCadastro.Codigo);
            else npgsqlCommand.Parameters.Add("@cst_csosn_cadastro", NpgsqlTypes.NpgsqlDbType.Text);

            // GetId() is called on this instance, not on the argument, which is what selects the
            // row to change.
            npgsqlCommand.Parameters.AddWithValue("@id_config_nota_entrada_excecoes_dif_cadastro", NpgsqlTypes.NpgsqlDbType.Bigint, GetId());
            // ExecutaQuery is used because the UPDATE returns no value, and this object's fields
            // are left unchanged.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(npgsqlCommand);
        }

        /// <summary>
        /// Removes the row whose key equals this object's id; with an id of 0 the WHERE clause
        /// targets key 0.
        /// </summary>
        public void Delete()
        {
            var npgsqlCommand = new NpgsqlCommand(@"
                DELETE FROM config_nota_entrada_excecoes_dif_cadastro 
                WHERE id_config_nota_entrada_excecoes_dif_cadastro=@id_config_nota_entrada_excecoes_dif_cadastro;
            ");
            // The key is the only parameter, and the object's fields stay as they were after the
            // delete.
            npgsqlCommand.Parameters.AddWithValue("@id_config_nota_entrada_excecoes_dif_cadastro", NpgsqlTypes.NpgsqlDbType.Bigint, GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(npgsqlCommand);
        }

        /// <summary>
        /// ComCest maps to true and SemCest to false; Indefinido or any other value falls through
        /// the switch and becomes null.
        /// </summary>
        private static bool? ConvertOpcaoCestToBool(EnumOpcaoCest pOpcaoCest)
        {
            switch (pOpcaoCest)
            {
                case EnumOpcaoCest.ComCest: return true;
                case EnumOpcaoCest.SemCest: return false;
            }

            return null;
        }

        private static EnumOpcaoCest ConvertBoolToOpcaoCest(bool? pComCest)
        {
            // A missing value is tested first, so Value is read only when the nullable holds a
            // boolean.
            if (!pComCest.HasValue) return EnumOpcaoCest.Indefinido;
            else if (pComCest.Value == true) return EnumOpcaoCest.ComCest;
            else return EnumOpcaoCest.SemCest;
        }

        /// <summary>
        /// Both the list items and pObject are cast to this class, so a list holding other
        /// IDataTreatment types raises InvalidCastException; List.Find returns the first item with
        /// an equal id, or null if there is none.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsConfigNotaEntradaExcecoesDifCadastro)it).GetId() == ((ClsConfigNotaEntradaExcecoesDifCadastro)pObject).GetId());
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // The cast hands the call to the typed Update, which writes the new object's values
            // under this instance's id.
            Update((ClsConfigNotaEntradaExcecoesDifCadastro)pNovoObjeto);
        }
    }
}
