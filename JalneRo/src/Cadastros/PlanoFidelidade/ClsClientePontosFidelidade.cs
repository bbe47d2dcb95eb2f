/*
 * Records the loyalty points a customer earns on a cash sale and the points a customer redeems,
 * each kept in its own PostgreSQL table. ClsClientePontosFidelidade is built from a ClsCaixaFull:
 * SetCaixa gathers the customer, the customer's plan, the points-eligible total and the user,
 * CalcularPontos derives the points, and the constructor stamps the time from the database.
 * ClsClienteResgatePontos is built from a ClsClienteFull and redeems the largest whole multiple of
 * the plan's redemption block. Save inserts a row, keeps the returned id, then updates the
 * in-memory customer. Objects loaded by the static Get methods hold only column values and no
 * customer object, so Validar, CalcularPontos and Save throw on them until SetCliente is called.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Cadastros.PlanoFidelidade
{
    public class ClsClientePontosFidelidade
    {
        /// <summary>
        /// Zero until Save stores the generated key or Get loads a row; Delete relies on it.
        /// </summary>
        private Int64 _id;
        private Int64 _idCliente;
        private Int64? _idCaixa;
        private Int64? _idUsuario;
        private Decimal _valorCaixa;
        private Decimal _valorPorPonto;
        private Int32 _pontosFidelidade;
        private DateTime? _dataHora;

        //Valores Complementares
        private ClsClienteFull _cliente;
        private ClsCaixaFull _caixa;
        private ClsUsuario _usuario;
        /// <summary>
        /// Set by SetCaixa from the cash summary; when true, CalcularPontos gives zero points for
        /// the sale.
        /// </summary>
        private Boolean _houveResgateNaVenda;

        public Int64 IdCliente { get => _idCliente; set => _idCliente = value; }
        public Int64? IdCaixa { get => _idCaixa; set => _idCaixa = value; }
        public Int64? IdUsuario { get => _idUsuario; set => _idUsuario = value; }
        public Decimal ValorCaixa { get => _valorCaixa; set => _valorCaixa = value; }
        public Decimal ValorPorPonto { get => _valorPorPonto; set => _valorPorPonto = value; }
        public Int32 PontosFidelidade { get => _pontosFidelidade; set => _pontosFidelidade = value; }
        public DateTime? DataHora { get => _dataHora; set => _dataHora = value; }

        public ClsClientePontosFidelidade()
        {

        }

        /// <summary>
        /// SetCaixa must run before CalcularPontos, because Validar needs _cliente and the
        /// calculation reads the customer's plan.
        /// </summary>
        public ClsClientePontosFidelidade(ClsCaixaFull pCaixa)
        {
            SetCaixa(pCaixa);
            CalcularPontos();
            _dataHora = ClsBDPostgreSQL.GetInstancia().GetDataHora();
        }

        public Int64 GetId()
        {
            return _id;
        }

        /// <summary>
        /// Gives truncate(_valorCaixa / _valorPorPonto) only when the sale had no redemption, both
        /// values are positive and the total reaches the plan's ValorMinimoVenda; e.g. 57.90 / 5 =
        /// 11.58 gives 11 points. Otherwise the result is 0.
        /// </summary>
        public void CalcularPontos()
        {
            // Runs before the new value is computed, so the check on negative points tests the
            // previous _pontosFidelidade; a negative _valorPorPonto throws, while zero just gives
            // 0 points.
            Validar();
            if (!_houveResgateNaVenda && _valorCaixa > 0 && _valorPorPonto > 0 && _valorCaixa >= _cliente.GetPlanoFidelidade().ValorMinimoVenda)
                _pontosFidelidade = (Int32)Math.Truncate(_valorCaixa / _valorPorPonto);
            else
                _pontosFidelidade = 0;
        }

        /// <summary>
        /// Does not recompute points; call CalcularPontos afterwards, as the constructor does.
        /// </summary>
        public void SetCaixa(ClsCaixaFull pCaixa)
        {
            if (pCaixa == null)
                throw new Exception("Caixa não pode ser nulo.");
            _caixa = pCaixa;
            _idCaixa = pCaixa.GetId();
            // A sale without a fully registered customer cannot earn points, so this throws
            // instead of leaving _cliente null.
            _cliente = pCaixa.GetClienteCadastradoCompleto();
            if (_cliente == null)
                throw new Exception("Cliente não pode ser nulo.");
            _idCliente = _cliente.GetId();
            _valorPorPonto = _cliente.GetPlanoFidelidade().ValorPorPonto;
            // The plan's SomenteAVista flag is passed on, so the eligible total can differ from
            // the sale's full value.
            _valorCaixa = pCaixa.GetValorTotalPontos(_cliente.GetPlanoFidelidade().SomenteAVista);
            ClsCaixaResumo aCaixaResumo = new ClsCaixaResumo(pCaixa, true, false);
            // Looks at the first Venda operation only; if the summary has no operations, no Venda
            // or no payment forms, the null-conditional chain falls back to false.
            _houveResgateNaVenda = aCaixaResumo.Operacoes?.FirstOrDefault(o => o.Tipo == EnumTipoOperacaoCaixaResumo.Venda)?.FormasPagamento?.Any(f => f.TipoFormaPagamento == EnumTipoFormaPagamentoCaixaResumo.Pagamento && f.ValorLiquidacao > 0) ?? false;
            _usuario = _caixa.GetUsuario();
            // A cash sale with no user leaves _idUsuario null, which is inserted as is by Save.
            _idUsuario = _usuario?.GetId();
        }

        /// <summary>
        /// Swaps the customer only; _valorCaixa and _valorPorPonto keep the values from SetCaixa or
        /// the loaded row.
        /// </summary>
        public void SetCliente(ClsClienteFull pCliente)
        {
            if (pCliente == null)
                throw new Exception("Cliente não pode ser nulo.");
            _cliente = pCliente;
            _idCliente = pCliente.GetId();
        }

        public void SetUsuario(ClsUsuarioFull pUsuario)
        {
            if (pUsuario == null)
                throw new Exception("Usuário não pode ser nulo.");
            _usuario = pUsuario;
            _idUsuario = pUsuario.GetId();
        }

        private void Validar()
        {
            if (_cliente == null)
                throw new Exception("Cliente não pode ser nulo.");
            if (!(_idCliente > 0))
                throw new Exception("Identificador do cliente inválido.");
            if (_valorPorPonto < 0)
                throw new Exception("Valor por ponto fidelidade inválido.");
            // Negative points are rejected only when the object is tied to a cash sale through
            // SetCaixa.
            if (_pontosFidelidade < 0 && _caixa != null)
                throw new Exception("Valor de pontos fidelidade inválido.");
        }

        /// <summary>
        /// Shallow copy: the clone shares _cliente, _caixa and _usuario with the original and keeps
        /// the same _id, so Delete on either removes the same row.
        /// </summary>
        public ClsClientePontosFidelidade Clone()
        {
            return (ClsClientePontosFidelidade)this.MemberwiseClone();
        }

        /// <summary>
        /// Always inserts a new row; calling it twice writes two rows and calls
        /// AdicionarPontosFidelidade twice. Validar runs first so nothing is written when the
        /// customer is missing.
        /// </summary>
        public void Save()
        {
            ClsBDPostgreSQL aBd = ClsBDPostgreSQL.GetInstancia();
            Validar();
            string aQuery = $@"INSERT INTO cliente_pontos_fidelidade (id_cliente, id_caixa, id_usuario, valor_caixa, valor_por_ponto, pontos_fidelidade, data_hora) 
                  VALUES (@id_cliente, @id_caixa, @id_usuario, @valor_caixa, @valor_por_ponto, @pontos_fidelidade, @data_hora)
                  RETURNING id_cliente_pontos_fidelidade;";
            NpgsqlCommand aCommand = new NpgsqlCommand(aQuery);
            aCommand.Parameters.AddWithValue("@id_cliente", _idCliente);
            aCommand.Parameters.AddWithValue("@id_caixa", _idCaixa);
            aCommand.Parameters.AddWithValue("@id_usuario", _idUsuario);
            aCommand.Parameters.AddWithValue("@valor_caixa", _valorCaixa);
            aCommand.Parameters.AddWithValue("@valor_por_ponto", _valorPorPonto);
            aCommand.Parameters.AddWithValue("@pontos_fidelidade", _pontosFidelidade);
            aCommand.Parameters.AddWithValue("@data_hora", _dataHora);
            // The INSERT's RETURNING clause makes the new key the scalar result.
            _id = (Int64)aBd.ExecutaQueryScalar(aCommand);

            // Reached only after the insert succeeds, so a failed insert leaves the in-memory
            // customer untouched.
            _cliente.AdicionarPontosFidelidade(this);
        }

        /// <summary>
        /// Removes the row by _id only; the customer's in-memory points are not adjusted here. On
        /// an unsaved object _id is 0.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL aBd = ClsBDPostgreSQL.GetInstancia();
            string aQuery = $@"DELETE FROM cliente_pontos_fidelidade
                  WHERE id_cliente_pontos_fidelidade = @id_cliente_pontos_fidelidade;";
            NpgsqlCommand aCommand = new NpgsqlCommand(aQuery);
            aCommand.Parameters.AddWithValue("@id_cliente_pontos_fidelidade", _id);
            aBd.ExecutaQuery(aCommand);
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public static ClsClientePontosFidelidade GetById(Int64 pId)
        {
            return Get(pId).FirstOrDefault();
        }

        public static List<ClsClientePontosFidelidade> GetIdCliente(Int64 pIdCliente)
        {
            return Get(null, pIdCliente);
        }

        public static List<ClsClientePontosFidelidade> GetIdCaixa(Int64 pIdCaixa)
        {
            return Get(null, null, pIdCaixa);
        }

        /// <summary>
        /// Returns null if either argument is null; otherwise the first row matching both the
        /// customer and the sale.
        /// </summary>
        public static ClsClientePontosFidelidade Get(ClsClienteFull pCliente, ClsCaixaFull pCaixa)
        {
            if (pCliente == null || pCaixa == null)
                return null;
            return Get(null, pCliente.GetId(), pCaixa.GetId()).FirstOrDefault();
        }

        public static List<ClsClientePontosFidelidade> Get(Int64? pId = null, Int64? pIdCliente = null, Int64? pIdCaixa = null)
        {
            List<ClsClientePontosFidelidade> aList = new List<ClsClientePontosFidelidade>();

            string aWhere = "";
            if (pId != null)
                aWhere = $@"WHERE id_cliente_pontos_fidelidade = @id_cliente_pontos_fidelidade";

            else if (pIdCliente != null || pIdCaixa != null)
            {
                aWhere = $@"WHERE";
                if (pIdCliente != null)
                    aWhere += " id_cliente = @id_cliente";
                if (pIdCliente != null && pIdCaixa != null)
                    aWhere += " AND";
                if (pIdCaixa != null)
                    aWhere += " id_caixa = @id_caixa";
            }

            string aQuery =
                $@"SELECT 
                    id_cliente_pontos_fidelidade,
                    id_cliente, 
                    id_caixa, 
                    id_usuario, 
                    valor_caixa, 
                    valor_por_ponto, 
                    pontos_fidelidade,
                    data_hora

                  FROM cliente_pontos_fidelidade {aWhere};";

            NpgsqlCommand aCommand = new NpgsqlCommand(aQuery);

            // Parameter binding follows the same branches as the WHERE clause, so each placeholder
            // in the query gets exactly one value.
            if (pId != null)
                aCommand.Parameters.AddWithValue("@id_cliente_pontos_fidelidade", pId);
            else
            {
                if (pIdCliente != null)
                    aCommand.Parameters.AddWithValue("@id_cliente", pIdCliente);
                if (pIdCaixa != null)
                    aCommand.Parameters.AddWithValue("@id_caixa", pIdCaixa);
            }


            ClsBDPostgreSQL aBd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader aTabela = aBd.ExecutaQueryComLeitura(aCommand);
            while (aTabela.Read())
            {
                // Only column values are filled; _cliente, _caixa and _usuario stay null and
                // _houveResgateNaVenda stays false.
                aList.Add(new ClsClientePontosFidelidade
                {
                    _id = aTabela.Get<Int64>("id_cliente_pontos_fidelidade"),
                    _idCliente = aTabela.Get<Int64>("id_cliente"),
                    _idCaixa = aTabela.Get<Int64>("id_caixa"),
                    _idUsuario = aTabela.Get<Int64>("id_usuario"),
                    _valorCaixa = aTabela.Get<Decimal>("valor_caixa"),
                    _valorPorPonto = aTabela.Get<Decimal>("valor_por_ponto"),
                    _pontosFidelidade = aTabela.Get<Int32>("pontos_fidelidade"),
                    _dataHora = aTabela.Get<DateTime?>("data_hora")

                });
            }
            aTabela.Close();
            return aList;
        }
    }

    /// <summary>
    /// Mirrors ClsClientePontosFidelidade for redemptions, with no link to a cash sale.
    /// </summary>
    public class ClsClienteResgatePontos
    {
        private Int64 _id;
        private Int64 _idCliente;
        private Int64? _idUsuario;
        private Int32 _pontosResgatados;
        private Decimal _valorResgatado;
        private DateTime? _dataHora;

        //Valores Complementares
        private ClsClienteFull _cliente;
        private ClsUsuarioFull _usuario;

        public Int64 IdCliente { get => _idCliente; set => _idCliente = value; }
        public Int64? IdUsuario { get => _idUsuario; set => _idUsuario = value; }
        public Int32 PontosResgatados { get => _pontosResgatados; set => _pontosResgatados = value; }
        public Decimal ValorResgatado { get => _valorResgatado; set => _valorResgatado = value; }
        public DateTime? DataHora { get => _dataHora; set => _dataHora = value; }

        public ClsClienteResgatePontos()
        {

        }

        /// <summary>
        /// SetCliente must come first because CalcularPontos validates and reads the customer's
        /// plan.
        /// </summary>
        public ClsClienteResgatePontos(ClsClienteFull pCliente)
        {
            SetCliente(pCliente);
            CalcularPontos();
            _dataHora = ClsBDPostgreSQL.GetInstancia().GetDataHora();
        }

        public Int64 GetId()
        {
            return _id;
        }

        /// <summary>
        /// Redeems whole blocks of the plan's PontosResgate. With a balance of 250, PontosResgate
        /// 100 and ValorResgate 10, the multiple is 2, giving 200 points and a value of 20; the 50
        /// leftover points stay with the customer. A balance below one block gives zero points and
        /// zero value.
        /// </summary>
        public void CalcularPontos()
        {
            Validar();
            if (_cliente.PontosFidelidade > 0 && _cliente.PontosFidelidade >= _cliente.GetPlanoFidelidade().PontosResgate)
            {
                ClsPlanoFidelidade aPlanoFidelidade = _cliente.GetPlanoFidelidade();
                // The quotient is cast to Int32, so only complete blocks count.
                Int32 aMultiploDe = (Int32)Math.Truncate((Decimal)(_cliente.PontosFidelidade / aPlanoFidelidade.PontosResgate));
                _pontosResgatados = aPlanoFidelidade.PontosResgate * aMultiploDe;
                _valorResgatado = aPlanoFidelidade.ValorResgate * aMultiploDe;
            }
            else
            {
                _pontosResgatados = 0;
                _valorResgatado = 0;
            }
        }

        /// <summary>
        /// Does not recompute; call CalcularPontos after changing the customer.
        /// </summary>
        public void SetCliente(ClsClienteFull pCliente)
        {
            if (pCliente == null)
                throw new Exception("Cliente não pode ser nulo.");
            _cliente = pCliente;
            _idCliente = _cliente.GetId();
        }

        /// <summary>
        /// Null for objects loaded through Get until SetCliente is called.
        /// </summary>
        public ClsClienteFull GetCliente()
        {
            return _cliente;
        }

        public void SetUsuario(ClsUsuarioFull pUsuario)
        {
            if (pUsuario == null)
                throw new Exception("Usuário não pode ser nulo.");
            _usuario = pUsuario;
            _idUsuario = pUsuario.GetId();
        }

        /// <summary>
        /// Runs at the start of CalcularPontos, so the negative checks there see the values from
        /// before the recalculation.
        /// </summary>
        private void Validar()
        {
            if (_cliente == null)
                throw new Exception("Cliente não pode ser nulo.");
            if (!(_idCliente > 0))
                throw new Exception("Identificador do cliente inválido.");
            if (_pontosResgatados < 0)
                throw new Exception("Valor de pontos resgatados inválido.");
            if (_valorResgatado < 0)
                throw new Exception("Valor resgatado inválido.");
        }

        /// <summary>
        /// Shallow copy: the clone shares _cliente and _usuario and keeps the same _id.
        /// </summary>
        public ClsClienteResgatePontos Clone()
        {
            return (ClsClienteResgatePontos)this.MemberwiseClone();
        }

        /// <summary>
        /// Always inserts; RemoverPontosFidelidade is called only after the insert returns its key,
        /// and again on each further Save.
        /// </summary>
        public void Save()
        {
            ClsBDPostgreSQL aBd = ClsBDPostgreSQL.GetInstancia();
            Validar();
            string aQuery = $@"INSERT INTO cliente_resgate_pontos (id_cliente, id_usuario, pontos_resgatados, valor_resgatado, data_hora) 
                  VALUES (@id_cliente, @id_usuario, @pontos_resgatados, @valor_resgatado, @data_hora)
                  RETURNING id_cliente_resgate_pontos;";
            NpgsqlCommand aCommand = new NpgsqlCommand(aQuery);
            aCommand.Parameters.AddWithValue("@id_cliente", _idCliente);
            aCommand.Parameters.AddWithValue("@id_usuario", IdUsuario);
            aCommand.Parameters.AddWithValue("@pontos_resgatados", _pontosResgatados);
            aCommand.Parameters.AddWithValue("@valor_resgatado", _valorResgatado);
            aCommand.Parameters.AddWithValue("@data_hora", _dataHora);
            _id = (Int64)aBd.ExecutaQueryScalar(aCommand);

            _cliente.RemoverPontosFidelidade(this);
        }

        /// <summary>
        /// Deletes by _id without giving the points back to the in-memory customer.
        /// </summary>
        public void Delete()
        {
            ClsBDPostgreSQL aBd = ClsBDPostgreSQL.GetInstancia();
            string aQuery = $@"DELETE FROM cliente_resgate_pontos
                  WHERE id_cliente_resgate_pontos = @id_cliente_resgate_pontos;";
            NpgsqlCommand aCommand = new NpgsqlCommand(aQuery);
            aCommand.Parameters.AddWithValue("@id_cliente_resgate_pontos", _id);
            aBd.ExecutaQuery(aCommand);
        }

        public static ClsClienteResgatePontos GetById(Int64 pId)
        {
            return Get(pId).FirstOrDefault();
        }

        /// <summary>
        /// Filters by id only; with no id every redemption of every customer is returned.
        /// </summary>
        public static List<ClsClienteResgatePontos> Get(Int64? pId = null)
        {
            List<ClsClienteResgatePontos> aList = new List<ClsClienteResgatePontos>();

            string aWhere = "";
            if (pId != null)
                aWhere = $@"WHERE id_cliente_resgate_pontos = @id_cliente_resgate_pontos";

            string aQuery =
                $@"SELECT 
                    id_cliente_resgate_pontos,
                    id_cliente, 
                    id_usuario,
                    pontos_resgatados, 
                    valor_resgatado, 
                    data_hora

                  FROM cliente_resgate_pontos {aWhere};";

            NpgsqlCommand aCommand = new NpgsqlCommand(aQuery);

            if (pId != null)
                aCommand.Parameters.AddWithValue("@id_cliente_resgate_pontos", pId);

            ClsBDPostgreSQL aBd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader aTabela = aBd.ExecutaQueryComLeitura(aCommand);
            while (aTabela.Read())
            {
                // Loaded objects carry no customer, so SetCliente is needed before CalcularPontos
                // or Save.
                aList.Add(new ClsClienteResgatePontos
                {
                    _id = aTabela.Get<Int64>("id_cliente_resgate_pontos"),
                    _idCliente = aTabela.Get<Int64>("id_cliente"),
                    _idUsuario = aTabela.Get<Int64>("id_usuario"),
                    _pontosResgatados = aTabela.Get<Int32>("pontos_resgatados"),
                    _valorResgatado = aTabela.Get<Decimal>("valor_resgatado"),
                    _dataHora = aTabela.Get<DateTime?>("data_hora"),

                });
            }
            aTabela.Close();
            return aList;
        }
    }
}
