/*
 * Holds a stock transfer between two stock sectors with its item list, and saves, updates,
 * deletes, loads and copies it in PostgreSQL. Validar guards Save and Update, which open a unit of
 * work on the shared ClsBDPostgreSQL instance, write the header row and then the items, and commit
 * or roll back as a whole. Get builds the full object from a plain transfer and loads its items,
 * and the explicit interface members let generic form code call Update and Clone.
 */
namespace JalneRo.Estoque.TransferenciaSetorEstoque
{
    using System;
    using System.Collections.Generic;
    using Cadastros.SetorEstoque;
    using JalneRo.Administrativo.Usuario;
    using JalneRo.Padroes;
    using Npgsql;
    using NpgsqlTypes;
    using FenvoVex;
    using ClsStatica = JalneRo.Padroes.ClsStatica;


    public class ClsTransferenciaSetorEstoqueFull : ClsTransferenciaSetorEstoque, IFrmModeloFullItem
    {
        #region Atributos
        /// <summary>
        /// Starts empty, so Itens.Count in Validar works on an object built with the parameterless
        /// constructor.
        /// </summary>
        private List<ClsTransferenciaSetorEstoqueItem> _itens = new List<ClsTransferenciaSetorEstoqueItem>();
        #endregion
        #region Propriedades
        public List<ClsTransferenciaSetorEstoqueItem> Itens
        {
            get { return _itens; }
            // The setter replaces the list itself; Get uses it to attach the loaded items.
            set { _itens = value; }
        }
        #endregion
        #region Construtores
        public ClsTransferenciaSetorEstoqueFull()
        { }
        public ClsTransferenciaSetorEstoqueFull(
                long pId,
                ClsSetorEstoque pSetorEstoqueOrigem,
                ClsSetorEstoque pSetorEstoqueDestino,
                ClsUsuario pUsuario,
                DateTime pDataHora,
                String pObs,
                List<ClsTransferenciaSetorEstoqueItem> pItens
        ) : base(
                pId,
                pSetorEstoqueOrigem,
                pSetorEstoqueDestino,
                pUsuario,
                pDataHora,
                pObs
        )
        {
            // The list passed in is stored by reference, so passing null leaves Itens null until
            // it is set.
            _itens = pItens;
        }
        #endregion
        #region Clone
        public new ClsTransferenciaSetorEstoqueFull Clone()
        {
            // The copy gets a new empty list so it does not share the item list with this
            // instance.
            ClsTransferenciaSetorEstoqueFull transSetorEstoque = new ClsTransferenciaSetorEstoqueFull(this.GetId(),
                                                                                            SetorEstoqueOrigem,
                                                                                            SetorEstoqueDestino,
                                                                                            Usuario,
                                                                                            DataHora,
                                                                                            Obs,
                                                                                            new List<ClsTransferenciaSetorEstoqueItem>());

            // Each item's Clone receives the new transfer as its argument, and the result is added
            // to the copy's list, not this one.
            foreach (ClsTransferenciaSetorEstoqueItem transSetorEstoqueItem in Itens) transSetorEstoque.Itens.Add(transSetorEstoqueItem.Clone(transSetorEstoque));

            return transSetorEstoque;
        }
        #endregion
        #region Método
        /// <summary>
        /// Checks run in order and throw on the first failure; the null checks come before the id
        /// comparison so GetId is never called on a missing sector. For example, origin id 4 and
        /// destination id 4 fails with the same-sector message, and an empty item list is checked
        /// last.
        /// </summary>
        public void Validar()
        {
            if (SetorEstoqueOrigem == null) throw new Exception("Setor de estoque de origem não informado.");
            if (SetorEstoqueDestino == null) throw new Exception("Setor de estoque de destino não informado.");
            if (Usuario == null) throw new Exception("Usuário não informado.");
            if (SetorEstoqueOrigem.GetId() == SetorEstoqueDestino.GetId()) throw new Exception("Setores de estoque de origem e destino não podem ser o mesmo.");
            if (Itens.Count == 0) throw new Exception("Nenhum item informado.");
        }
        public void Save()
        {
            // Validation runs before the transaction is opened, so a rejected transfer never
            // reaches the database.
            Validar();

            // Transferência
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO transferencia_setor_estoque(
                            id_setor_estoque_origem, 
                            id_setor_estoque_destino, 
                            id_usuario, 
                            data_hora, 
                            obs
                    ) VALUES (
                            @id_setor_estoque_origem, 
                            @id_setor_estoque_destino, 
                            @id_usuario, 
                            @data_hora, 
                            @obs
                    ) RETURNING id_transferencia_setor_estoque;
                ");
            cmd.Parameters.Add("@id_setor_estoque_origem", NpgsqlDbType.Integer).Value = this.SetorEstoqueOrigem.GetId();
            cmd.Parameters.Add("@id_setor_estoque_destino", NpgsqlDbType.Integer).Value = this.SetorEstoqueDestino.GetId();
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Integer).Value = this.Usuario.GetId();
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = this.DataHora;
            // Empty or whitespace Obs adds the parameter without assigning a Value; otherwise the
            // text is sent unchanged.
            if (String.IsNullOrWhiteSpace(this.Obs)) cmd.Parameters.Add("@obs", NpgsqlDbType.Text);
            else cmd.Parameters.Add("@obs", NpgsqlDbType.Text).Value = this.Obs;

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                
                // The scalar from RETURNING is the new key, cast to long; SetId runs before the
                // items are saved, so the parent's id is already set when each item's Save runs.
                this.SetId((long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd));
                foreach (ClsTransferenciaSetorEstoqueItem transSetorEstoqueItem in this.Itens) transSetorEstoqueItem.Save();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                // A failure in the header insert or in any item save undoes the whole unit of
                // work, and throw rethrows the original exception with its stack.
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }
        public void Update(ClsTransferenciaSetorEstoqueFull pTransferenciaSetorEstoque)
        {
            // The incoming object is validated and its values are written, while the WHERE clause
            // uses this instance's id, so pTransferenciaSetorEstoque's own id is not used.
            pTransferenciaSetorEstoque.Validar();

            // Transferência
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE transferencia_setor_estoque
                   SET id_setor_estoque_origem = @id_setor_estoque_origem, 
                       id_setor_estoque_destino = @id_setor_estoque_destino, 
                       id_usuario = @id_usuario, 
                       data_hora = @data_hora, 
                       obs = @obs
                 WHERE id_transferencia_setor_estoque = @id_transferencia_setor_estoque;
                ");
            cmd.Parameters.Add("@id_setor_estoque_origem", NpgsqlDbType.Integer).Value = pTransferenciaSetorEstoque.SetorEstoqueOrigem.GetId();
            cmd.Parameters.Add("@id_setor_estoque_destino", NpgsqlDbType.Integer).Value = pTransferenciaSetorEstoque.SetorEstoqueDestino.GetId();
            cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Integer).Value = pTransferenciaSetorEstoque.Usuario.GetId();
            cmd.Parameters.Add("@data_hora", NpgsqlDbType.Timestamp).Value = pTransferenciaSetorEstoque.DataHora;
            if (String.IsNullOrWhiteSpace(pTransferenciaSetorEstoque.Obs)) cmd.Parameters.Add("@obs", NpgsqlDbType.Text);
            else cmd.Parameters.Add("@obs", NpgsqlDbType.Text).Value = pTransferenciaSetorEstoque.Obs;
            cmd.Parameters.Add("@id_transferencia_setor_estoque", NpgsqlDbType.Integer).Value = this.GetId();

            try
            {
                ClsBDPostgreSQL.GetInstancia().BeginWork();

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
                // Items are reconciled between this instance's list and the incoming list through
                // ClsStatica.SincronizarLista, with the lambda finding the matching item in a list
                // by equal GetId values; the last argument is passed as null.
                ClsStatica.SincronizarLista(this.Itens, pTransferenciaSetorEstoque.Itens, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null);

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM transferencia_setor_estoque
                 WHERE id_transferencia_setor_estoque = @id_transferencia_setor_estoque;
            ");
            cmd.Parameters.Add("@id_transferencia_setor_estoque", NpgsqlDbType.Integer).Value = this.GetId();

            // This deletes the header row in a single statement, without BeginWork.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }
        public static ClsTransferenciaSetorEstoqueFull Get(ClsTransferenciaSetorEstoque pTransferenciaSetorEstoque)
        {
            // Items are passed as null first because the object has to exist before
            // ClsTransferenciaSetorEstoqueItem.Get can be called with it as the parent.
            ClsTransferenciaSetorEstoqueFull transSetorEstoque = new ClsTransferenciaSetorEstoqueFull(
                pTransferenciaSetorEstoque.GetId(),
                pTransferenciaSetorEstoque.SetorEstoqueOrigem,
                pTransferenciaSetorEstoque.SetorEstoqueDestino,
                pTransferenciaSetorEstoque.Usuario,
                pTransferenciaSetorEstoque.DataHora,
                pTransferenciaSetorEstoque.Obs,
                null
            );

            transSetorEstoque.Itens = ClsTransferenciaSetorEstoqueItem.Get(transSetorEstoque);

            return transSetorEstoque;
        }
        #endregion

        #region FueGen
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            // A pItem of any other type makes this cast throw InvalidCastException.
            this.Update((ClsTransferenciaSetorEstoqueFull)pItem);
        }
        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            // Calls the public typed Clone, which hides the base class Clone with new.
            return this.Clone();
        }
        #endregion
    }
}
