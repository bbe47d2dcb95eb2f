/*
 * Keeps an extra amount of a posting, tied to a chart-of-accounts item and an owning
 * ClsLancamentoFull, and stores it in pc_lancamento_adicional. Save inserts a row from the owner's
 * id, the item code and the amount, then takes the generated key with SetId. Update writes the
 * fields of another instance onto the row that has that instance's id. Delete removes the row by
 * this instance's id. Save and Update run in a transaction on ClsDaldeVio.Banco, except that Save
 * uses the caller's connection and leaves the transaction to the caller when one is passed.
 */
using System;
using FenvoVex;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Padroes;
using Npgsql;

namespace DaldeVio.Financeiro.Lancamento {
    public class ClsLancamentoAdicional : IDataTreatment {
        #region Atribuitos
        private long _id;
        private decimal _valor;
        /// <summary>
        /// May be null; DescricaoPcItem then returns an empty string, and Save and Update refuse to
        /// write the row.
        /// </summary>
        private ClsPlanoDeContasItem _itemPc;

        //metalancamento
        private ClsLancamentoFull _owner;
        #endregion 

        #region Propriedades
        public decimal Valor {
            get { return _valor; }
            set { _valor = value; }
        }
        public string DescricaoPcItem {
            get {
                return _itemPc == null ? "" : _itemPc.DescricaoCompleta;
            }
        }
        #endregion

        #region Construtor
        public ClsLancamentoAdicional(long pId, decimal pValor, ClsPlanoDeContasItem pItemPc, ClsLancamentoFull pOwner) {
            _id = pId;
            _valor = pValor;
            // Stored as given, without the check that SetItemPc applies.
            _itemPc = pItemPc;

            _owner = pOwner;
        }
        #endregion

        #region Métodos
        #region Gets e Sets do atributo Id
        public long GetId() {
            return _id;
        }

        public void SetId(long pId) {
            _id = pId;
        }
        #endregion

        #region Gets e Sets do atributo ItemPc
        /// <summary>
        /// Seta um novo item do plano de contas; é necessário o item ser DRE ou ñ flutuante.
        /// </summary>
        /// <param name="pItemPc"></param>
        public void SetItemPc(ClsPlanoDeContasItem pItemPc) {
            // Rejects only an item that is both not DreOuBp and Flutuante, and null passes.
            // Example: DreOuBp false with Flutuante true throws; DreOuBp false with Flutuante
            // false is accepted.
            if (pItemPc != null && (!pItemPc.DreOuBp && pItemPc.Flutuante))
                throw new Exception("Lançamento adicional deve ser DRE ou Ñ Flutuante.");

            _itemPc = pItemPc;
        }

        public ClsPlanoDeContasItem GetItemPc() {
            return _itemPc;
        }
        #endregion

        #region Gets e sets do Dono
        public ClsLancamentoFull GetOwner() {
            return _owner;
        }

        public void SetOwner(ClsLancamentoFull pOwner) {
            _owner = pOwner;
        }
        #endregion

        public void Save() {
            Save(null);
        }

        /// <summary>
        /// With a null connection the shared Banco transaction is begun, rolled back or committed
        /// here; with a connection the command runs on it and the caller owns the commit or
        /// rollback.
        /// </summary>
        public void Save(NpgsqlConnection pConnection) {
            if (pConnection == null)
                ClsDaldeVio.Banco.BeginWork();
            // Checked after BeginWork, so the transaction that was just opened has to be rolled
            // back before throwing.
            if (_itemPc == null) {
                if (pConnection == null)
                    ClsDaldeVio.Banco.RollBack();
                throw new Exception("Item do plano de contas do lançamento adicional deve possuir valor.");
            }

            try {
            // RETURNING hands back the generated key; _owner must be set and already carry its own
            // id, since that id is written as the foreign key.
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO pc_lancamento_adicional(id_pc_lancamento, pc_codigo, valor) VALUES (@id_pc_lancamento, @pc_codigo, @valor) RETURNING id_pc_lancamento_adicional;");
            cmd.Parameters.Add("@id_pc_lancamento", _owner.GetId());
            cmd.Parameters.Add("@pc_codigo", _itemPc.Codigo);
            cmd.Parameters.Add("@valor", Valor);

            if (pConnection == null)
                SetId((long)ClsDaldeVio.Banco.ExecutaQueryScalar(cmd));
            else {
                cmd.Connection = pConnection;
                SetId((long)cmd.ExecuteScalar());
            }
            } catch {
                if (pConnection == null)
                    ClsDaldeVio.Banco.RollBack();
                throw;
            }

            if (pConnection == null)
                ClsDaldeVio.Banco.CommitWork();
        }

        public void Delete() {
            ClsDaldeVio.Banco.ExecutaQuery("DELETE FROM pc_lancamento_adicional WHERE id_pc_lancamento_adicional = " + _id + ";");
        }

        /// <summary>
        /// The row updated is the one matching pNovoObjeto's id, and every value comes from
        /// pNovoObjeto; this instance's fields are not read.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto) {
            ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            banco.BeginWork();

            if (pNovoObjeto == null) {
                banco.RollBack();
                throw new Exception("Novo lançamento adicional deve possuir algum valor.");
            }
            if (((ClsLancamentoAdicional)pNovoObjeto)._itemPc == null) {
                banco.RollBack();
                throw new Exception("Item do plano de contas do lançamento adicional deve possuir valor.");
            }

            try {
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE pc_lancamento_adicional SET id_pc_lancamento = @id_pc_lancamento, pc_codigo = @pc_codigo, valor = @valor WHERE id_pc_lancamento_adicional = @id_pc_lancamento_adicional;");
            cmd.Parameters.Add("@id_pc_lancamento_adicional", ((ClsLancamentoAdicional)pNovoObjeto).GetId());
            cmd.Parameters.Add("@id_pc_lancamento", ((ClsLancamentoAdicional)pNovoObjeto)._owner.GetId());
            cmd.Parameters.Add("@pc_codigo", ((ClsLancamentoAdicional)pNovoObjeto)._itemPc.Codigo);
            cmd.Parameters.Add("@valor", ((ClsLancamentoAdicional)pNovoObjeto).Valor);

            banco.ExecutaQuery(cmd);
            } catch {
                banco.RollBack();
                throw;
            }

            banco.CommitWork();
        }
        #endregion
    }
}
