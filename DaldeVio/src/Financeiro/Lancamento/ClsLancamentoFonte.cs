/*
 * Models one source of a financial entry owned by a ClsLancamentoFull and persists it as one row
 * of pc_lancamento_fonte. A source holds a plan-of-accounts item, a required amount, a source kind
 * and the id of the record of that kind. The owner's FonteLock flag guards changes to the amount
 * and plan item, and the owner's orientation also guards the plan item. GetFonte opens a form for
 * viewing the source. Save and Update map the kind to one id column, or to the outros flag, and
 * nullify the rest. LancarParcelaComSaldo adds a balance parcel to the owner.
 */
using System;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Padroes;
using FenvoVex;

namespace DaldeVio.Financeiro.Lancamento
{
    /// <summary>
    /// Implements IDataTreatment through Save, Update and Delete, which write through
    /// ClsDaldeVio.Banco or a caller-supplied connection.
    /// </summary>
    public class ClsLancamentoFonte : IDataTreatment
    {
        /// <summary>
        /// GetFonte calls this for every kind except the two parcel kinds and outros. The
        /// constructor sets it to ClsDaldeVio.getFonteEvent, but it is a public field and can be
        /// replaced. When it is null, GetFonte returns null for those kinds.
        /// </summary>
        public System.GetFonteEvent OnGetFonte;
        /// <summary>
        /// Database id of the row. Save fills it from the RETURNING clause, and Delete uses it to
        /// find the row.
        /// </summary>
        private Int64 _id;
        /// <summary>
        /// Plan item this source draws from. It may be null in memory, but Save and Update throw
        /// while it is null.
        /// </summary>
        private Financeiro.PlanoDeContas.ClsPlanoDeContasItem _origemPc;
        private String _descricaoFonte;
        /// <summary>
        /// Written to the valor column, and caps the parcel amount in LancarParcelaComSaldo.
        /// </summary>
        private Decimal _valorRequerido;
        /// <summary>
        /// Decides which column of pc_lancamento_fonte receives _idTipo in Save and Update, and
        /// which form GetFonte builds.
        /// </summary>
        private TiposLancamentoFonte _tipo;
        private Int64 _idTipo = 0;//Foi colocado como int64 para abranger outros tipos de ids.
        private String _documento;
        private ClsLancamentoFull _owner;//Utilizado para que a troca de _origemPc consulte a orientação do lançamento.

        public String DescricaoFonte { get { return _descricaoFonte; } }

        /// <summary>
        /// The setter reads _owner without a null check, so a source needs an owner before this is
        /// assigned. When the owner is locked, only an assignment of the current value passes. For
        /// example, a locked source at 100 accepts 100 and throws on 101.
        /// </summary>
        public Decimal ValorRequerido { get { return _valorRequerido; } set {
            if (_owner.FonteLock && _valorRequerido != value)
                throw new Exception("Não é possível alterar a fonte.");
            _valorRequerido = value;
        } }
        /// <summary>
        /// Returns an empty string instead of failing when no plan item is set.
        /// </summary>
        public String DescricaoPcOrigem { get { return _origemPc == null ? "" : _origemPc.DescricaoCompleta; } }
        public String Documento { get { return _documento; } }

        public ClsLancamentoFonte(Int64 pId, Financeiro.PlanoDeContas.ClsPlanoDeContasItem pOrigemPc, String pDescricaoFonte, Decimal pValorRequerido, TiposLancamentoFonte pTipo, Int64 pIdTipo, String pDocumento, ClsLancamentoFull pOwner)
        {
            // A negative-parcel source must arrive with a plan item, as SetOrigemPc refuses to change it.
            if (pTipo == TiposLancamentoFonte.parcelaNegativa && pOrigemPc == null)
                throw new Exception("A fonte parcela deve possuir um valor para o item do plano de contas.");
            // Every kind except outros needs a nonzero id, so a cliente source with pIdTipo 0
            // throws. Only zero is rejected; negative ids pass this check.
            if (pIdTipo == 0 && pTipo != TiposLancamentoFonte.outros)
                throw new Exception("Identificador deste tipo da fonte deve possuir valor.");
            _id = pId;
            _origemPc = pOrigemPc;
            _descricaoFonte = pDescricaoFonte;
            _valorRequerido = pValorRequerido;
            _tipo = pTipo;
            _documento = pDocumento;
            _idTipo = pIdTipo;
            _owner = pOwner;
            // Installs the default viewer lookup. Callers can overwrite it afterwards.
            OnGetFonte = ClsDaldeVio.getFonteEvent;
        }

        /// <summary>
        /// Save calls this with the id returned by the insert.
        /// </summary>
        public void SetId(Int64 pId)
        {
            _id = pId;
        }
        public Int64 GetId() {
            return _id;
        }

        public TiposLancamentoFonte GetTipoLancamento() {
            return _tipo;
        }

        /// <summary>
        /// Replaces kind, id and description without the checks the constructor applies and without
        /// consulting FonteLock. For example, it can set a non-outros kind with id 0, and Save
        /// would then write 0 into that kind's column.
        /// </summary>
        public void SetFonte(String pDescricaoFonte, TiposLancamentoFonte pTipo, Int64 pIdTipo)
        {
            _descricaoFonte = pDescricaoFonte;
            _tipo = pTipo;
            _idTipo = pIdTipo;
        }
        /// <summary>
        /// Returns the form that shows the record behind this source. The caller gets null when the
        /// kind falls to the delegate and no delegate is set.
        /// </summary>
        public FrmDefault GetFonte()
        {
            FrmDefault lForm = null;

            switch (_tipo)
            {
                case TiposLancamentoFonte.parcelaNegativa:
                    // Both parcel kinds build the same form. They load the full entry through
                    // ClsLancamento.Get(_idTipo) and ClsLancamentoFull.Get, then hook the form's
                    // confirm event.
                    lForm = new FrmLancamento();
                    ((FrmLancamento)lForm).SetLancamento(ClsLancamentoFull.Get(ClsLancamento.Get(_idTipo)));
                    ((FrmLancamento)lForm).btnConfirmarClick_User += new EventHandler(ClsLancamentoFonte_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.parcelaPositiva:
                    lForm = new FrmLancamento();
                    ((FrmLancamento)lForm).SetLancamento(ClsLancamentoFull.Get(ClsLancamento.Get(_idTipo)));
                    ((FrmLancamento)lForm).btnConfirmarClick_User += new EventHandler(ClsLancamentoFonte_btnConfirmarClick_User);
                    break;
                case TiposLancamentoFonte.outros:
                    // outros has no record to show, so this throws instead of returning null.
                    throw new Exception("Fonte sem visualização.");
                default:
                    // Every other kind is delegated, passing the stored id and kind.
                    if(OnGetFonte != null) lForm = OnGetFonte(_idTipo, _tipo);
                    break;
            }
            return lForm;
        }

        private void ClsLancamentoFonte_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        public Int64 GetIdTipo() {                                            
            return _idTipo;
        }

        public ClsPlanoDeContasItem GetOrigemPc() { return _origemPc; }

        /// <summary>
        /// The checks run in this order: lock, orientation, kind, then plan-item flags. The lock
        /// only blocks when an item is already set, so a locked source with no item can still
        /// receive one.
        /// </summary>
        public void SetOrigemPc(ClsPlanoDeContasItem pPcOrigem) {
            if (_owner.FonteLock && _origemPc != null)
                throw new Exception("Não é possível alterar a fonte deste lançamento.");
            // The orientation check applies only to a non-null item. It rejects the item only when
            // both the owner's orientation and the item's orientation are defined and differ. If
            // either is indefinido, the item passes.
            OrientacaoLancamentoFonte lOrientacao = _owner.GetOrientacao();
            if (pPcOrigem != null){
                if(lOrientacao != OrientacaoLancamentoFonte.indefinido && 
                    ClsLancamentoFonteCollection.GetOrientacao(pPcOrigem) != OrientacaoLancamentoFonte.indefinido &&
                    lOrientacao !=ClsLancamentoFonteCollection.GetOrientacao(pPcOrigem)) 
                    throw new Exception("Item do plano não pode ser usado na orientação atual do lançamento."); 
            }
            // entrada and parcelaNegativa sources keep the item given at construction. Even
            // clearing it to null throws.
            if (_tipo == TiposLancamentoFonte.entrada || _tipo == TiposLancamentoFonte.parcelaNegativa) 
                throw new Exception("Não é possível alterar o item do plano de conta deste tipo de fonte.");
            // Rejects only an item that is both outside DRE/BP and floating. A DreOuBp item passes
            // whatever its Flutuante value, and passing null clears the item, after which Save
            // refuses to run.
            if (pPcOrigem != null && !pPcOrigem.DreOuBp && pPcOrigem.Flutuante)
                throw new Exception("Item do plano de contas deve ser DRE ou Ñ Flutuante para este caso.");
            _origemPc = pPcOrigem; 
        }

        /// <summary>
        /// Adds a parcel to the owner only when an owner and a plan item exist and the item is not
        /// DreOuBp. A difference of zero or less adds nothing.
        /// </summary>
        public void LancarParcelaComSaldo()
        {
            if (_owner != null && _origemPc != null && !_origemPc.DreOuBp)
            {
                if (_owner.DiferencaRequeridoETotal > 0)
                {
                    Decimal lValor = _owner.DiferencaRequeridoETotal;
                    // The parcel takes the owner's remaining difference, capped at this source's
                    // required amount. For example, a difference of 150 with ValorRequerido 100
                    // gives a parcel of 100, and a difference of 40 gives 40.
                    if (lValor > this.ValorRequerido) lValor = this.ValorRequerido;
                    // The due date defaults to now. A parcel-kind source with a positive id
                    // instead takes the due date of the parcel it points to.
                    DateTime lDataVencimento = DateTime.Now;
                    if(_idTipo > 0 && (GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa || GetTipoLancamento() == TiposLancamentoFonte.parcelaPositiva))
                        lDataVencimento = ClsLancamentoParcela.GetDataVencimento(_idTipo);
                    // The new parcel carries this source's plan item and document, copies the
                    // item's Flutuante flag, and belongs to the owner.
                    _owner.Parcelas.Add(new ClsLancamentoParcela(0, 0, lValor, lDataVencimento, "Lançamento de saldo", this._origemPc, _documento, null, _origemPc.Flutuante, false, _owner));
                }
            }
        }


        /// <summary>
        /// Uses Banco with its own BeginWork/CommitWork pair.
        /// </summary>
        public void Save()
        {
            Save(null);
        }
        /// <summary>
        /// With a connection, the caller owns the transaction: this method neither begins, commits
        /// nor rolls back, and runs the insert on that connection. With null, it opens and closes
        /// its own unit of work on ClsDaldeVio.Banco.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            if (pConnection == null) ClsDaldeVio.Banco.BeginWork();
            // This check runs after BeginWork, so the self-managed path rolls back before
            // throwing.
            if (GetOrigemPc() == null) 
            {
                if (pConnection == null) ClsDaldeVio.Banco.RollBack();
                throw new Exception("Item do plano de contas da fonte deve possuir valor.");
            }
            // The insert returns the generated id, which becomes this source's _id.
            // id_pc_lancamento takes the owner's current id.
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO pc_lancamento_fonte( id_pc_lancamento, pc_codigo_origem, valor, id_pc_lancamento_parcela, id_funcionario, id_fornecedor, id_ped_entrada, id_credores, id_cliente, id_ped_consignado, id_nota_entrada, id_nfe, id_exp_entrega, id_pc_comissao_acerto, id_devolucao_cliente, id_devolucao_fornecedor, outros) VALUES (@id_pc_lancamento, @pc_codigo_origem, @valor, @id_pc_lancamento_parcela, @id_funcionario, @id_fornecedor, @id_ped_entrada, @id_credores, @id_cliente, @id_ped_consignado, @id_nota_entrada, @id_nfe, @id_exp_entrega, @id_pc_comissao_acerto, @id_devolucao_cliente, @id_devolucao_fornecedor, @outros) RETURNING id_pc_lancamento_fonte;");
            cmd.Parameters.Add("@id_pc_lancamento", _owner.GetId());
            cmd.Parameters.Add("@pc_codigo_origem", GetOrigemPc().Codigo);
            cmd.Parameters.Add("@valor", ValorRequerido);
            // Every reference column starts as a typed NULL. This way exactly the column chosen by
            // the switch below gets a value and the others are stored as NULL.
            cmd.Parameters.Add("@id_pc_lancamento_parcela", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_funcionario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_ped_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_credores", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_ped_consignado", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_exp_entrega", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_pc_comissao_acerto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_devolucao_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@id_devolucao_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmd.Parameters.Add("@outros", NpgsqlTypes.NpgsqlDbType.Boolean).Value = DBNull.Value;
            // Both parcel kinds share the parcela column, so the row does not record which of the
            // two it was.
            switch (_tipo)
            {
                case TiposLancamentoFonte.parcelaNegativa://tabela parcela
                    cmd.Parameters["@id_pc_lancamento_parcela"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.parcelaPositiva://tabela parcela
                    cmd.Parameters["@id_pc_lancamento_parcela"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.funcionario://tabela funcionario
                    cmd.Parameters["@id_funcionario"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.fornecedor://tabela fornecedor
                    cmd.Parameters["@id_fornecedor"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.entrada://tabela entrada
                    cmd.Parameters["@id_ped_entrada"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.credor://tabela credores
                    cmd.Parameters["@id_credores"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.cliente://tabela cliente
                    cmd.Parameters["@id_cliente"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.consignado://tabela consgnado
                    cmd.Parameters["@id_ped_consignado"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.nota_entrada://tabela nota entrada
                    cmd.Parameters["@id_nota_entrada"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.nota_saida://tabela nota da venda
                    cmd.Parameters["@id_nfe"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.entrega://tabela entrega
                    cmd.Parameters["@id_exp_entrega"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.comissao_acerto://tabela da comissao do funcionario
                    cmd.Parameters["@id_pc_comissao_acerto"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.devolucao_cliente://tabella da dev. do cliente
                    cmd.Parameters["@id_devolucao_cliente"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.devolucao_fornecedor://tabela dev. do fonecedor
                    cmd.Parameters["@id_devolucao_fornecedor"].Value = GetIdTipo();
                    break;
                case TiposLancamentoFonte.outros:
                    // outros stores no id, only the boolean flag set to true.
                    cmd.Parameters["@outros"].Value = true;
                    break;
                // Reached only by a kind value not listed above. It rolls back the self-managed
                // transaction before throwing.
                default:
                    if (pConnection == null) ClsDaldeVio.Banco.RollBack();
                    throw new Exception("Tipo da fonte não encontrado.");
            }
            if (pConnection == null){
                // The scalar must come back as a bigint, because it is cast straight to Int64.
                SetId((Int64)ClsDaldeVio.Banco.ExecutaQueryScalar(cmd));
            }
            else{
                cmd.Connection = pConnection;
                SetId((Int64)cmd.ExecuteScalar());
            }
            // Commits only the transaction this method opened. A caller-supplied connection is
            // left for the caller to commit.
            if (pConnection == null) ClsDaldeVio.Banco.CommitWork();
        }
        /// <summary>
        /// Writes the values of pNovoObjeto, not of this instance, into the row identified by
        /// pNovoObjeto's own id. The argument must be a ClsLancamentoFonte. Unlike Save, it always
        /// runs its own transaction on ClsDaldeVio.Banco.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsBDPostgreSQL lBanco = ClsDaldeVio.Banco;
            lBanco.BeginWork();
            // The null and plan-item checks come after BeginWork, so each rolls back before
            // throwing.
            if (pNovoObjeto == null)
            {
                lBanco.RollBack();
                throw new Exception("Nova fonte deve possuir algum valor.");
            }
            if (((ClsLancamentoFonte)pNovoObjeto).GetOrigemPc() == null)
            {
                lBanco.RollBack();
                throw new Exception("Item do plano de contas da fonte deve possuir valor.");
            }
            NpgsqlCommand lCmd = new NpgsqlCommand("UPDATE pc_lancamento_fonte SET  " +
                                                        "id_pc_lancamento = @id_pc_lancamento, " +
                                                        "pc_codigo_origem = @pc_codigo_origem, " +
                                                        "valor = @valor, " +
                                                        "id_pc_lancamento_parcela = @id_pc_lancamento_parcela, " +
                                                        "id_funcionario = @id_funcionario, " +
                                                        "id_fornecedor = @id_fornecedor, " +
                                                        "id_ped_entrada = @id_ped_entrada, " +
                                                        "id_credores = @id_credores, " +
                                                        "id_cliente = @id_cliente, " +
                                                        "id_ped_consignado = @id_ped_consignado, " +
                                                        "id_nota_entrada = @id_nota_entrada, " +
                                                        "id_nfe = @id_nfe, " +
                                                        "id_exp_entrega = @id_exp_entrega, " +
                                                        "id_pc_comissao_acerto = @id_pc_comissao_acerto, " +
                                                        "id_devolucao_cliente = @id_devolucao_cliente, " +
                                                        "id_devolucao_fornecedor = @id_devolucao_fornecedor, " +
                                                        "outros = @outros " +
                                                   "WHERE id_pc_lancamento_fonte = @id_pc_lancamento_fonte;");
            // The WHERE clause uses the new object's id, so that object must already carry the id
            // of a saved row. With a different id, another row is updated.
            lCmd.Parameters.Add("@id_pc_lancamento_fonte", ((ClsLancamentoFonte)pNovoObjeto).GetId());
            // Reads the new object's private owner directly, so the row is re-linked to that
            // owner's id.
            lCmd.Parameters.Add("@id_pc_lancamento", ((ClsLancamentoFonte)pNovoObjeto)._owner.GetId());
            lCmd.Parameters.Add("@pc_codigo_origem", ((ClsLancamentoFonte)pNovoObjeto).GetOrigemPc().Codigo);
            lCmd.Parameters.Add("@valor", ((ClsLancamentoFonte)pNovoObjeto).ValorRequerido);
            // Same typed-NULL reset as in Save. Switching the kind on update therefore clears the
            // previously used reference column.
            lCmd.Parameters.Add("@id_pc_lancamento_parcela", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_funcionario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_ped_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_credores", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_ped_consignado", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_exp_entrega", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_pc_comissao_acerto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_devolucao_cliente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@id_devolucao_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            lCmd.Parameters.Add("@outros", NpgsqlTypes.NpgsqlDbType.Boolean).Value = DBNull.Value;
            // Uses the same kind-to-column mapping as Save. A change to one switch has to be
            // mirrored in the other.
            switch (((ClsLancamentoFonte)pNovoObjeto)._tipo)
            {
                case TiposLancamentoFonte.parcelaNegativa://tabela parcela
                    lCmd.Parameters["@id_pc_lancamento_parcela"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.parcelaPositiva://tabela parcela
                    lCmd.Parameters["@id_pc_lancamento_parcela"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.funcionario://tabela funcionario
                    lCmd.Parameters["@id_funcionario"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.fornecedor://tabela fornecedor
                    lCmd.Parameters["@id_fornecedor"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.entrada://tabela entrada
                    lCmd.Parameters["@id_ped_entrada"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.credor://tabela credores
                    lCmd.Parameters["@id_credores"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.cliente://tabela cliente
                    lCmd.Parameters["@id_cliente"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.consignado://tabela consgnado
                    lCmd.Parameters["@id_ped_consignado"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.nota_entrada://tabela nota entrada
                    lCmd.Parameters["@id_nota_entrada"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.nota_saida://tabela nota da venda
                    lCmd.Parameters["@id_nfe"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.entrega://tabela entrega
                    lCmd.Parameters["@id_exp_entrega"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.comissao_acerto://tabela da comissao do funcionario
                    lCmd.Parameters["@id_pc_comissao_acerto"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.devolucao_cliente://tabella da dev. do cliente
                    lCmd.Parameters["@id_devolucao_cliente"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.devolucao_fornecedor://tabela dev. do fonecedor
                    lCmd.Parameters["@id_devolucao_fornecedor"].Value = ((ClsLancamentoFonte)pNovoObjeto).GetIdTipo();
                    break;
                case TiposLancamentoFonte.outros:
                    lCmd.Parameters["@outros"].Value = true;
                    break;
                default:
                    lBanco.RollBack();
                    throw new Exception("Tipo da fonte não encontrado.");
            }
            // Runs the update through the scalar helper and ignores the returned value.
            lBanco.ExecutaQueryScalar(lCmd);
            lBanco.CommitWork();
        }


        /// <summary>
        /// Deletes the row matching _id. This method calls no BeginWork or CommitWork, so it runs
        /// under whatever transaction state Banco has.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM pc_lancamento_fonte WHERE id_pc_lancamento_fonte = @id_pc_lancamento_fonte;");
            cmd.Parameters.Add("@id_pc_lancamento_fonte", _id);
            ClsDaldeVio.Banco.ExecutaQueryScalar(cmd);
        }

    }
}
