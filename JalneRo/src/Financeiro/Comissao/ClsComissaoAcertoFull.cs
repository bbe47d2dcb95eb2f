/*
 * Holds one commission settlement for a seller with its candidate items, filters those items for
 * display, spreads a typed settlement amount over the selected ones, and stores the result in
 * PostgreSQL linked to a financial entry (lançamento). SetVendedor resets the filters, asks
 * ClsComissaoAcertoItem to fill the item list and widens the date range. Each filter setter calls
 * UpdateItensByFiltros so the screen reads Itens again, and that getter also deselects items it
 * hides. Save inserts a new settlement and Update rewrites a stored one from an edited copy; both
 * open a transaction that is committed only once FrmLancamento leaves a saved entry. Get rebuilds
 * a stored settlement with every item selected.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Financeiro.Comissao
{
    public class ClsComissaoAcertoFull : ClsComissaoAcerto
    {
        #region AUX
        /// <summary>
        /// Backing fields for the filters. The public setters of the non-Aux dates and of both
        /// flags raise a refresh, but the constructors and SetVendedor write the fields directly so
        /// no refresh fires while the object is half built.
        /// </summary>
        private DateTime _dtInicial;
        private DateTime _dtInicialAux;
        private DateTime _dtFinalAux;
        private DateTime _dtFinal;
        private bool _periodoOuTodosPendentes;
        private bool _exibirNaoLiquidados;
        private String _obs;
        private List<ClsComissaoAcertoItem> _itens;

        /// <summary>
        /// The Aux dates are plain values with no refresh; SetVendedor moves them together with
        /// DtInicial and DtFinal.
        /// </summary>
        public DateTime DtInicialAux { get => _dtInicialAux; set => _dtInicialAux = value; }
        public DateTime DtFinalAux { get => _dtFinalAux; set => _dtFinalAux = value; }
        /// <summary>
        /// True selects period mode, where Itens keeps only items whose liquidation date falls in
        /// DtInicial..DtFinal; false keeps every pending item whatever its date.
        /// </summary>
        public Boolean PeriodoOuTodosPendentes
        {
            get { return _periodoOuTodosPendentes; }
            set
            {
                _periodoOuTodosPendentes = value;
                UpdateItensByFiltros();
            }
        }

        /// <summary>
        /// Inverse view of the same flag, so two radio-style controls can bind to one field; either
        /// setter refreshes the list.
        /// </summary>
        public Boolean NotPeriodoOuTodosPendentes
        {
            get { return !_periodoOuTodosPendentes; }
            set
            {
                _periodoOuTodosPendentes = !value;
                UpdateItensByFiltros();
            }
        }

        public DateTime DtInicial
        {
            get { return _dtInicial; }
            set
            {
                _dtInicial = value;
                UpdateItensByFiltros();
            }
        }
        public DateTime DtFinal
        {
            get { return _dtFinal; }
            set
            {
                _dtFinal = value;
                UpdateItensByFiltros();
            }
        }

        public Boolean ExibirNaoLiquidados
        {
            get { return _exibirNaoLiquidados; }
            set
            {
                _exibirNaoLiquidados = value;
                UpdateItensByFiltros();
            }
        }
        public String Obs { get => _obs; set => _obs = value; }
        /// <summary>
        /// Builds a new filtered list on every read, so callers must not keep it expecting later
        /// filter changes to show. Reading it has a side effect: any item it leaves out gets
        /// Selecionado = false, so a hidden item never counts in ValorItens, ValorLancamento or
        /// Save. With no items it returns an empty list, never null.
        /// </summary>
        public List<ClsComissaoAcertoItem> Itens
        {
            get
            {
                List<ClsComissaoAcertoItem> lista = new List<ClsComissaoAcertoItem>();

                if (_itens != null && _itens.Count > 0)
                {
                    if (_periodoOuTodosPendentes)
                    {
                        foreach (ClsComissaoAcertoItem it in _itens)
                        {
                            // The period test compares dates only and is inclusive at both ends.
                            // For example, with the range 1st..5th, an item liquidated at 23:00 on
                            // the 5th is kept.
                            if (it.DataLiquidacaoOrigem.Date >= _dtInicial.Date && it.DataLiquidacaoOrigem.Date <= _dtFinal.Date)
                            {
                                // When unliquidated items are not shown, an item whose origin is
                                // not liquidated is dropped and deselected even if its date is in
                                // range.
                                if (_exibirNaoLiquidados)
                                    lista.Add(it);
                                else
                                {
                                    if (it.LiquidadoOrigem)
                                        lista.Add(it);
                                    else
                                        it.Selecionado = false;
                                }
                            }
                            else
                                it.Selecionado = false;
                        }
                    }
                    else
                    {
                        // Outside period mode dates are ignored and only the liquidated-only
                        // filter applies.
                        foreach (ClsComissaoAcertoItem it in _itens)
                        {
                            if (_exibirNaoLiquidados)
                                lista.Add(it);
                            else
                            {
                                if (it.LiquidadoOrigem)
                                    lista.Add(it);
                                else
                                    it.Selecionado = false;
                            }
                        }
                    }
                }

                return lista;
            }
        }
        /// <summary>
        /// A filter changed: the screen reads the filtered list again (the list bound to Itens is not told otherwise).
        /// </summary>
        private void UpdateItensByFiltros()
        {
            ComunicarAlteracaoValor();
        }

        /// <summary>
        /// Empty string rather than null when no seller is set, so bound text controls never get
        /// null.
        /// </summary>
        public String NomeVendedor
        {
            get
            {
                if (GetVendedor() != null)
                    return GetVendedor().Nome;
                else
                    return "";
            }
        }
        /// <summary>
        /// Sum of ValorSaldo over the selected visible items; it is the ceiling the ValorLancamento
        /// setter checks against.
        /// </summary>
        public decimal ValorItens
        {
            get
            {
                decimal total = 0;

                if (Itens != null)
                {
                    foreach (ClsComissaoAcertoItem it in Itens)
                        if (it.Selecionado)
                            total += it.ValorSaldo;
                }

                return total;
            }
        }
        /// <summary>
        /// Reading gives the sum of ValorAcertar over the selected visible items; writing spreads
        /// the given amount over them.
        /// </summary>
        public decimal ValorLancamento
        {
            get
            {
                decimal total = 0;

                if (Itens != null)
                {
                    foreach (ClsComissaoAcertoItem it in Itens)
                        if (it.Selecionado)
                            total += it.ValorAcertar;
                }

                return total;
            }

            set
            {
                decimal valor = value;

                // Rejects an amount larger than the selected balance. For example, selected
                // balances of 50 and 80 allow at most 130.
                if ((ValorItens - value) < 0)
                    throw new Exception("Valor a acertar ultrapassou a soma das comissões selecionadas");

                // Every visible item is cleared first, so the result never mixes with an earlier
                // distribution; a value of zero or less just leaves all items at zero.
                foreach (ClsComissaoAcertoItem item in Itens)
                    item.ValorAcertar = 0;

                if (valor > 0)
                {
                    // Only selected items take part, ordered by
                    // ClsComissaoAcertoItem.ComparaDatas.
                    List<ClsComissaoAcertoItem> itensOrdenados = GetItensOrderByDataAsc();
                    // First pass: items with a negative balance get their whole negative balance
                    // as the amount to settle. The non-zero value also keeps the second pass from
                    // overwriting them.
                    foreach (ClsComissaoAcertoItem item in itensOrdenados)
                    {
                        if (item.ValorSaldo < 0)
                        {
                            item.ValorAcertar = item.ValorSaldo;
                        }
                    }

                    // Second pass fills items in order until the amount runs out. For example,
                    // with A (original 50, already settled 0, saldo 50), B (original 80, settled
                    // 0, saldo 80) and value 100: A's open 50 is less than 100, so A gets 50 and
                    // 50 remains. B's open 80 covers 50, so B gets 50 and the loop stops.
                    foreach (ClsComissaoAcertoItem item in itensOrdenados)
                    {
                        // An item is skipped when its balance would take the remaining amount
                        // below zero.
                        if ((valor + item.ValorSaldo) >= 0)
                            if ((item.ValorOriginal - item.ValorAcertado) >= valor)
                            {
                                if (item.ValorAcertar == 0)
                                    item.ValorAcertar = valor;
                                valor = 0;
                            }
                            else
                            {
                                if (item.ValorAcertar == 0)
                                    item.ValorAcertar = (item.ValorOriginal - item.ValorAcertado);
                                // The remaining amount drops by the item's saldo, not by the open
                                // amount assigned just above. A negative-balance item that reaches
                                // this branch therefore raises what the later items must take.
                                valor -= item.ValorSaldo;
                            }

                        if (valor == 0)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// False for an empty list. Setting it touches only the visible items, so hidden ones stay
        /// deselected.
        /// </summary>
        public Boolean SelecionarTodos
        {
            get
            {
                if (Itens == null || Itens.Count == 0)
                    return false;

                foreach (ClsComissaoAcertoItem it in Itens)
                    if (it.Selecionado == false)
                        return false;

                return true;
            }

            set
            {
                foreach (ClsComissaoAcertoItem it in Itens)
                    it.Selecionado = value;
            }
        }
        #endregion

        /// <summary>
        /// Raised at the end of SetVendedor, after the items and date range are loaded, so handlers
        /// see the new state.
        /// </summary>
        public event EventHandler OnVendedorChanged;

        /// <summary>
        /// Starts empty: zero id, no seller, zero value, current time and no lançamento id, in the
        /// order the second constructor passes them. _itens stays null until SetVendedor or
        /// LimpaItens.
        /// </summary>
        public ClsComissaoAcertoFull() : base( 0L, null, 0M, DateTime.Now, 0L)
        {

        }

        /// <summary>
        /// Copies the base settlement's id, seller, settled value, date and lançamento id, then
        /// takes the filter state and item list as given. The list is kept by reference, not
        /// copied.
        /// </summary>
        public ClsComissaoAcertoFull(ClsComissaoAcerto pAcerto, DateTime pDtInicial, DateTime pDtFinal, Boolean pPeriodoOuTodosPendentes, Boolean pExibirNaoLiquidados, String pObs, List<ClsComissaoAcertoItem> pItens) : base(pAcerto.GetId(), pAcerto.GetVendedor(), pAcerto.ValorAcertado, pAcerto.Data, pAcerto.GetIdLancamento())
        {
            _dtInicial = pDtInicial;
            _dtFinal = pDtFinal;
            _periodoOuTodosPendentes = pPeriodoOuTodosPendentes;
            _exibirNaoLiquidados = pExibirNaoLiquidados;
            _obs = pObs;
            _itens = pItens;
        }

        /// <summary>
        /// Returns the raw list without filtering and without touching Selecionado; it may be null
        /// on an object built by the parameterless constructor.
        /// </summary>
        public List<ClsComissaoAcertoItem> GetAllItens()
        {
            return _itens;
        }

        /// <summary>
        /// Selected visible items, sorted with ClsComissaoAcertoItem.ComparaDatas; this is the
        /// order the ValorLancamento setter fills them in.
        /// </summary>
        private List<ClsComissaoAcertoItem> GetItensOrderByDataAsc()
        {
            List<ClsComissaoAcertoItem> lista = new List<ClsComissaoAcertoItem>();
            if (Itens != null)
            {
                foreach (ClsComissaoAcertoItem it in Itens)
                    if (it.Selecionado)
                        lista.Add(it);
            }

            lista.Sort(ClsComissaoAcertoItem.ComparaDatas);
            return lista;
        }

        /// <summary>
        /// Hides the base SetVendedor, so this reset only runs when the call is made through a
        /// ClsComissaoAcertoFull reference.
        /// </summary>
        public new void SetVendedor(ClsUsuario pVendedor)
        {
            base.SetVendedor(pVendedor);

            // All four dates start at the current moment, so the range below can only widen to
            // include the liquidation dates found.
            _dtFinal = DateTime.Now;
            _dtFinalAux = DateTime.Now;
            _dtInicial = DateTime.Now;
            _dtInicialAux = DateTime.Now;
            _periodoOuTodosPendentes = true;
            _exibirNaoLiquidados = false;
            _obs = "";
            _itens = new List<ClsComissaoAcertoItem>();

            // The loop that follows reads whatever GetAllItens holds once this call returns.
            ClsComissaoAcertoItem.GetComissoesNaoAcertadas(this);
            foreach (ClsComissaoAcertoItem it in GetAllItens())
            {
                // Only liquidated items move the range. For example, with now on the 10th and
                // items liquidated on the 3rd and the 12th, the range becomes 3rd..12th. The
                // comparisons here include time of day, unlike the date-only filter in Itens.
                if (it.LiquidadoOrigem)
                {
                    if (DtInicial > it.DataLiquidacaoOrigem)
                    {
                        // Goes through the property, so each widening also calls
                        // UpdateItensByFiltros.
                        DtInicial = it.DataLiquidacaoOrigem;
                        DtInicialAux = it.DataLiquidacaoOrigem;
                    }
                    if (DtFinal < it.DataLiquidacaoOrigem)
                    {
                        DtFinal = it.DataLiquidacaoOrigem;
                        DtFinalAux = it.DataLiquidacaoOrigem;
                    }
                }
            }

            if (OnVendedorChanged != null)
                OnVendedorChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Replaces rather than clears the list, so a list handed in through the constructor is
        /// left untouched, then refreshes the screen.
        /// </summary>
        public void LimpaItens()
        {
            _itens = new List<ClsComissaoAcertoItem>();
            UpdateItensByFiltros();
        }

        /// <summary>
        /// Entry built or loaded by Save or Update, then returned to the caller.
        /// </summary>
        private ClsLancamentoFull _lancamento;

        /// <summary>
        /// Inserts the settlement, saves its selected items and runs the lançamento dialog, all
        /// inside one BeginWork. The work is committed only if the dialog leaves the entry with a
        /// non-zero id; otherwise it is rolled back and an exception is thrown.
        /// </summary>
        public ClsLancamentoFull Save()
        {
            if (ValorItens <= 0 || ValorLancamento <= 0)
                throw new Exception("Valores do acerto devem ser maiores que zero");

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            // id_pc_lancamento starts null because the lançamento does not exist yet; it is filled
            // by the UPDATE after the dialog.
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO pc_comissao_acerto(id_pc_lancamento, data_hora_inicial, data_hora_final, obs, valor_total, id_usuario) VALUES (@id_pc_lancamento, @data_hora_inicial, @data_hora_final, @obs, @valor_total, @id_usuario) RETURNING id_pc_comissao_acerto;");
            cmd.Parameters.AddWithValue("@id_pc_lancamento", null);
            // Only the date part of the filter range is stored.
            cmd.Parameters.AddWithValue("@data_hora_inicial", _dtInicial.Date);
            cmd.Parameters.AddWithValue("@data_hora_final", _dtFinal.Date);
            cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.AddWithValue("@valor_total", ValorLancamento);
            cmd.Parameters.AddWithValue("@id_usuario", GetVendedor().GetId());

            // obs is given a value only when it holds something other than whitespace.
            if (_obs != null && _obs.Trim().Length > 0)
                cmd.Parameters["@obs"].Value = _obs;

            bd.BeginWork();
            // The returned key becomes this object's id before the items are saved and before it
            // goes into the lançamento fonte below.
            SetId((long)bd.ExecutaQueryScalar(cmd));

            // Reading Itens here applies the current filters again, so only selected visible items
            // are written.
            foreach (ClsComissaoAcertoItem it in Itens)
                if (it.Selecionado)
                    it.Save();

            ClsLancamento lancamento = new ClsLancamento(0, DateTime.Now, ValorLancamento, null, "Acerto de comissão");
            _lancamento = new ClsLancamentoFull(lancamento, null, null, new List<ClsLancamentoAdicional>(), true);

            // One fonte links the entry back to this settlement through its id and the
            // comissao_acerto type, and one parcela holds the full amount dated now.
            _lancamento.Fonte.Add(new ClsLancamentoFonte(0L, null, "Comissão: " + base.NomeVendedor, ValorLancamento, TiposLancamentoFonte.comissao_acerto, GetId(), null, _lancamento));
            _lancamento.Parcelas.Add(new ClsLancamentoParcela(0L, 0L, ValorLancamento, DateTime.Now, null, null, null, null, false, false, _lancamento));
            // Modal; execution resumes only after the user closes the form.
            FrmLancamento frm = new FrmLancamento(_lancamento);
            frm.ShowDialog();

            if (_lancamento.GetId() != 0)
            {
                SetIdLancamento(_lancamento.GetId());
                cmd = new NpgsqlCommand("UPDATE pc_comissao_acerto SET id_pc_lancamento = @id_pc_lancamento WHERE id_pc_comissao_acerto = @id_pc_comissao_acerto;");
                cmd.Parameters.AddWithValue("@id_pc_comissao_acerto", GetId());
                cmd.Parameters.AddWithValue("@id_pc_lancamento", GetIdLancamento());
                bd.ExecutaQuery(cmd);

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            else
            {
                // The id is cleared so the object no longer points at the row the rollback
                // removes.
                SetId(0);
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw new Exception("Lançamento não foi salvo corretamente.");
            }

            return _lancamento;
        }

        /// <summary>
        /// pComissaoFull is the edited copy, typically from Clone; this object keeps the stored id
        /// and its items are synchronised against the copy's. The transaction is committed only if
        /// the entry ends up saved with exactly the copy's total.
        /// </summary>
        public ClsLancamentoFull Update( ClsComissaoAcertoFull pComissaoFull)
        {
            if (pComissaoFull.ValorItens <= 0 || pComissaoFull.ValorLancamento <= 0)
                throw new Exception("Valores do acerto devem ser maiores que zero");

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE pc_comissao_acerto SET id_pc_lancamento = @id_pc_lancamento, data_hora_inicial = @data_hora_inicial, data_hora_final = @data_hora_final, obs = @obs, valor_total = @valor_total WHERE id_pc_comissao_acerto = @id_pc_comissao_acerto;");
            cmd.Parameters.Add("@id_pc_lancamento", null);
            cmd.Parameters.Add("@data_hora_inicial", pComissaoFull._dtInicial.Date);
            cmd.Parameters.Add("@data_hora_final", pComissaoFull._dtFinal.Date);
            cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            cmd.Parameters.Add("@valor_total", pComissaoFull.ValorLancamento);
            cmd.Parameters.Add("@id_pc_comissao_acerto", GetId());

            bd.BeginWork();
            bd.ExecutaQuery(cmd);

            // Both sides pass through the Itens filter, and FindItem matches items by id.
            ClsStatica.SincronizarLista(this.Itens, pComissaoFull.Itens, FindItem);

            // Looks up the existing entry by this settlement's id and the comissao_acerto fonte
            // type; null means none is linked yet.
            _lancamento = ClsLancamentoFull.Get(GetId(), TiposLancamentoFonte.comissao_acerto);

            if (_lancamento == null)
            {
                ClsLancamento lancamento = new ClsLancamento(0, DateTime.Now, ValorLancamento, null, "Acerto de comissão");
                _lancamento = new ClsLancamentoFull(lancamento, null, null, new List<ClsLancamentoAdicional>(), true);

                _lancamento.Fonte.Add(new ClsLancamentoFonte(0L, null, null, ValorLancamento, TiposLancamentoFonte.comissao_acerto, GetId(), null, _lancamento));

                _lancamento.Parcelas.Add(new ClsLancamentoParcela(0L, 0L, ValorLancamento, DateTime.Now, null, null, null, null, false, false, _lancamento));
            }
            else
            {
                // FonteLock is lowered only for the edit of the first fonte's required value, then
                // raised again.
                _lancamento.FonteLock = false;
                _lancamento.Fonte[0].ValorRequerido = pComissaoFull.ValorLancamento;
                _lancamento.FonteLock = true;
            }

            // The dialog opens only for a new entry or one whose value no longer matches the new
            // total; an unchanged entry is committed without user input.
            if (_lancamento.GetId() == 0 || _lancamento.Valor != pComissaoFull.ValorLancamento)
            {
                FrmLancamento frmLancamento = new FrmLancamento();
                frmLancamento.SetLancamento(_lancamento);
                frmLancamento.EstadoAlterar();
                frmLancamento.ShowDialog();
            }

            // For example, if the copy totals 120 and the user saves the entry at 100, the values
            // differ and everything is rolled back with an exception.
            if (_lancamento.GetId() != 0 && _lancamento.Valor == pComissaoFull.ValorLancamento)
            {
                SetIdLancamento(_lancamento.GetId());
                cmd = new NpgsqlCommand("UPDATE pc_comissao_acerto SET id_pc_lancamento = @id_pc_lancamento WHERE id_pc_comissao_acerto = @id_pc_comissao_acerto;");
                cmd.Parameters.Add("@id_pc_comissao_acerto", GetId());
                cmd.Parameters.Add("@id_pc_lancamento", GetIdLancamento());
                bd.ExecutaQuery(cmd);

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            else
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw new Exception("Lançamento não foi salvo corretamente.");
            }

            return _lancamento;
        }

        /// <summary>
        /// Deletes only the header row by id and issues no BeginWork or CommitWork of its own.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM pc_comissao_acerto WHERE id_pc_comissao_acerto = @id_pc_comissao_acerto;");
            cmd.Parameters.AddWithValue("@id_pc_comissao_acerto", GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Matcher for ClsStatica.SincronizarLista: both arguments are cast to
        /// ClsComissaoAcertoItem, so any other type throws InvalidCastException; no match gives
        /// null.
        /// </summary>
        public IDataTreatment FindItem(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(delegate (IDataTreatment it) { return ((ClsComissaoAcertoItem)it).GetId() == ((ClsComissaoAcertoItem)pObject).GetId(); });
        }


        /// <summary>
        /// Shallow copy of every field except the item list, which is rebuilt with each item cloned
        /// against the new object so the copy's items point back to the copy, not to this one.
        /// </summary>
        public ClsComissaoAcertoFull Clone()
        {
            List<ClsComissaoAcertoItem> _itens = new List<ClsComissaoAcertoItem>();
            ClsComissaoAcertoFull f = (ClsComissaoAcertoFull)this.MemberwiseClone();
            f._itens = _itens;

            foreach (ClsComissaoAcertoItem i in this._itens)
                _itens.Add(i.Clone(f));

            return f;
        }

        #region STATIC
        /// <summary>
        /// Loads a stored settlement and its items in one joined query, one row per acerto item. It
        /// throws when no row matches, so it never returns null.
        /// </summary>
        public static ClsComissaoAcertoFull Get(ClsComissaoAcerto pAcerto)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                    SELECT  pc_comissao_acerto.id_pc_comissao_acerto, pc_comissao_acerto.id_pc_lancamento,  
	                    pc_comissao_acerto.data_hora_inicial, pc_comissao_acerto.data_hora_final,  
	                    pc_comissao_acerto.obs, pc_comissao_acerto.valor_total, pc_comissao_acerto.data,  
	                    pc_comissao_acerto.id_usuario,  

	                    usuario.nome,  

	                    pc_comissao_acerto_item.id_pc_comissao_acerto_item,  
	                    pc_comissao_acerto_item.id_pc_comissao_acerto,  
	                    pc_comissao_acerto_item.id_pc_comissao_gerada,  
	                    pc_comissao_acerto_item.id_pc_comissao_estorno,  
	                    pc_comissao_acerto_item.valor AS valor,  

	                    pc_comissao_gerada.id_pc_comissao_gerada,  
	                    pc_comissao_gerada.id_pc_lancamento_parcela,  
	                    pc_comissao_gerada.valor AS valor_g, pc_comissao_gerada.percentual AS per_gerada,  
	                    pc_comissao_gerada.valor_acertado AS valor_acertado_g,  

	                    pc_comissao_estorno.id_pc_comissao_estorno,  
	                    COALESCE(pc_comissao_estorno.id_pc_lancamento_parcela, 0) AS id_pc_lancamento_parcela,  
	                    pc_comissao_estorno.percentual AS per_estorno, pc_comissao_estorno.valor AS valor_e,  
	                    pc_comissao_estorno.valor_acertado AS valor_acertado_e, 

	                    cliente.nome AS nome_cliente,  

	                    pc_itens.descricao,

	                    pc_lancamento_parcela.data_vencimento,  
	                    COALESCE(pc_lancamento_parcela.liquidada, TRUE) AS origem_liquidada,  
	                    negociacao.venda_codigo  

                    FROM pc_comissao_acerto  

                    INNER JOIN usuario USING (id_usuario)  
                    INNER JOIN pc_comissao_acerto_item USING (id_pc_comissao_acerto)  

                    LEFT JOIN pc_comissao_gerada USING (id_pc_comissao_gerada)  
                    LEFT JOIN pc_lancamento_parcela ON pc_lancamento_parcela.id_pc_lancamento_parcela = pc_comissao_gerada.id_pc_lancamento_parcela  

                    LEFT JOIN pc_lancamento_fonte ON pc_lancamento_fonte.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento  

                    LEFT JOIN pc_lancamento ON pc_lancamento.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento   

                    LEFT JOIN negociacao ON pc_lancamento_fonte.id_exp_entrega = negociacao.id_negociacao  

                    LEFT JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_parcela.pc_codigo_destino  

                    LEFT JOIN pc_comissao_estorno USING (id_pc_comissao_estorno)  

                    LEFT JOIN cliente ON cliente.id_cliente = negociacao.id_cliente  


                    WHERE pc_comissao_acerto.id_pc_comissao_acerto = @id_pc_comissao_acerto;");
            cmd.Parameters.Add("@id_pc_comissao_acerto", pAcerto.GetId());
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            ClsComissaoAcertoFull result = null;

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // The first row creates the result with period mode off and unliquidated items
                    // shown, so every loaded item passes the Itens filter.
                    if (result == null)
                    {
                        result = new ClsComissaoAcertoFull(
                            pAcerto,
                            dr.GetDateTime(dr.GetOrdinal("data_hora_inicial")),
                            dr.GetDateTime(dr.GetOrdinal("data_hora_final")),
                            false,
                            true,
                            dr.IsDBNull(dr.GetOrdinal("obs")) ? "" : dr.GetString(dr.GetOrdinal("obs")),
                            new List<ClsComissaoAcertoItem>()
                        );
                    }

                    // A row with a generated-commission id becomes a Gerada item; any other row is
                    // treated as an estorno.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_pc_comissao_gerada")))
                        result._itens.Add(
                                        new ClsComissaoAcertoItemGerada(
                                            dr.GetInt64(dr.GetOrdinal("id_pc_comissao_acerto_item")),
                                            dr.GetInt64(dr.GetOrdinal("id_pc_comissao_gerada")),
                                            dr.IsDBNull(dr.GetOrdinal("venda_codigo")) ? 0L : dr.GetInt64(dr.GetOrdinal("venda_codigo")),
                                            dr.GetDecimal(dr.GetOrdinal("valor_g")),
                                            dr.GetDecimal(dr.GetOrdinal("valor_acertado_g")) - dr.GetDecimal(dr.GetOrdinal("valor")),
                                            dr.GetDecimal(dr.GetOrdinal("valor")),
                                            dr.IsDBNull(dr.GetOrdinal("nome_cliente")) ? null : dr.GetString(dr.GetOrdinal("nome_cliente")),
                                            dr.GetString(dr.GetOrdinal("descricao")),
                                            dr.IsDBNull(dr.GetOrdinal("data_vencimento")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_vencimento")),
                                            dr.GetDecimal(dr.GetOrdinal("per_gerada")),
                                            dr.GetBoolean(dr.GetOrdinal("origem_liquidada")), true,
                                            result
                                        )
                                    );
                    else
                        result._itens.Add(
                            new ClsComissaoAcertoItemEstorno(
                                dr.GetInt64(dr.GetOrdinal("id_pc_comissao_acerto_item")),
                                dr.GetInt64(dr.GetOrdinal("id_pc_comissao_estorno")),
                                dr.IsDBNull(dr.GetOrdinal("venda_codigo")) ? 0L : dr.GetInt64(dr.GetOrdinal("venda_codigo")),
                                dr.GetDecimal(dr.GetOrdinal("valor_e")),
                                dr.GetDecimal(dr.GetOrdinal("valor_acertado_e")) - dr.GetDecimal(dr.GetOrdinal("valor")),
                                dr.GetDecimal(dr.GetOrdinal("valor")),
                                dr.IsDBNull(dr.GetOrdinal("nome_cliente")) ? null : dr.GetString(dr.GetOrdinal("nome_cliente")),
                                dr.IsDBNull(dr.GetOrdinal("data_vencimento")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_vencimento")),
                                dr.GetDecimal(dr.GetOrdinal("per_estorno")),
                                dr.GetBoolean(dr.GetOrdinal("origem_liquidada")), true,
                                result
                            )
                    );

                    // Every loaded item starts selected, so the totals equal what was stored.
                    result._itens[result._itens.Count - 1].Selecionado = true;
                }
            }
            else
                throw new Exception("Nenhum acerto de comissão encotrado");

            dr.Close();
            return result;
        }
        #endregion
    }
}
