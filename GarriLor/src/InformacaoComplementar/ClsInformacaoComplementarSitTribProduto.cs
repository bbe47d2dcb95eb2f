/*
 * Represents one product exception inside a per-situation setting, pairing a product with its own
 * complementary information. Each exception keeps a readonly reference to its owning setting: the
 * owner's ICMS situation drives Validar, and the owner's id becomes the foreign key in Save and
 * Update. Save, Update and Delete each issue a single statement without opening their own
 * transaction. The owner's Save calls Save inside its transaction after obtaining its id, and the
 * owner's Update hands the exceptions to ClsStatica.SincronizarLista with this class's Find.
 */
using Npgsql;
using NpgsqlTypes;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao.SitTrib.Icms;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data.Common;
using GarriLor.Produto;
using static FenvoVex.ClsStatica;

namespace GarriLor.InformacaoComplementar {
    public class ClsInformacaoComplementarSitTribProduto : IDataTreatment {

        private long _id;
        /// <summary>
        /// _owner and _produto are fixed at construction; only the complementary information can be
        /// replaced, through SetInformacaoComplementar.
        /// </summary>
        private readonly ClsInformacaoComplementarSitTrib _owner;
        private readonly IProduto _produto;
        private ClsInformacaoComplementar _informacaoComplementar;

        /// <summary>
        /// These read through _produto, which both constructors require to be non-null.
        /// </summary>
        public string CodigoProduto { get { return _produto.GetCodigo(); } }
        public string DescricaoProduto { get { return _produto.GetDescricao(); } }
        public int CodigoInformacaoComplementar { get { return _informacaoComplementar == null ? 0 : _informacaoComplementar.Codigo; } }
        public string DescricaoInformacaoComplementar { get { return _informacaoComplementar == null ? "" : _informacaoComplementar.InformacaoComplementar; } }

        /// <summary>
        /// Constructor for a stored row. Both the owner and the product must be given, while the
        /// complementary information may be null until Validar runs.
        /// </summary>
        public ClsInformacaoComplementarSitTribProduto(long pId, ClsInformacaoComplementarSitTrib pOwner, IProduto pProduto, ClsInformacaoComplementar pInformacaoComplementar) {
            if(pOwner == null) throw new Exception("Configuração da situação tributária não informada.");
            if(pProduto == null) throw new Exception("Produto não informado.");

            _id = pId;
            _owner = pOwner;
            _produto = pProduto;
            _informacaoComplementar = pInformacaoComplementar;
        }

        /// <summary>
        /// Constructor for a new exception; _id stays 0 until Save stores the key returned by the
        /// INSERT.
        /// </summary>
        public ClsInformacaoComplementarSitTribProduto(ClsInformacaoComplementarSitTrib pOwner, IProduto pProduto, ClsInformacaoComplementar pInformacaoComplementar) {
            if(pOwner == null) throw new Exception("Configuração da situação tributária não informada.");
            if(pProduto == null) throw new Exception("Produto não informado.");
            
            _owner = pOwner;
            _produto = pProduto;
            _informacaoComplementar = pInformacaoComplementar;
        }

        /// <summary>
        /// Gives the copy a new owner and a cloned complementary information but shares the same
        /// product reference. The id is kept, so Find still pairs the copy with this exception.
        /// </summary>
        public ClsInformacaoComplementarSitTribProduto Clone(ClsInformacaoComplementarSitTrib pOwner) {
            return  new ClsInformacaoComplementarSitTribProduto(_id, pOwner, _produto, _informacaoComplementar.Clone());
        }

        public long GetId() {
            return _id;
        }

        public ClsInformacaoComplementar GetInformacaoComplementar() {
            return _informacaoComplementar;
        }

        public void SetInformacaoComplementar(ClsInformacaoComplementar pInformacaoComplementar) {
            _informacaoComplementar = pInformacaoComplementar;
        }

        public IProduto GetProduto() {
            return _produto;
        }

        /// <summary>
        /// Applies the same tag rules as the owner's Validar, checked against the owner's
        /// situation. Each message also names the product, so the failing exception can be found.
        /// </summary>
        public void Validar() {
            if(_informacaoComplementar == null) {
                throw new Exception(string.Format("Informação complementar não informada.\nSituação Tributária: {0}.\nProduto: {1}.", _owner.SitTribICMS.CodigoDescricao, DescricaoProduto));
            }

            if(_informacaoComplementar.InformacaoComplementar.Contains("{aliquota_sn}")
                && (_owner.SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL || !((ClsSitTribIcmsSimples) _owner.SitTribICMS).TemAliquotaIcmsSimples)) {
                    throw new Exception(string.Format("Configuração de informação complementar inválida.\nSituação Tributária '{0}' não possui valor para TAG '{1}'.\nProduto: {2}", _owner.SitTribICMS.CodigoDescricao, "{aliquota_sn}", DescricaoProduto));
            }

            if(_informacaoComplementar.InformacaoComplementar.Contains("{valor_sn}")
                && (_owner.SitTribICMS.Regime == EnumTipoRegimeTributario.NORMAL || !((ClsSitTribIcmsSimples) _owner.SitTribICMS).TemValorIcmsSimples)) {
                    throw new Exception(string.Format("Configuração de informação complementar inválida.\nSituação Tributária '{0}' não possui valor para TAG '{1}'.\nProduto: {2}", _owner.SitTribICMS.CodigoDescricao, "{valor_sn}", DescricaoProduto));
            }
        }

        /// <summary>
        /// Validates, then inserts the row and stores the returned id. The owner must already have
        /// its id, because _owner.GetId() becomes the foreign key; if this is called on its own
        /// with an unsaved owner, it sends 0.
        /// </summary>
        public void Save() {
            Validar();
            string comando = @"INSERT INTO fisc_informacao_complementar_sit_trib_produto(
                    id_fisc_informacao_complementar_sit_trib, 
                    id_produto, 
                    id_fisc_informacao_complementar)
                VALUES (
                    @id_fisc_informacao_complementar_sit_trib, 
                    @id_produto, 
                    @id_fisc_informacao_complementar)
                RETURNING id_fisc_informacao_complementar_sit_trib_produto;";
            NpgsqlCommand dbComm = new NpgsqlCommand(comando);
            dbComm.Parameters.Add("@id_fisc_informacao_complementar_sit_trib", NpgsqlDbType.Bigint).Value = _owner.GetId();
            dbComm.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = _produto.GetId();
            dbComm.Parameters.Add("@id_fisc_informacao_complementar", NpgsqlDbType.Bigint).Value = _informacaoComplementar.GetId();

           _id = (long) ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(dbComm);
        }

        /// <summary>
        /// Updates the row keyed by this exception's _id with the owner, product and
        /// complementary-information ids of the given object, after validating that object.
        /// </summary>
        public void Update(ClsInformacaoComplementarSitTribProduto pInformacaoComplementarSitTribProduto) {
            pInformacaoComplementarSitTribProduto.Validar(); 
            string comando = @"UPDATE fisc_informacao_complementar_sit_trib_produto SET 
                    id_fisc_informacao_complementar_sit_trib = @id_fisc_informacao_complementar_sit_trib, 
                    id_produto = @id_produto, 
                    id_fisc_informacao_complementar = @id_fisc_informacao_complementar
                WHERE id_fisc_informacao_complementar_sit_trib_produto = @id_fisc_informacao_complementar_sit_trib_produto;";

            NpgsqlCommand dbComm = new NpgsqlCommand(comando);
            dbComm.Parameters.Add("@id_fisc_informacao_complementar_sit_trib", NpgsqlDbType.Bigint).Value = pInformacaoComplementarSitTribProduto._owner.GetId();
            dbComm.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pInformacaoComplementarSitTribProduto._produto.GetId();
            dbComm.Parameters.Add("@id_fisc_informacao_complementar", NpgsqlDbType.Bigint).Value = pInformacaoComplementarSitTribProduto._informacaoComplementar.GetId();
            dbComm.Parameters.Add("@id_fisc_informacao_complementar_sit_trib_produto", NpgsqlDbType.Bigint).Value = _id;

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(dbComm);
        }  
        
        /// <summary>
        /// Removes only this exception's row, keyed by _id.
        /// </summary>
        public void Delete() {
            string comando = @"DELETE FROM fisc_informacao_complementar_sit_trib_produto WHERE id_fisc_informacao_complementar_sit_trib_produto = @id_fisc_informacao_complementar_sit_trib_produto;";

            NpgsqlCommand dbComm = new NpgsqlCommand(comando);
            dbComm.Parameters.Add("@id_fisc_informacao_complementar_sit_trib_produto", NpgsqlDbType.Bigint).Value = _id;

            /*Execução*/
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(dbComm);
        }

        /// <summary>
        /// Pairs exceptions by GetId only; both arguments are cast, so any other IDataTreatment
        /// type throws InvalidCastException.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject) {
            return pList.Find(it => ((ClsInformacaoComplementarSitTribProduto)it).GetId() == ((ClsInformacaoComplementarSitTribProduto) pObject).GetId());
        }

        /// <summary>
        /// Explicit interface member that casts to this class and forwards to the typed Update.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto) {
            Update((ClsInformacaoComplementarSitTribProduto) pNovoObjeto);
        }
    }
}
