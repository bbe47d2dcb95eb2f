/*
 * Keeps one equipment entry of a service order in memory and in the os_equipamento_item table,
 * with its reported problem, found problem, notes and the lists of services and products charged
 * against it. Save persists the equipment record if needed, then inserts this row, then saves each
 * service and product, which read this item's new id as their parent key. Update writes only the
 * changed columns and then hands both child lists to ClsStatica.SincronizarLista, matching
 * children by id. Clone builds a copy whose children point at the copy rather than at the source.
 */
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using static JalneRo.Cadastros.Produto.ClsProduto;

namespace JalneRo.Comercial.OS
{
    /// <summary>
    /// Implements IDataTreatment so list synchronisation on the owning order can call Update and
    /// Delete on it, and the print interface so reports can read its fields.
    /// </summary>
    public class ClsOSEquipamentoItem : IDataTreatment, Impresso.IOSEquipamento
    {
        /// <summary>
        /// Zero until Save stores the id returned by the insert; children use it as their foreign
        /// key.
        /// </summary>
        private long _id;
        private string _problemaReclamado;
        private string _problemaConstatado;
        private string _obs;
        /// <summary>
        /// The order this item belongs to; Save reads its id for id_os, so the order must be saved
        /// first.
        /// </summary>
        private ClsOSFull _owner;
        /// <summary>
        /// Catalogue equipment item; Save may replace it with a copy attached to an existing
        /// equipment record.
        /// </summary>
        private Cadastros.Equipamento.ClsEquipamentoItem _equipamento;


        public string ProblemaReclamado
        {
            get { return _problemaReclamado; }
            set { _problemaReclamado = value; }
        }
        public string ProblemaConstatado
        {
            get { return _problemaConstatado; }
            set { _problemaConstatado = value; }
        }
        public string descricaoEquipamento
        {
            get { return _equipamento.DescricaoEquipamento; }
        }
        public string identificadorEquipamento
        {
            get { return _equipamento.Identificador; }
        }
        public List<ClsOSServico> Servicos
        {
            get { return _servicos; }
            set { _servicos = value; }
        }
        public List<ClsOSProduto> Produtos
        {
            get { return _produtos; }
            set { _produtos = value; }
        }
        /// <summary>
        /// True only for text with at least one non-whitespace character, so "  " counts as no
        /// found problem.
        /// </summary>
        public bool HasProblemaConstatado
        {
            get { return _problemaConstatado != null && _problemaConstatado.Trim().Length > 0; }
        }
        public bool HasProduto
        {
            get { return _produtos != null && _produtos.Count > 0; }
        }
        public bool HasServico
        {
            get { return _servicos != null && _servicos.Count > 0; }
        }
        /// <summary>
        /// Description and identifier joined by one space, e.g. "Printer" and "SN42" give "Printer
        /// SN42"; products and services show this as their Equipamento.
        /// </summary>
        public string EquipamentoIdentificador
        {
            get { return descricaoEquipamento + " " + identificadorEquipamento; }
        }
        public string Obs
        {
            get { return _obs; }
        }


        private List<ClsOSServico> _servicos = new List<ClsOSServico>();
        private List<ClsOSProduto> _produtos = new List<ClsOSProduto>();

        /// <summary>
        /// Stores the given lists as they are, so the caller and this item share the same list
        /// instances.
        /// </summary>
        public ClsOSEquipamentoItem(
             long pId,
            string pProblemaReclamado,
            string pProblemaConstatado,
            Cadastros.Equipamento.ClsEquipamentoItem pEquipamento,
            ClsOSFull pOwner,
            string pObs,
            List<ClsOSServico> pServicos,
            List<ClsOSProduto> pProdutos)
        {
            this._id=pId;
            this._problemaReclamado = pProblemaReclamado;
            this._problemaConstatado = pProblemaConstatado;
            this._equipamento = pEquipamento;
            this._obs = pObs;
            this._owner = pOwner;
            this._servicos = pServicos;
            this._produtos = pProdutos;
        }
        /// <summary>
        /// The copy keeps the same id, equipment and texts but gets fresh lists filled with clones
        /// of each product and service, each cloned with the new item as owner. Children therefore
        /// refer to the copy, and changes to the copy's lists leave the source's lists alone.
        /// </summary>
        public ClsOSEquipamentoItem Clone(ClsOSFull pOwner)
        {
            var o = new ClsOSEquipamentoItem(_id,_problemaReclamado, _problemaConstatado, _equipamento, pOwner, _obs, new List<ClsOSServico>(), new List<ClsOSProduto>());
            foreach (var p in Produtos)
                o.Produtos.Add(p.Clone(o));
            foreach (var s in Servicos)
                o.Servicos.Add(s.Clone(o));

            return o;

        }
        public long GetId()
        {
            return _id;
        }
        public ClsOSFull GetOwner()
        {
            return _owner;
        }
        public Cadastros.Equipamento.ClsEquipamentoItem GetEquipamento()
        {
            return _equipamento;
        }
        public void Save()
        {
            // An equipment item with id 0 is not yet stored, so it must get an id before
            // id_equipamento_item can be written.
            if (_equipamento.GetId() == 0)
            {
                var owner = _equipamento.GetOwner();
                // Its parent equipment is also new; before saving it, look for a stored equipment
                // with the same Descricao to attach to instead of creating a second one.
                if (owner.GetId() == 0)
                {
                    var eqLocal = Cadastros.Equipamento.ClsEquipamento.Get(null, owner.Descricao).FirstOrDefault();
                    if (eqLocal == null)
                    {
                        // No match: save the new parent equipment itself.
                        owner.Save();
                    }
                    else
                    {
                        // A match exists: build an equipment object carrying the stored id, code
                        // and description, move the new parent's items onto it, and re-home this
                        // item onto it by cloning, so only the item is inserted under the existing
                        // record.
                        var eqSalvar = new Cadastros.Equipamento.ClsEquipamento(eqLocal.GetId(), eqLocal.Codigo, eqLocal.Descricao);
                        eqSalvar.Itens.AddRange(owner.Itens);
                        _equipamento = _equipamento.Clone(eqSalvar);
                        _equipamento.Save();
                    }
                }
                else
                {
                    // The parent is already stored, so only the item itself needs saving.
                    _equipamento.Save();

                }
            }

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();
            using (var comm = new NpgsqlCommand(@" INSERT INTO os_equipamento_item(
                                id_os, id_equipamento_item, problema_reclamado, problema_constatado, obs)
                        VALUES (@id_os, @id_equipamento_item, @problema_reclamado, @problema_constatado, @obs) RETURNING id_os_equipamento_item;"))
            {
                // Each text parameter below gets a value only when it holds non-whitespace text.
                comm.Parameters.Add("@id_os", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
                comm.Parameters.Add("@id_equipamento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _equipamento.GetId();
                comm.Parameters.Add("@problema_reclamado", NpgsqlTypes.NpgsqlDbType.Text);
                if (_problemaReclamado != null && _problemaReclamado.Trim().Length > 0)
                    comm.Parameters["@problema_reclamado"].Value = _problemaReclamado;
                comm.Parameters.Add("@problema_constatado", NpgsqlTypes.NpgsqlDbType.Text);
                if (_problemaConstatado != null && _problemaConstatado.Trim().Length > 0)
                    comm.Parameters["@problema_constatado"].Value = _problemaConstatado;
                comm.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
                if (_obs != null && _obs.Trim().Length > 0)
                    comm.Parameters["@obs"].Value = _obs;

                // The RETURNING clause makes the scalar result the new row id, which the children
                // need next.
                _id = (long)con.ExecutaQueryScalar(comm);
            }

            // Runs after _id is set, because each child's insert uses this item's id as its parent
            // key.
            foreach (var s in _servicos)
                s.Save();
            foreach (var p in _produtos)
                p.Save();
        }
        public void Update(ClsOSEquipamentoItem pItem)
        {
            var comm = new NpgsqlCommand();
            comm.CommandText = "UPDATE os_equipamento_item SET ";
            if (_problemaReclamado != pItem._problemaReclamado)
            {
                comm.CommandText += "problema_reclamado = @problema_reclamado ";
                comm.Parameters.Add("@problema_reclamado", NpgsqlTypes.NpgsqlDbType.Text).Value = pItem._problemaReclamado;
            }
            if (_problemaConstatado != pItem._problemaConstatado)
            {
                if (comm.Parameters.Count > 0)
                    comm.CommandText += ", ";
                comm.CommandText += "problema_constatado = @problema_constatado ";
                comm.Parameters.Add("@problema_constatado", NpgsqlTypes.NpgsqlDbType.Text).Value = pItem._problemaConstatado;
            }
            if (_obs != pItem._obs)
            {
                if (comm.Parameters.Count > 0)
                    comm.CommandText += ", ";
                comm.CommandText += "obs = @obs ";
                comm.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = pItem._obs;
            }
            if (comm.Parameters.Count > 0)
            {
                // The id parameter is added after the column checks so it does not affect the
                // comma logic above.
                comm.CommandText += "WHERE id_os_equipamento_item = @id_os_equipamento_item;";
                comm.Parameters.Add("@id_os_equipamento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                var con = Padroes.ClsBDPostgreSQL.GetInstancia();
                con.ExecutaQuery(comm);
            }

            // Services and products are matched between the stored and edited lists by id through
            // FindServico and FindProduto.
            ClsStatica.SincronizarLista(Servicos, pItem.Servicos, FindServico);
            ClsStatica.SincronizarLista(Produtos, pItem.Produtos, FindProduto);
        }
        public void Delete()
        {
            // Removes only this row; child services and products are not deleted here.
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery("DELETE FROM os_equipamento_item WHERE id_os_equipamento_item = " + _id + ";");
        }

        /// <summary>
        /// Lookup passed to SincronizarLista: returns the entry in pList whose service id equals
        /// pObject's, or null when none does; both arguments must be ClsOSServico.
        /// </summary>
        private static IDataTreatment FindServico(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsOSServico)it).GetId() == ((ClsOSServico)pObject).GetId());
        }
        /// <summary>
        /// Same id match as FindServico, for products; both arguments must be ClsOSProduto.
        /// </summary>
        private static IDataTreatment FindProduto(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsOSProduto)it).GetId() == ((ClsOSProduto)pObject).GetId());
        }

        void IDataTreatment.Update(IDataTreatment pItem)
        {
            Update((ClsOSEquipamentoItem)pItem);
        }
    }
}
