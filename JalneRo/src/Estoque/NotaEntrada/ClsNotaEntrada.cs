/*
 * Represents an incoming fiscal note: a supplier, a record date, a wrapped ClsNotaFiscal that
 * holds the fiscal fields, a total and a finalized flag. Most fiscal properties read and write
 * straight through to the wrapped note. The Emitente setter compares the supplier's CPF/CNPJ with
 * the digits inside the access key and sets the document situation from the result. Static methods
 * read and write PostgreSQL: GetDefault builds one SELECT from optional filters and turns each row
 * into a note, the Get overloads narrow it, Exists checks links to purchases and entries, and two
 * updates write single columns. The fiscal note must be in place before Emitente is assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using FenvoVex.Componentes.Fone;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes.Fone;
using GarriLor.Padroes;
using GarriLor.NotaFiscal;
using GarriLor.NFe;
using System.Security.Policy;
using GarriLor.DadosEmpresa;
using System.Windows.Forms;
using JalneRo.Financeiro.GerenciaCustos;

namespace JalneRo.Estoque.NotaEntrada
{
    /// <summary>
    /// Pairs a supplier with a wrapped fiscal note, and also serves as a search-list item and as a
    /// cost-management source.
    /// </summary>
    public class ClsNotaEntrada : IFrmModeloBuscaItem, IGerenciaCustosFonte
    {
        /// <summary>
        /// Current supplier. The constructor also writes it through the Emitente property, so the
        /// access-key check runs whenever it changes.
        /// </summary>
        private ClsFornecedorFull _emitente;
        /// <summary>
        /// A second supplier kept beside the current one. It is reset to null every time Emitente
        /// receives a different instance.
        /// </summary>
        private ClsFornecedorFull _emitenteOriginal;
        /// <summary>
        /// Record date. GetDefault fills it from nota_entrada.data_hora, the same column the query
        /// sorts on.
        /// </summary>
        private DateTime _data;
        /// <summary>
        /// Backing object for every fiscal property. It is assigned only in the constructor, which
        /// rejects null, so the delegating properties can read it without checks.
        /// </summary>
        private ClsNotaFiscal _notaFiscalSimples;
        /// <summary>
        /// Kept apart from any total held by the fiscal note. GetDefault passes valor_total into
        /// both, but later writes to ValorTotal change only this field.
        /// </summary>
        private decimal _valorTotal;
        /// <summary>
        /// Readonly, so the finalized state is fixed for the life of the object.
        /// </summary>
        private readonly bool _finalizada;

        /// <summary>
        /// Reading is a plain field read. Writing can change SituacaoDocumento and clears
        /// EmitenteOriginal, as the setter below shows.
        /// </summary>
        public ClsFornecedorFull Emitente 
        { 
            get => _emitente; 
            set
            {
                // The situation is only recalculated when a different instance is assigned.
                // Assigning the same object again, even after its CpfCnpj has changed, does not
                // check the key again.
                if (!ReferenceEquals(_emitente, value))
                {
                    // The field is stored before the check because the condition below reads the
                    // supplier back through the Emitente getter.
                    _emitente = value;
                    // The situation is reset first, so a supplier that matches clears an earlier
                    // mismatch flag.
                    SituacaoDocumento = EnumSituacaoDocumento.DocumentoRegular;
                    // A null supplier stops here. Assigning null therefore leaves the situation at
                    // DocumentoRegular and still clears the original supplier below.
                    if (Emitente != null &&
                        !string.IsNullOrWhiteSpace(ChaveAcesso) && 
                        ChaveAcesso.Length == 44)
                    {
                        // The access key is 44 characters; characters 6 to 19 (14 digits) hold the
                        // issuer's CPF/CNPJ. A key of any other length skips the check and leaves
                        // the document as Autorizado.
                        string parteCpfCnpjChaveAcesso = ChaveAcesso.Substring(6, 14);

                        // The mask is removed so that the stored CPF/CNPJ can be compared digit
                        // for digit with the bare digits taken from the key.
                        string cpfCnpjSelecionado = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(_emitente.CpfCnpj);
                        // Example: a key that holds 11222333000181 in those positions matches a
                        // supplier whose unmasked CpfCnpj is 11222333000181, so the situation
                        // stays DocumentoRegular. Any differing digit marks the note
                        // NFeOuCTeDenegado.
                        if (parteCpfCnpjChaveAcesso != cpfCnpjSelecionado)
                            SituacaoDocumento = EnumSituacaoDocumento.NFeOuCTeDenegado;
                    }
                    // Any change of supplier discards the previously kept original supplier. Set
                    // EmitenteOriginal after Emitente, or the value will be lost.
                    _emitenteOriginal = null;
                }
            }
        }
        /// <summary>
        /// Plain storage with no check. A later assignment of a different Emitente wipes whatever
        /// was stored here.
        /// </summary>
        public ClsFornecedorFull EmitenteOriginal
        {
            get => _emitenteOriginal;
            set => _emitenteOriginal = value;
        }
        /// <summary>
        /// This accessor and the ones after it return an empty string instead of failing when no
        /// supplier is set. Otherwise the supplier's value is passed through as it is.
        /// </summary>
        public string CodigoEmitente => Emitente == null ? "" : Emitente.Codigo.ToString();
        public string NomeFantasiaEmitente => Emitente == null ? "" : Emitente.NomeFantasia;
        public string RazaoSocialEmitente => Emitente == null ? "" : Emitente.RazaoSocial;
        /// <summary>
        /// Combines the supplier's address parts, email and site into one text through the shared
        /// formatter, passing null as the last argument. Returns an empty string when there is no
        /// supplier.
        /// </summary>
        public string EnderecoCompletoEmitente 
        {
            get
            {
                if (Emitente != null)
                {
                    
                    return GarriLor.Padroes.ClsStatica.MontarEnderecoCompleto(Emitente.Logradouro,
                                                                                        Emitente.Numero,
                                                                                        Emitente.Complemento,
                                                                                        Emitente.Bairro,
                                                                                        Emitente.Cidade,
                                                                                        Emitente.Cep,
                                                                                        Emitente.Email,
                                                                                        Emitente.Site,
                                                                                        null);
                }
                else return "";
            } 
        }
        public string CpfCnpjEmitente => Emitente == null ? "" : Emitente.CpfCnpj;
        public string InscEstadualEmitente => Emitente == null ? "" : Emitente.InscEstadual;
        /// <summary>
        /// This is the state that PodeImportarCBenef compares with the company's state.
        /// </summary>
        public string UfEmitente => Emitente == null ? "" : Emitente.CidadeUf;
        public string MunicipioEmitente => Emitente == null ? "" : Emitente.CidadeDescricao;
        /// <summary>
        /// Plain storage. The constructor writes the field directly, so any value passes without
        /// validation.
        /// </summary>
        public DateTime Data { get => _data; set => _data = value; }
        /// <summary>
        /// Read-only and virtual. The base value is the flag captured at construction.
        /// </summary>
        public virtual bool Finalizada => _finalizada;

        /// <summary>
        /// Like the numbered properties that follow, this reads and writes the wrapped
        /// ClsNotaFiscal directly. GetDefault always builds notes with Entrada, but the setter
        /// allows any value.
        /// </summary>
        public EnumTipoOperacaoNF TipoOperacao
        {
            get => _notaFiscalSimples.TipoOperacao;
            set => _notaFiscalSimples.TipoOperacao = value;
        }

        /// <summary>
        /// The number comes from the fiscal note. GetDefault turns a NULL numero into 0.
        /// </summary>
        public int Numero
        {
            get => _notaFiscalSimples.Numero;
            set => _notaFiscalSimples.Numero = value;
        }

        public DateTime DataEmissao
        {
            get => _notaFiscalSimples.DataEmissao;
            set => _notaFiscalSimples.DataEmissao = value;
        }

        /// <summary>
        /// For a loaded note without data_saida, this holds DateTime.MinValue and TemDataSaida is
        /// false.
        /// </summary>
        public DateTime DataSaida
        {
            get => _notaFiscalSimples.DataSaida;
            set => _notaFiscalSimples.DataSaida = value;
        }

        /// <summary>
        /// Formatted text supplied by the wrapped note. This class does no formatting of its own.
        /// </summary>
        public string DataSaidaString => _notaFiscalSimples.DataSaidaString;

        public string HoraSaida => _notaFiscalSimples.HoraSaida;

        /// <summary>
        /// GetDefault sets this to true exactly when data_saida is not NULL. It should be read
        /// before DataSaida is trusted.
        /// </summary>
        public bool TemDataSaida
        {
            get => _notaFiscalSimples.TemDataSaida;
            set => _notaFiscalSimples.TemDataSaida = value;
        }

        /// <summary>
        /// Series number from the fiscal note, read from the non-nullable serie column on load.
        /// </summary>
        public int Serie
        {
            get => _notaFiscalSimples.Serie;
            set => _notaFiscalSimples.Serie = value;
        }

        /// <summary>
        /// Virtual. Writing it updates only this class's field, not the fiscal note's own value.
        /// </summary>
        public virtual decimal ValorTotal
        {
            get => _valorTotal;
            set => _valorTotal = value;
        }

        /// <summary>
        /// This company block is read-only and comes from the fiscal note, which GetDefault builds
        /// with the ClsDadosEmpresa singleton.
        /// </summary>
        public string RazaoSocialDadosEmpresa => _notaFiscalSimples.RazaoSocialDadosEmpresa;

        public string EnderecoCompletoDadosEmpresa => _notaFiscalSimples.EnderecoCompletoDadosEmpresa;

        public string CNPJDadosEmpresa => _notaFiscalSimples.CNPJDadosEmpresa;

        public string InscEstadualDadosEmpresa => _notaFiscalSimples.InscEstadualDadosEmpresa;

        public string RegimeDadosEmpresa => _notaFiscalSimples.RegimeDadosEmpresa;

        /// <summary>
        /// For loaded notes this is the numeric text of the modelo column, or 99 when the column is
        /// NULL.
        /// </summary>
        public EnumModeloNF Modelo 
        { 
            get => _notaFiscalSimples.Modelo;
            set => _notaFiscalSimples.Modelo = value;
        }
        /// <summary>
        /// Changing the key here does not repeat the supplier check. Only assigning a different
        /// Emitente instance does.
        /// </summary>
        public string ChaveAcesso 
        { 
            get => _notaFiscalSimples.ChaveAcesso;
            set => _notaFiscalSimples.ChaveAcesso = value;
        }
        /// <summary>
        /// Every note built by GetDefault starts as Terceiros.
        /// </summary>
        public EnumIndicadorEmitente IndicadorEmitente 
        {
            get => _notaFiscalSimples.IndicadorEmitente;
            set => _notaFiscalSimples.IndicadorEmitente = value;
        }
        /// <summary>
        /// Can be set directly, but the next assignment of a different Emitente resets it and
        /// computes it again from the access key.
        /// </summary>
        public EnumSituacaoDocumento SituacaoDocumento 
        {
            get => _notaFiscalSimples.SituacaoDocumento; 
            set => _notaFiscalSimples.SituacaoDocumento = value; 
        }

        /// <summary>
        /// cBenef import is only allowed when the supplier's state equals the company's state. A
        /// null supplier gives an empty string, which never matches a filled-in state.
        /// </summary>
        public bool PodeImportarCBenef => ClsDadosEmpresa.GetInstancia().CidadeUF == UfEmitente;

        /// <summary>
        /// Stores the arguments without any validation beyond the null check on the fiscal note. It
        /// is the only place the backing fields are first filled.
        /// </summary>
        public ClsNotaEntrada(ClsFornecedorFull pEmitente, DateTime pData, ClsNotaFiscal pNotaFiscalSimples, decimal pValorTotal,
                              bool pFinalizada)
        {
            // Every fiscal property delegates to this object, so a null would only fail later on
            // first access.
            if (pNotaFiscalSimples == null)
                throw new Exception("Nota fiscal não informada.");

            _notaFiscalSimples = pNotaFiscalSimples;
            // This goes through the property setter, so the access key check runs during
            // construction. For that reason _notaFiscalSimples must be assigned before this line,
            // because ChaveAcesso reads from it.
            Emitente = pEmitente;
            // These three are written to fields directly, so overrides of the virtual ValorTotal
            // and Finalizada are not called during construction.
            _data = pData;
            _valorTotal = pValorTotal;
            _finalizada = pFinalizada;
        }

        /// <summary>
        /// Only the fiscal note is cloned. The clone shares the same supplier instance, so the
        /// setter sees the same reference and keeps the situation computed from the cloned note.
        /// The original supplier is not carried over.
        /// </summary>
        public ClsNotaEntrada Clone()
        {
            // The new object starts with a null _emitente. A non-null supplier therefore runs the
            // setter's check, which resets SituacaoDocumento and derives it again from the cloned
            // key.
            ClsNotaEntrada notaEntrada = new ClsNotaEntrada(_emitente,
                                                            _data, 
                                                            _notaFiscalSimples.Clone(), 
                                                            _valorTotal,
                                                            _finalizada);
            return notaEntrada;
        }

        /// <summary>
        /// The id belongs to the fiscal note. GetDefault fills it from id_nota_entrada, and the
        /// update methods use it as their WHERE value.
        /// </summary>
        public long GetId()
        {
            return _notaFiscalSimples.GetId();
        }

        /// <summary>
        /// Returns the wrapped instance itself. Changes made through it show up in this note's
        /// delegating properties.
        /// </summary>
        public ClsNotaFiscal GetNotaFiscalSimples() 
        {
            return _notaFiscalSimples;
        }

        /// <summary>
        /// Opens its own connection so that the single-id lookup runs on a connection it controls,
        /// and closes it even when the query throws. Returns null when no row matches.
        /// </summary>
        public static ClsNotaEntrada Get(long pId)
        {
            // A fresh connection, separate from the one that ClsBDPostgreSQL uses when no
            // connection is passed to GetDefault.
            NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnectionEmRede();
            List<ClsNotaEntrada> listaNotas = new List<ClsNotaEntrada>();

            try
            {
                conn.Open();
                // Passing the connection makes the generated command run on it instead of leaving
                // execution to ClsBDPostgreSQL alone.
                listaNotas = GetDefault(conn, pId: pId);
            }
            finally
            {
                // Close is attempted only when the connection did not end closed, which also
                // covers an Open call that threw.
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
            

            // With more than one match, the first row wins. Because of the ORDER BY, that is the
            // note with the latest data_hora.
            if (listaNotas.Count == 0)
                return null;
            else
                return listaNotas[0];
        }

        /// <summary>
        /// A blank key is rejected, because GetDefault would otherwise ignore the filter and return
        /// every note.
        /// </summary>
        public static ClsNotaEntrada Get(string pChaveAcesso)
        {
            if (string.IsNullOrWhiteSpace(pChaveAcesso))
                throw new Exception("Chave de acesso não informada.");


            // No connection is passed, so execution goes through ClsBDPostgreSQL. If several notes
            // share the key, the newest by data_hora is returned.
            List<ClsNotaEntrada> listaClsNotas = GetDefault(pChaveAcesso: pChaveAcesso);

            if (listaClsNotas.Count == 0)
                return null;
            else
                return listaClsNotas[0];
        }

        /// <summary>
        /// Both ids are optional filters joined with AND. Passing 0 for both sets no filter and
        /// returns every note.
        /// </summary>
        public static List<ClsNotaEntrada> Get(long pIdCompra, long pIdEntrada)
        {
            return GetDefault(pIdCompra: pIdCompra, pIdEntrada: pIdEntrada);
        }

        /// <summary>
        /// The period type is widened to a nullable value, so a period always comes with a type.
        /// pSomenteSemCompra is never set from here and stays false.
        /// </summary>
        public static List<ClsNotaEntrada> Get(EnumTipoPeriodo pTipoPeriodo, ClsPeriodo pPeriodo, 
                                               string pNumero, ClsFornecedor pFornecedor, 
                                               string pChaveAcesso, bool pSomenteSemEntrada,
                                               List<ClsProduto> pProdutos, bool? pFinalizada, int? pLimite,
                                               bool? pGerenciaCustosRealizadas)
        {
            return GetDefault(pTipoPeriodo: pTipoPeriodo, pPeriodo: pPeriodo,
                              pNumero: pNumero, pFornecedor: pFornecedor,
                              pChaveAcesso: pChaveAcesso, pSomenteSemEntrada: pSomenteSemEntrada, pProdutos: pProdutos,
                              pFinalizada: pFinalizada, pLimite: pLimite, pGerenciaCustosRealizadas: pGerenciaCustosRealizadas);
        }

        /// <summary>
        /// A null list sets no product filter and returns every note. An empty list keeps only
        /// notes that have at least one item.
        /// </summary>
        public static List<ClsNotaEntrada> Get(List<ClsProduto> pProdutos) 
        { 
            return GetDefault(pProdutos: pProdutos);
        }

        /// <summary>
        /// Builds a single query from whichever filters are given. A zero id, a null or blank
        /// value, or a false flag means "do not filter". With no filters at all, every note is
        /// returned, newest first.
        /// </summary>
        public static List<ClsNotaEntrada> GetDefault(NpgsqlConnection pConnection = null, long pId = 0, EnumTipoPeriodo? pTipoPeriodo = null, ClsPeriodo pPeriodo = null,
                                                    string pNumero = null, ClsFornecedor pFornecedor = null, string pChaveAcesso = null, long pIdCompra = 0,
                                                    long pIdEntrada = 0, bool pSomenteSemCompra = false, bool pSomenteSemEntrada = false, List<ClsProduto> pProdutos = null, 
                                                    bool? pFinalizada = null, int? pLimite = null, bool? pGerenciaCustosRealizadas = null)
        {
            // Stays empty when no row matches. Callers rely on Count to tell whether anything was
            // found.
            List<ClsNotaEntrada> listaNotas = new List<ClsNotaEntrada>();
            // Clauses are appended in a fixed order: SELECT and joins, WHERE filters, GROUP BY and
            // HAVING, ORDER BY, then LIMIT. Moving a block out of this order produces invalid SQL.
            StringBuilder sql = new StringBuilder();
            // Parameters are added to this command while filters are appended. Its text is
            // assigned only after the whole statement is built.
            NpgsqlCommand cmWhere = new NpgsqlCommand();
            // When pConnection is null, the command carries no connection. Execution is then left
            // to ClsBDPostgreSQL.
            cmWhere.Connection = pConnection;

            // The rows are later read by column name. fornecedor.numero is aliased to
            // numero_fornecedor so that it does not share a name with nota_entrada.numero. The
            // INNER JOIN drops notes without a matching supplier, while the LEFT JOIN keeps
            // suppliers without a city.
            sql.Append("SELECT\r\n" +
	                    "-- Nota de Entrada\r\n" +
	                    "nota_entrada.id_nota_entrada, \r\n" +
	                    "nota_entrada.numero, \r\n" +
	                    "nota_entrada.serie, \r\n" +
	                    "nota_entrada.data_emissao, \r\n" +
	                    "nota_entrada.data_saida, \r\n" +
	                    "nota_entrada.valor_total, \r\n" +
                        "nota_entrada.modelo,\r\n" +
                        "nota_entrada.chave_acesso_nfe,\r\n" +
                        "nota_entrada.data_hora, \r\n" +
                        "nota_entrada.incidencia_tributaria,\r\n" +
                        "nota_entrada.finalizada, \r\n" +
                        "\r\n" +
	                    "-- Fornecedor\r\n" +
	                    "fornecedor.id_fornecedor, \r\n" +
	                    "fornecedor.fornecedor_codigo, \r\n" +
	                    "fornecedor.inativo, \r\n" +
	                    "fornecedor.razao_social, \r\n" +
	                    "fornecedor.nome_fantasia, \r\n" +
	                    "fornecedor.logradouro, \r\n" +
	                    "fornecedor.bairro, \r\n" +
	                    "fornecedor.obs, \r\n" +
	                    "fornecedor.site, \r\n" +
	                    "fornecedor.email, \r\n" +
	                    "fornecedor.fone, \r\n" +
	                    "fornecedor.cpf_cnpj, \r\n" +
	                    "fornecedor.id_cidade, \r\n" +
	                    "fornecedor.insc_estadual,\r\n" +
                        "fornecedor.tipo_contribuinte,\r\n" +
                        "fornecedor.suframa,\r\n" +
	                    "fornecedor.cep, \r\n" +
	                    "fornecedor.numero AS numero_fornecedor, \r\n" +
	                    "fornecedor.complemento, \r\n" +
	                    "fornecedor.contato, \r\n" +
                        "\r\n" +
	                    "-- Cidade\r\n" +
	                    "cidade.id_cidade, \r\n" +
	                    "cidade.cod_cidade,\r\n" +
	                    "cidade.descricao, \r\n" +
	                    "cidade.cod_estado,\r\n" +
	                    "cidade.sigla_estado,\r\n" +
	                    "cidade.populacao, \r\n" +
	                    "cidade.inativo \r\n" +
                    "FROM nota_entrada\r\n" +
                    "INNER JOIN fornecedor ON fornecedor.id_fornecedor = nota_entrada.id_fornecedor \r\n" +
                    "LEFT JOIN cidade ON cidade.id_cidade = fornecedor.id_cidade ");

            // Joining items multiplies rows per note. The GROUP BY further down collapses them
            // back into one row per note.
            if (pProdutos != null)
            {
                // The join uses USING, so id_nota_entrada becomes one merged column that the GROUP
                // BY further down can name without a table prefix.
                sql.AppendLine("INNER JOIN nota_entrada_item using(id_nota_entrada)");
            }

            // The first filter appended uses WHERE, and each later one uses AND. Every block must
            // set this to AND after appending, or the next filter would emit a second WHERE.
            string tipoDelimitador = " WHERE ";
            // Only the product block uses this, since HAVING is valid only after GROUP BY.
            string tipoDelimitadorHaving = " HAVING ";

            // Unlike the purchase and entry filters, which test for values above zero, any nonzero
            // id, including a negative one, applies this filter.
            if (pId != 0) 
            {
                sql.Append(tipoDelimitador + "nota_entrada.id_nota_entrada = @id_nota_entrada");
                cmWhere.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = pId;
                tipoDelimitador = " AND ";
            }

            // Both the period type and the period are required. An EnumTipoPeriodo value without a
            // case appends no condition but still adds the date parameters.
            if (pPeriodo != null && pTipoPeriodo != null)
            {
                // Each case picks the date column to test. User-informed dates use data_hora,
                // which is also the record date loaded into Data.
                switch (pTipoPeriodo)
                {
                    case EnumTipoPeriodo.DataInformadaPeloUsuario:
                        // BETWEEN is inclusive at both ends. A date-only final value such as
                        // 2024-01-31 00:00 therefore excludes later times on that day.
                        sql.Append(tipoDelimitador + "nota_entrada.data_hora BETWEEN @dataInicial AND @dataFinal");
                        
                        break;
                    case EnumTipoPeriodo.Emissao:
                        sql.Append(tipoDelimitador + "nota_entrada.data_emissao BETWEEN @dataInicial AND @dataFinal");

                        break;
                    case EnumTipoPeriodo.Saida:
                        sql.Append(tipoDelimitador + "nota_entrada.data_saida BETWEEN @dataInicial AND @dataFinal");
                       
                        break;
                }

                // Both bounds are sent as timestamps, so any time part in the period is kept in
                // the comparison.
                cmWhere.Parameters.Add("@dataInicial", NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                cmWhere.Parameters.Add("@dataFinal", NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

                // One delimiter update covers every case, since only one date condition can be
                // appended.
                tipoDelimitador = " AND ";
            }

            if (!string.IsNullOrWhiteSpace(pNumero))
            {
                sql.Append(tipoDelimitador + 
                           "nota_entrada.numero = @numero");
                // The text is converted to an integer here, so a non-numeric number is reported
                // under the label "Número" before any query runs.
                cmWhere.Parameters.Add("@numero", NpgsqlDbType.Integer).Value = FenvoVex.ClsStatica.Converter.ToInt32(pNumero, "Número");
                tipoDelimitador = " AND ";
            }

            // Only the supplier's id is used. Its other fields play no part in the query.
            if (pFornecedor != null)
            {
                sql.Append(tipoDelimitador + 
                           "nota_entrada.id_fornecedor = @id_fornecedor");
                cmWhere.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = pFornecedor.GetId();
                tipoDelimitador = " AND ";
            }

            // An exact match on the stored text, so a key with extra spaces or formatting will not
            // match.
            if (!string.IsNullOrWhiteSpace(pChaveAcesso))
            {
                sql.Append(tipoDelimitador + 
                           "nota_entrada.chave_acesso_nfe = @chave_acesso_nfe");
                cmWhere.Parameters.Add("@chave_acesso_nfe", NpgsqlDbType.Varchar).Value = pChaveAcesso;
                tipoDelimitador = " AND ";
            }

            // Matches notes linked to the purchase either directly through compra.id_nota_entrada,
            // or indirectly when an entry fed by this purchase's items also has a source item from
            // this note.
            if (pIdCompra > 0)
            {
                // The SQL comment lines inside this text each end with a line break. Without those
                // breaks, the comment would swallow the rest of the condition. @id_compra appears
                // twice but needs only one parameter.
                sql.Append(tipoDelimitador + "EXISTS\r\n" +
                                             "(\r\n" +
                                             "    SELECT compra.id_compra\r\n" +
                                             "    FROM compra\r\n" +
                                             "    WHERE compra.id_compra = @id_compra\r\n" +
                                             "    AND \r\n" +
                                             "    (\r\n" +
                                             "        compra.id_nota_entrada = nota_entrada.id_nota_entrada\r\n" +
                                             "        OR EXISTS\r\n" +
                                             "        (\r\n" +
	                                         "            -- Pega todas as fontes relacionadas com a nota de entrada e a compra\r\n" +
	                                         "            SELECT id_entrada_fonte\r\n" +
	                                         "            FROM entrada_fonte\r\n" +
	                                         "\r\n" +
	                                         "            -- Pega todos as fontes de entradas relacionadas com a compra (incluindo as fontes de nota de entrada)\r\n" +
	                                         "            INNER JOIN \r\n" +
	                                         "            (\r\n" +
		                                     "                -- Pega todas as entradas relacionadas com a compra\r\n" +
		                                     "                SELECT entrada_fonte.id_entrada\r\n" +
		                                     "                FROM entrada_fonte\r\n" +
		                                     "                INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item\r\n" +
		                                     "                WHERE compra_item.id_compra = @id_compra\r\n" +
		                                     "                GROUP BY entrada_fonte.id_entrada\r\n" +
	                                         "            )AS entrada\r\n" +
	                                         "            ON entrada.id_entrada = entrada_fonte.id_entrada\r\n" +
	                                         "\r\n" +
	                                         "            INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item\r\n" +
	                                         "\r\n" +
	                                         "            WHERE nota_entrada_item.id_nota_entrada = nota_entrada.id_nota_entrada\r\n" +
                                             "        )\r\n" +
                                             "    )\r\n" +
                                             ")");
                // The same named parameter serves both places it appears in the subqueries.
                cmWhere.Parameters.Add("@id_compra", NpgsqlDbType.Bigint).Value = pIdCompra;
                tipoDelimitador = " AND ";
            }

            // Matches notes whose id_entrada is this entry, or that have an item used as a source
            // of this entry.
            if (pIdEntrada > 0)
            {
                // Both branches sit inside one pair of parentheses, so their OR stays grouped when
                // a later filter adds AND.
                sql.Append(tipoDelimitador + "(\r\n" +
                                             "    id_entrada = @id_entrada " +
                                             "    OR EXISTS\r\n" +
                                             "    (\r\n" +
	                                         "        SELECT id_entrada_fonte\r\n" +
	                                         "        FROM entrada_fonte\r\n" +
	                                         "        INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item\r\n" +
	                                         "        WHERE entrada_fonte.id_entrada = @id_entrada\r\n" +
                                             "        AND nota_entrada_item.id_nota_entrada = nota_entrada.id_nota_entrada\r\n" +
                                             "    )\r\n" +
                                             ")");
                // Used twice in the text but added once as a named parameter.
                cmWhere.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint).Value = pIdEntrada;
                tipoDelimitador = " AND ";
            }

            // No parameter is needed here, because the subquery correlates on each purchase row
            // itself.
            if (pSomenteSemCompra)
            {
                // The SQL comment begins right after the delimiter and ends with a line break,
                // which keeps NOT EXISTS on the next line active. A purchase counts as related
                // either directly or through an entry whose sources include both one of its items
                // and an item of this note.
                sql.Append(tipoDelimitador +
                           "-- Somente se não existir compra relacionada\r\n" +
                           "NOT EXISTS\r\n" +
                           "(\r\n" +
	                       "    SELECT compra.id_compra\r\n" +
	                       "    FROM compra\r\n" +
	                       "    -- Compra relacionada diretamente com a nota\r\n" +
	                       "    WHERE compra.id_nota_entrada = nota_entrada.id_nota_entrada\r\n" +
	                       "    -- Ou compra relacionada com a nota através da entrada\r\n" +
	                       "    OR EXISTS\r\n" +
	                       "    (\r\n" +
		                   "        SELECT entrada_fonte.id_entrada_fonte\r\n" +
		                   "        FROM entrada_fonte\r\n" +
		                   "        INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item\r\n" +
		                   "        -- As entradas relacionadas com a compra\r\n" +
		                   "        WHERE compra_item.id_compra = compra.id_compra\r\n" +
		                   "        -- E relacionadas com a nota de entrada\r\n" +
		                   "        AND EXISTS\r\n" +
		                   "        (\r\n" +
			               "            SELECT fonte.id_entrada_fonte\r\n" +
			               "            FROM entrada_fonte AS fonte\r\n" +
			               "            INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = fonte.id_nota_entrada_item\r\n" +
			               "            -- As fontes da mesma entrada\r\n" +
			               "            WHERE fonte.id_entrada = entrada_fonte.id_entrada\r\n" +
			               "            -- Relacionadas com a nota de entrada\r\n" +
			               "            AND nota_entrada_item.id_nota_entrada = nota_entrada.id_nota_entrada\r\n" +
		                   "        )\r\n" +
	                       "    )\r\n" +
                           ")");
                // No parameter was added above, so only the delimiter changes.
                tipoDelimitador = " AND ";
            }

            // A note counts as "without entry" only if it has neither a direct id_entrada nor any
            // item used as an entry source.
            if (pSomenteSemEntrada)
            {
                // The parentheses keep the IS NULL test and the NOT EXISTS together as one
                // condition when other filters join with AND.
                sql.Append(tipoDelimitador + "(\r\n" +
                                             "    -- Se a NF não tem relação direta com a entrada\r\n" +
	                                         "    id_entrada IS NULL \r\n" +
                                             "    -- E se não existe relação através da entrada\r\n" +
	                                         "    AND NOT EXISTS\r\n" +
	                                         "    (\r\n" +
		                                     "        SELECT id_entrada_fonte\r\n" +
		                                     "        FROM entrada_fonte\r\n" +
		                                     "        INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item\r\n" +
		                                     "        WHERE nota_entrada_item.id_nota_entrada = nota_entrada.id_nota_entrada\r\n" +
	                                         "    )\r\n" +
                                             ")");
                tipoDelimitador = " AND ";
            }

            // Null applies no filter. IS TRUE and IS FALSE both reject NULL, so a note whose
            // finalizada is NULL matches neither true nor false.
            if (pFinalizada != null)
            {   
                sql.Append(tipoDelimitador);
                if (pFinalizada.Value)
                    sql.Append("nota_entrada.finalizada IS TRUE");
                else
                    sql.Append("nota_entrada.finalizada IS FALSE");

                tipoDelimitador = " AND ";
            }

            // Null applies no filter. The true branch includes NULL rows, so the two branches
            // split all notes between them.
            if(pGerenciaCustosRealizadas != null)
            {
                sql.Append(tipoDelimitador);
                // A NULL column counts as "done", so only an explicit FALSE is reported as
                // pending.
                if (pGerenciaCustosRealizadas.Value)
                    sql.Append("(nota_entrada.gerencia_custos_realizada IS NULL OR nota_entrada.gerencia_custos_realizada IS TRUE)");
                else
                    sql.Append("nota_entrada.gerencia_custos_realizada IS FALSE");

                tipoDelimitador = " AND ";
            }
            // Grouping must come after all WHERE filters and before ORDER BY. fornecedor and
            // cidade keys are grouped so their columns can be selected.
            if (pProdutos != null)
            {
                // This block sits after every WHERE filter, so grouping always follows filtering.
                sql.AppendLine(" GROUP BY id_nota_entrada, fornecedor.id_fornecedor, cidade.id_cidade");
                // @> means the note's product ids contain every requested id. An empty product
                // list therefore matches every note that has at least one item.
                sql.AppendLine(tipoDelimitadorHaving + "array_agg(id_produto) @> @produtos");
                // Array parameter of bigint, built from the product ids. Duplicate ids do not
                // change the containment result.
                cmWhere.Parameters.Add("@produtos", NpgsqlDbType.Array | NpgsqlDbType.Bigint).Value = pProdutos.Select(it => it.GetId()).ToArray();
                // No HAVING condition follows in this method, so this update only keeps the
                // pattern consistent.
                tipoDelimitadorHaving = " AND ";
                
            }

            // Always appended, so every caller gets the newest data_hora first, and the
            // single-result Get overloads take the newest match.
            sql.Append(" ORDER BY nota_entrada.data_hora DESC");

            if (pLimite.HasValue)
            {
                // LIMIT is applied after ORDER BY, so the newest notes are the ones kept.
                sql.AppendLine(" LIMIT @limite");
                // Sent as a parameter rather than written into the text.
                cmWhere.Parameters.Add("@limite", NpgsqlDbType.Integer).Value = pLimite.Value;
            }

            // The statement is complete here, and the builder is not touched again.
            sql.Append(";");

            // All parameters were added while the filters were built, so the text and the
            // parameter list match at this point.
            cmWhere.CommandText = sql.ToString();
            // The reader is walked column by column by name. Each nullable column is tested with
            // IsDBNull before it is read, because the typed getters throw on NULL.
            NpgsqlDataReader leitura = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmWhere);
            // Each row becomes one note. Its constructor runs the supplier and access-key check,
            // so loaded notes can come back as NFeOuCTeDenegado.
            while (leitura.Read())
            {
                // The "inativo" column name appears twice, for both fornecedor and cidade.
                // GetOrdinal returns the first match, so both reads use the same ordinal.
                listaNotas.Add(new ClsNotaEntrada(new ClsFornecedorFull(leitura.IsDBNull(leitura.GetOrdinal("logradouro")) ?
                                                                        null :
                                                                        leitura.GetString(leitura.GetOrdinal("logradouro")),
                                    leitura.IsDBNull(leitura.GetOrdinal("bairro")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("bairro")),
                                    leitura.IsDBNull(leitura.GetOrdinal("obs")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("obs")),
                                    leitura.IsDBNull(leitura.GetOrdinal("site")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("site")),
                                    leitura.IsDBNull(leitura.GetOrdinal("email")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("email")),
                                    leitura.IsDBNull(leitura.GetOrdinal("fone")) ?
                                    null :
                                    ClsFone.ArrayToFones((string[])leitura.GetValue(leitura.GetOrdinal("fone"))),
                                    leitura.IsDBNull(leitura.GetOrdinal("id_cidade")) ?
                                    null :
                                    new ClsCidade(leitura.GetInt64(leitura.GetOrdinal("id_cidade")),
                                                  leitura.GetInt32(leitura.GetOrdinal("cod_cidade")),
                                                  leitura.GetString(leitura.GetOrdinal("descricao")),
                                                  leitura.GetInt32(leitura.GetOrdinal("cod_estado")),
                                                  leitura.GetString(leitura.GetOrdinal("sigla_estado")),
                                                  leitura.GetInt32(leitura.GetOrdinal("populacao")),
                                                  leitura.GetBoolean(leitura.GetOrdinal("inativo"))),
                                    leitura.IsDBNull(leitura.GetOrdinal("insc_estadual")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("insc_estadual")),
                                    (EnumIndicadorInscEstadual)leitura.GetInt32(leitura.GetOrdinal("tipo_contribuinte")),
                                    leitura.IsDBNull(leitura.GetOrdinal("suframa")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("suframa")),
                                    leitura.IsDBNull(leitura.GetOrdinal("cep")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("cep")),
                                    leitura.IsDBNull(leitura.GetOrdinal("numero_fornecedor")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("numero_fornecedor")),
                                    leitura.IsDBNull(leitura.GetOrdinal("complemento")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("complemento")),
                                    leitura.IsDBNull(leitura.GetOrdinal("contato")) ?
                                    null :
                                    leitura.GetString(leitura.GetOrdinal("contato")),
                                    new ClsFornecedor(leitura.GetInt64(leitura.GetOrdinal("id_fornecedor")),
                                                     leitura.GetInt64(leitura.GetOrdinal("fornecedor_codigo")),
                                                     leitura.GetBoolean(leitura.GetOrdinal("inativo")),
                                                     leitura.IsDBNull(leitura.GetOrdinal("razao_social")) ?
                                                     null :
                                                     leitura.GetString(leitura.GetOrdinal("razao_social")),
                                                     leitura.IsDBNull(leitura.GetOrdinal("nome_fantasia")) ?
                                                     null :
                                                     leitura.GetString(leitura.GetOrdinal("nome_fantasia")),
                                                     leitura.IsDBNull(leitura.GetOrdinal("cpf_cnpj")) ?
                                                     null :
                                                     leitura.GetString(leitura.GetOrdinal("cpf_cnpj")))),
                                                     leitura.GetDateTime(leitura.GetOrdinal("data_hora")),
                                                     new ClsNotaFiscal(EnumTipoOperacaoNF.Entrada,
                                                                       leitura.GetInt64(leitura.GetOrdinal("id_nota_entrada")),
                                                                       leitura.IsDBNull(leitura.GetOrdinal("numero")) ?
                                                                       0 :
                                                                       leitura.GetInt32(leitura.GetOrdinal("numero")),
                                                                       leitura.GetDateTime(leitura.GetOrdinal("data_emissao")),
                                                                       leitura.IsDBNull(leitura.GetOrdinal("data_saida")) ?
                                                                       DateTime.MinValue :
                                                                       leitura.GetDateTime(leitura.GetOrdinal("data_saida")),
                                                                       !leitura.IsDBNull(leitura.GetOrdinal("data_saida")),
                                                                       leitura.GetInt32(leitura.GetOrdinal("serie")),
                                                                       ClsDadosEmpresa.GetInstancia(),
                                                                       leitura.GetDecimal(leitura.GetOrdinal("valor_total")),
                                                                       (EnumModeloNF)(leitura.IsDBNull(leitura.GetOrdinal("modelo")) ? 
                                                                                      99 : 
                                                                                      int.Parse(leitura.GetString(leitura.GetOrdinal("modelo")))),
                                                                       leitura.IsDBNull(leitura.GetOrdinal("chave_acesso_nfe")) ?
                                                                       null :
                                                                       leitura.GetString(leitura.GetOrdinal("chave_acesso_nfe")),
                                                                       EnumIndicadorEmitente.Terceiros,
                                                                       EnumSituacaoDocumento.DocumentoRegular,
                                                                       (EnumIncidenciaTributaria)leitura.GetInt32(leitura.GetOrdinal("incidencia_tributaria"))),
                                                     leitura.GetDecimal(leitura.GetOrdinal("valor_total")),
                                                     leitura.GetBoolean(leitura.GetOrdinal("finalizada"))));
            }
            // The reader is closed once the last row has been read, before the list is returned.
            leitura.Close();
            return listaNotas;
        }

        /// <summary>
        /// At least one id is required. When both are given, both conditions must hold (AND). The
        /// check is whether any note is linked at all, not a specific one.
        /// </summary>
        public static bool Exists(long pIdCompra, long pIdEntrada)
        {

            // Rejects only the case where both ids are zero. A nonzero id in either argument lets
            // the query run.
            if (pIdCompra == 0 &&
                pIdEntrada == 0)
                throw new Exception("Informe a compra e/ou a entrada.");


            // The text starts with "SELECT(" and is closed by ");" at the end, so each EXISTS
            // block must be a complete boolean expression.
            NpgsqlCommand pQuery = new NpgsqlCommand("SELECT(");
            // Unlike the purchase filter in GetDefault, this does not tie the purchase to one
            // note. It is true for a purchase with any id_nota_entrada, or with any entry that has
            // a source pointing to a note item.
            if (pIdCompra > 0)
            {
                pQuery.CommandText += "EXISTS\r\n" +
                                      "(\r\n" +
	                                  "    SELECT compra.id_compra\r\n" +
	                                  "    FROM compra\r\n" +
	                                  "    WHERE compra.id_compra = @id_compra\r\n" +
	                                  "    AND \r\n" +
	                                  "    (\r\n" +
		                              "        compra.id_nota_entrada IS NOT NULL\r\n" +
		                              "        OR EXISTS\r\n" +
		                              "        (\r\n" +
			                          "            -- Pega todas as fontes relacionadas com a nota de entrada e a compra\r\n" +
			                          "            SELECT id_entrada_fonte\r\n" +
			                          "            FROM entrada_fonte\r\n" +
			                          "\r\n" +
			                          "            -- Pega todos as fontes de entradas relacionadas com a compra (incluindo as fontes de nota de entrada)\r\n" +
			                          "            INNER JOIN \r\n" +
			                          "            (\r\n" +
				                      "                -- Pega todas as entradas relacionadas com a compra\r\n" +
				                      "                SELECT entrada_fonte.id_entrada\r\n" +
				                      "                FROM entrada_fonte\r\n" +
				                      "                INNER JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item\r\n" +
				                      "                WHERE compra_item.id_compra = @id_compra\r\n" +
				                      "                GROUP BY entrada_fonte.id_entrada\r\n" +
			                          "            )AS entrada\r\n" +
			                          "            ON entrada.id_entrada = entrada_fonte.id_entrada\r\n" +
			                          "\r\n" +
			                          "            WHERE entrada_fonte.id_nota_entrada_item IS NOT NULL\r\n" +
		                              "        )\r\n" +
	                                  "    )\r\n" +
                                      ")";
                // Named once, although @id_compra appears twice in the added text.
                pQuery.Parameters.Add("@id_compra", NpgsqlDbType.Bigint).Value = pIdCompra;
            }

            if (pIdEntrada > 0)
            {
                // The AND is added only between two blocks, so a single block gives plain
                // SELECT(EXISTS(...)).
                if (pIdCompra > 0)
                    pQuery.CommandText += " AND ";

                // True when some note is either linked directly to the entry or has an item listed
                // as a source of that entry.
                pQuery.CommandText += "EXISTS\r\n" +
                                      "    ( \r\n" +
                                      "        SELECT id_nota_entrada\r\n" +
                                      "        FROM nota_entrada\r\n" +
                                      "        WHERE id_entrada = @id_entrada\r\n" +
                                      "        OR EXISTS\r\n" +
                                      "        (\r\n" +
	                                  "            SELECT id_entrada_fonte\r\n" +
	                                  "            FROM entrada_fonte\r\n" +
	                                  "            INNER JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item\r\n" +
	                                  "            WHERE entrada_fonte.id_entrada = @id_entrada\r\n" +
                                      "            AND nota_entrada_item.id_nota_entrada = nota_entrada.id_nota_entrada\r\n" +
                                      "        )\r\n" +
                                      "    )";
                // Named once for both places it appears in the text.
                pQuery.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint).Value = pIdEntrada;
            }

            // Closes the parenthesis opened with SELECT( so the result is one boolean column.
            pQuery.CommandText += ");";
            // The scalar is cast to bool, which matches the single EXISTS-based column selected.
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(pQuery);
        }

        /// <summary>
        /// Returns false for an unknown id, including 0.
        /// </summary>
        public static bool Exists(long pIdNotaEntrada)
        {
            // EXISTS always yields one boolean row, so the cast below has a value to read even
            // when the id is not found.
            NpgsqlCommand pQuery = new NpgsqlCommand("SELECT EXISTS(SELECT id_nota_entrada FROM nota_entrada WHERE id_nota_entrada = @id_nota_entrada);");
            pQuery.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = pIdNotaEntrada;
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(pQuery);
        }

        /// <summary>
        /// Overwrites any earlier entry link on the note without checking it. Zero rows are
        /// affected when the note id does not exist.
        /// </summary>
        public static void UpdateIdEntrada(long pIdEntrada, long pIdNotaEntrada)
        {
            
            // Writes the entry id as given, with no check that the entry exists.
            NpgsqlCommand pQuery = new NpgsqlCommand("UPDATE nota_entrada SET id_entrada = @id_entrada WHERE id_nota_entrada = @id_nota_entrada;");
            pQuery.Parameters.Add("@id_entrada", NpgsqlDbType.Bigint).Value = pIdEntrada;
            pQuery.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = pIdNotaEntrada;
            // Runs through the shared ClsBDPostgreSQL instance rather than a connection owned by
            // this class.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pQuery);
        }

        #region IFrmModeloBuscaItem
        /// <summary>
        /// The interface version returns the same deep-ish copy as the public Clone, with a cloned
        /// fiscal note and a shared supplier.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone() => Clone();
        #endregion

        #region IGerenciaCustosFonte

        /// <summary>
        /// Marks this source as a fiscal note for the cost-management code.
        /// </summary>
        EnumGerenciaCustosTipoFonte IGerenciaCustosFonte.TipoFonte => EnumGerenciaCustosTipoFonte.Nota_Fiscal;

        /// <summary>
        /// For example, number 123 and series 1 display as "NF - Núm/Série: 123/1".
        /// </summary>
        string IGerenciaCustosFonte.FonteDisplay => $"NF - Núm/Série: {Numero}/{Serie}";
        /// <summary>
        /// Only sets the flag to TRUE on this note. The pGerenciaCustos contents are not read here.
        /// </summary>
        void IGerenciaCustosFonte.Update(ClsGerenciaCustos pGerenciaCustos)
        {
            // After this runs, GetDefault with pGerenciaCustosRealizadas set to false no longer
            // returns this note.
            NpgsqlCommand pQuery = new NpgsqlCommand(
                "\r\n" +
                "                UPDATE nota_entrada\r\n" +
                "                   SET gerencia_custos_realizada=TRUE\r\n" +
                "                 WHERE id_nota_entrada = @id_nota_entrada;"
                );

            // The WHERE value is this note's fiscal-note id, so the object must have been loaded
            // or saved with a real id.
            pQuery.Parameters.Add("@id_nota_entrada", NpgsqlDbType.Bigint).Value = this.GetId();

            // Runs on the shared database instance. A missing id simply updates zero rows.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(pQuery);
        }

        #endregion
    }

}
