using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.StateManagement;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using GarriLor.NaturezaOperacao;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Negociacao.NotaConsumidor
{
    /// <summary>
    /// Representa uma nota de consumidor de uma <see cref="ClsNegociacaoFull">negociação</see>.
    /// Tendo muitas similaridades com uma <see cref="ClsNotaProdutoServico">nota de produtos e serviço</see>, a nota de
    /// consumidor não possui um <see cref="GarriLor.ModelPostgreSQL.ClsProtocoloNFe">protocolo de autorização do SEFAZ</see>, 
    /// mas para uma emissão segura e de maneira prática de acordo com o art. 61 do Convênio S/N de 15 de Dezembro de 1970, 
    /// uma <see cref="ClsNegociacaoFull">negociação</see> precisa ser relacionada com uma única nota de consumidor.
    /// Emissões de notas fiscais movimentam o <see cref="ClsEstoqueRelatorio">estoque</see>, 
    /// e para tal elas marcam estes <see cref="ClsMovimentacaoEstoque">movimentos</see> como <see cref="EnumTipoMovimento.BAIXA_VENDA_NORMAL">baixa de venda</see>.
    /// </summary>
    public class ClsNotaConsumidor : IOwnerHash, IHash, ISintegraNotaFiscal
    {
        private const string MODELO = "02";

        #region Propriedades

        /// <summary>
        /// Retorna ou atribui o CFOP da nota de consumidor
        /// </summary>
        /// <remarks>
        /// Verifica se o valor informado é inválido. Se for, então atribui o valor <c>null</c>, ou seja, retorna string vazia
        /// </remarks>
        public string CfopDisplay
        {
            get
            {
                // An unset CFOP is shown as an empty string, never as null.
                if (_cfop.HasValue)
                    return _cfop.ToString();
                else
                    return "";
            }

            // Empty or whitespace text clears the CFOP. Any other text is converted with the label
            // "CFOP", so a value that cannot be converted is handled by that converter and is not
            // ignored.
            set
            {
                //Ignora valores inválidos
                if (!string.IsNullOrWhiteSpace(value))
                    _cfop = ClsStatica.Converter.ToInt32(value, "CFOP");
                else
                    _cfop = null;
            }
        }

        /// <summary>
        /// Número da nota de consumidor
        /// </summary>
        public int Numero
        {
            get => _numero;
            set => _numero = value;
        }

        /// <summary>
        /// Série da nota de consumidor
        /// </summary>
        public string Serie
        {
            get => _serie;
            set => _serie = value;
        }

        /// <summary>
        /// Subsérie da nota de consumidor
        /// </summary>
        public string Subserie
        {
            get => _subserie;
            set => _subserie = value;
        }

        /// <summary>
        /// Data da emissão da nota de consumidor
        /// </summary>
        public DateTime DataEmissao
        {
            get => _dataEmissao;
            set => _dataEmissao = value;
        }

        /// <summary>
        /// Representação textual do modelo da nota fiscal de consumidor
        /// </summary>
        /// <remarks>
        /// Segundo 
        /// http://www.fazenda.pr.gov.br/arquivos/File/modelosdenormaisdaabrasf.pdf
        /// , a nota de consumidor é modelo 02
        /// </remarks>
        public string Modelo => MODELO;
        #endregion

        private long _id;
        private ClsNegociacaoFull _negociacao;
        private int? _cfop;
        private int _numero;
        private string _serie;
        private string _subserie;

        /// <summary>
        /// New invoices default to the current moment as their emission date.
        /// </summary>
        private DateTime _dataEmissao = DateTime.Now;
        private ClsHash _hash;

        /// <summary>
        /// Inicializa uma nova instância de <see cref="ClsNotaConsumidor"/>
        /// </summary>
        /// <param name="pId">ID da nota fiscal do consumidor</param>
        /// <param name="pNegociacao">Negociação da nota fiscal do consumidor</param>
        /// <param name="pCFOP">CFOP da nota fiscal do consumidor</param>
        /// <param name="pNumero">Número da nota fiscal do consumidor</param>
        /// <param name="pSerie">Série da nota fiscal do consumidor</param>
        /// <param name="pSubserie">Subsérie da nota fiscal do consumidor</param>
        /// <param name="pDataEmissao">Data da emissão da nota de consumidor</param>
        /// <param name="pHashValido">Indica se o hash da nota fiscal do consumidor é válido</param>
        public ClsNotaConsumidor(long pId, ClsNegociacaoFull pNegociacao, int? pCFOP, int pNumero, string pSerie, string pSubserie, DateTime pDataEmissao, bool pHashValido)
        {
            if (pNegociacao == null)
                throw new Exception("Negociação não informada");

            _id = pId;
            _negociacao = pNegociacao;
            _cfop = pCFOP;
            _numero = pNumero;
            _serie = pSerie;
            _subserie = pSubserie;
            _dataEmissao = pDataEmissao;

            // The hash validity comes from the caller, normally from the state read with the
            // stored row.
            _hash = new ClsHash(this, pHashValido);
        }

        /// <summary>
        /// Inicializa uma nova instância de <see cref="ClsNotaConsumidor"/>
        /// </summary>
        /// <param name="pNegociacao">Negociação da nota fiscal do consumidor</param>
        public ClsNotaConsumidor(ClsNegociacaoFull pNegociacao)
        {
            if (pNegociacao == null)
                throw new Exception("Negociação não informada");

            _negociacao = pNegociacao;
            // A new invoice starts with its hash marked valid, and its id stays 0 until Save
            // assigns one.
            _hash = new ClsHash(this, true);
        }

        /// <summary>
        /// Clona a atual instância
        /// </summary>
        /// <param name="pNegociacao">Nova negociação</param>
        /// <returns>Nova instância</returns>
        public ClsNotaConsumidor Clone(ClsNegociacaoFull pNegociacao)
        {
            // The clone keeps the id, the data and the hash validity, and only the sale changes.
            // This lets the copy be attached to a cloned sale without turning into a new record.
            return new ClsNotaConsumidor(_id, pNegociacao, _cfop, _numero, _serie, _subserie, _dataEmissao, _hash.Valido);
        }

        /// <summary>
        /// Retorna o ID
        /// </summary>
        /// <returns>ID da nota de consumidor</returns>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Retorna a negociação da nota de consumidor
        /// </summary>
        /// <returns>Negociação da nota de consumidor</returns>
        public ClsNegociacaoFull GetNegociacao()
        {
            return _negociacao;
        }

        /// <summary>
        /// Recupera o CFOP
        /// </summary>
        /// <returns>CFOP da nota de consumidor</returns>
        public int GetCfop()
        {
            // This requires a CFOP to be set. Reading Value on an empty int? throws
            // InvalidOperationException.
            return _cfop.Value;
        }

        /// <summary>
        /// Valida os dados da nota de consumidor
        /// </summary>
        public void Validar()
        {
            if (GetNegociacao() == null)
                throw new Exception("Negociação não informada.");

            // A budget (IsOrcamento) can never carry a consumer invoice.
            if (GetNegociacao().IsOrcamento)
                throw new Exception("Não é possível relacionar uma nota fiscal de consumidor em um orçamento.");

            // Zero and negative numbers are rejected, and so is the default 0 of an instance made
            // with the single-argument constructor.
            if (Numero <= 0)
                throw new Exception("Número inválido.");

            // The CFOP is nullable until validation. From here on, Save and Update can rely on it
            // having a value.
            if (!_cfop.HasValue)
                throw new Exception("CFOP não informado.");

            //Obtendo CFOP para verificar se é válido
            ClsNaturezaOperacao n = new ClsNaturezaOperacao(0, _cfop.Value, null, null, false);

            if (n.TipoOperacao == EnumTipoOperacaoCFOP.TipoOperacaoInvalido)
                throw new Exception("CFOP inválido.");

            // The lookup result is not kept. It runs only when the state manager or the sync link
            // reports online. Offline, validation rests only on the local CFOP type check above.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
                ClsNaturezaOperacao.GetByCFOP(_cfop.Value);
        }

        #region Funções Save, Update e Delete
        /// <summary>
        /// Salva em banco de dados
        /// </summary>
        /// <param name="pConnection">Conexão da negociação</param>
        public void Save(NpgsqlConnection pConnection)
        {
            Validar();

            string select = @"INSERT INTO negociacao_nota_consumidor(
                    id_negociacao, 
                    numero, 
                    serie, 
                    subserie, 
                    data_emissao,
                    cfop)
                VALUES (
                    @id_negociacao, 
                    @numero, 
                    @serie, 
                    @subserie, 
                    @data_emissao,
                    @cfop)
                RETURNING id_negociacao_nota_consumidor;";

            NpgsqlCommand cmm = new NpgsqlCommand(select);
            cmm.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = GetNegociacao().GetId();
            cmm.Parameters.Add("@numero", NpgsqlDbType.Integer).Value = Numero;

            if (!string.IsNullOrWhiteSpace(Serie))
                cmm.Parameters.Add("@serie", NpgsqlDbType.Text).Value = Serie;
            else
                cmm.Parameters.Add("@serie", NpgsqlDbType.Text);

            if (!string.IsNullOrWhiteSpace(Subserie))
                cmm.Parameters.Add("@subserie", NpgsqlDbType.Text).Value = Subserie;
            else
                cmm.Parameters.Add("@subserie", NpgsqlDbType.Text);

            // The column is typed as Date, so only the day of DataEmissao is stored and any time
            // part is dropped.
            cmm.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = DataEmissao;
            cmm.Parameters.Add("@cfop", NpgsqlDbType.Integer).Value = _cfop;

            //Se não informou uma conexão, então precisa de uma transação
            if (pConnection == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(
                            con => {
                                // The insert and the hash update run together inside
                                // ExecutaTransacao. The id has to be assigned before the hash
                                // update, because IHash.GetValorColunaId returns GetId() to find
                                // the row to sign.
                                _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
                                GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                            },
                        //Evento de erro
                        null);
            }
            //Salvar a negociação com a conexão recebida como parâmetro na Sobrecarga da função
            else
            {
                cmm.Connection = pConnection;
                // The caller's connection is used here, so the insert and the hash update join
                // whatever transaction the caller already has open. The id is again set before the
                // hash update so that the update targets the new row.
                _id = (long)cmm.ExecuteScalar();
                GetHashController().Update(cmm.Connection);
            }
        }

        /// <summary>
        /// Altera na base de dados
        /// </summary>
        /// <param name="pNotaConsumidor">Dados a serem alterados na base de dados</param>
        public void Update(ClsNotaConsumidor pNotaConsumidor)
        {
            // The incoming data is validated, not this instance, since the incoming data is what
            // gets written.
            pNotaConsumidor.Validar();

            string select = @"UPDATE negociacao_nota_consumidor
                SET 
                    numero=@numero, 
                    serie=@serie, 
                    subserie=@subserie, 
                    data_emissao=@data_emissao,
                    cfop=@cfop 
                WHERE id_negociacao_nota_consumidor=@id_negociacao_nota_consumidor;";

            NpgsqlCommand cmm = new NpgsqlCommand(select);
            cmm.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pNotaConsumidor.GetNegociacao().GetId();
            cmm.Parameters.Add("@numero", NpgsqlDbType.Integer).Value = pNotaConsumidor.Numero;

            if (!string.IsNullOrWhiteSpace(pNotaConsumidor.Serie))
                cmm.Parameters.Add("@serie", NpgsqlDbType.Text).Value = pNotaConsumidor.Serie;
            else
                cmm.Parameters.Add("@serie", NpgsqlDbType.Text);

            if (!string.IsNullOrWhiteSpace(pNotaConsumidor.Subserie))
                cmm.Parameters.Add("@subserie", NpgsqlDbType.Text).Value = pNotaConsumidor.Subserie;
            else
                cmm.Parameters.Add("@subserie", NpgsqlDbType.Text);

            cmm.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = pNotaConsumidor.DataEmissao;
            cmm.Parameters.Add("@cfop", NpgsqlDbType.Integer).Value = pNotaConsumidor._cfop;

            // The row key comes from this instance, while every stored value comes from
            // pNotaConsumidor. This instance must therefore already be saved, with a nonzero id.
            cmm.Parameters.Add("@id_negociacao_nota_consumidor", NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(
                        con => {
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
                            // The hash is recalculated in the same transaction as the update, so
                            // the stored row and its hash change together.
                            GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
                        },
                    //Evento de erro
                    null);
        }

        /// <summary>
        /// Exclui a nota de consumidor
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmm = new NpgsqlCommand(
                                    @"DELETE FROM negociacao_nota_consumidor 
                    WHERE id_negociacao_nota_consumidor = @id_negociacao_nota_consumidor;");

            cmm.Parameters.Add("@id_negociacao_nota_consumidor", NpgsqlDbType.Bigint).Value = GetId();

            // Unlike Save and Update, this runs outside a transaction and does not touch the hash.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }
        #endregion

        #region GetLista
        /// <summary>
        /// Retorna lista de notas consumidor
        /// </summary>
        /// <param name="pPeriodoEmissao">Período de data da emissão da nota de consumidor</param>
        /// <returns>Lista de <see cref="ClsNotaConsumidor"/></returns>
        public static List<ClsNotaConsumidor> Get(ClsPeriodo pPeriodoEmissao)
        {
            var l = new List<ClsNotaConsumidor>();

            // Invoices are collected through the sales whose emission falls in the period. Each
            // sale contributes its NotaConsumidor, so the list holds one entry per sale returned.
            List<ClsNegociacaoFull> lnf = ClsNegociacaoFull.Get(null, false,0, true, pPeriodoEmissao, null, false);

            foreach (var nf in lnf)
            {
                l.Add(nf.NotaConsumidor);
            }

            return l;
        }
        #endregion

        #region ClsHash
        #region GetHashController - IOwnerHash - IHash
        /// <summary>
        /// Recupera Hash da negociação
        /// </summary>
        /// <returns>Hash da negociação</returns>
        public ClsHashController GetHashController()
        {
            // The controller covers only this record, which is the single IHash in the list.
            return new ClsHashController(this, new List<IHash>() { this });
        }

        string IHash.GetNomeTabela()
        {
            return "negociacao_nota_consumidor";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_negociacao_nota_consumidor";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }
        #endregion
        #endregion

        #region ClsHash
        /// <summary>
        /// Retorna a classe que manipula a hash como propriedade encapsulada
        /// </summary>
        /// <returns>Classe de hash</returns>
        public ClsHash GetHash() => _hash;
        #endregion

        #region IRetornoNotaFiscalSintegra

        /// <summary>
        /// A consumer invoice supplies no items to the fiscal report, and all its monetary totals
        /// below are reported as zero.
        /// </summary>
        public List<ClsNotaFiscalItem> Itens => new List<ClsNotaFiscalItem>();

        public DateTime Data => _dataEmissao;

        /// <summary>
        /// The model text "02" is resolved to the matching EnumModeloNF value by name lookup.
        /// </summary>
        EnumModeloNF ISintegraNotaFiscal.Modelo => 
            (EnumModeloNF)ClsStatica.ClsEnums.Find(typeof(EnumModeloNF), Modelo, false);
        

        /// <summary>
        /// A null series is reported as 0. Any other series must be numeric text, because int.Parse
        /// throws on an empty string or on letters.
        /// </summary>
        int ISintegraNotaFiscal.Serie => Serie == null ? 0 : int.Parse(Serie);

        public EnumIndicadorEmitente IndicadorEmitente => IndicadorEmitente;

        public decimal ValorTotal => decimal.Zero;

        public decimal ValorBCICMS => decimal.Zero;

        public decimal ValorICMS => decimal.Zero;

        public EnumSituacaoDocumento SituacaoDocumento => SituacaoDocumento;

        public decimal ValorICMSST => decimal.Zero;

        public decimal ValorBCICMSST => decimal.Zero;

        public decimal ValorICMSSTRetidoAnteriormente => decimal.Zero;

        public decimal ValorFrete => decimal.Zero;

        public decimal ValorSeguro => decimal.Zero;

        public decimal ValorOutrasDespesas => decimal.Zero;

        public decimal ValorDesconto => decimal.Zero;

        /// <summary>
        /// This tag lets report code tell consumer invoices apart from the other
        /// ISintegraNotaFiscal sources.
        /// </summary>
        public string tipoNotaFiscal => "NotaConsumidor"; //para retorno de NFSeSintegraEmpresa

        public decimal ValorTotalDespesasICMSST => decimal.Zero;

        public decimal ValorTotalBCDespesasICMSST => decimal.Zero;

        public decimal ValorTotalDespesasFCPST => decimal.Zero;

        public ISintegraNotaFiscal Clone()
        {
            // The interface clone reuses the current sale, so it is a copy of this invoice
            // attached to the same negotiation.
            return Clone(_negociacao);
        }

        public ISintegraParticipante GetParticipante()
        {
            // The participant is always the company's own data, taken from the ClsDadosEmpresa
            // instance, and never the customer of the sale.
            return ClsDadosEmpresa.GetInstancia();
        }
        #endregion
    }
}
