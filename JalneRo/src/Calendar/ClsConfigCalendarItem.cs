/*
 * Builds the entries shown on the calendar: payable and receivable accounts due in a date range,
 * optionally merged per destination account and day, and birthdays of clients, their participants
 * and employees. Get fetches accounts through ClsContasPagarOuReceber.Get and birthdays through a
 * direct PostgreSQL query, wraps each result in an item and returns them all in one list. Each
 * item keeps its source data in _tags and its kind in _calendarTipoItem. Together these drive the
 * item's colour, its origin label and, for merged accounts, the running total and count.
 */
using JalneRo.Padroes;
using Npgsql;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Text;

namespace JalneRo.Calendar
{
    public class ClsConfigCalendarItem : System.Windows.Forms.Calendar.CalendarItem
    {
        /// <summary>
        /// The colour depends only on the item kind: payables are red-tinted, receivables
        /// blue-tinted, and every birthday kind yellow. The setter passes the value to the base
        /// class, but the getter never reads it back.
        /// </summary>
        public override Color BackgroundColor
        {
            get
            {
                switch (_calendarTipoItem)
                {
                    case CalendarTipoItem.ctaPagar:
                        return Color.FromArgb(255, 204, 204);
                    case CalendarTipoItem.ctaReceber:
                        return Color.FromArgb(200, 225, 250);
                    default:
                        return Color.FromArgb(255, 255, 190);
                }
            }
            set
            {
                base.BackgroundColor = value;
            }
        }

        public enum CalendarTipoItem
        {
            ctaPagar,                   // 0
            ctaReceber,                  // 1
            aniverCliente,              // 2
            aniverParticipante,        // 3
            funcionario                 // 4
        }

        private CalendarTipoItem _calendarTipoItem;

        /// <summary>
        /// Account items read the label from the first account in _tags, so _tags must hold a
        /// ClsContasPagarOuReceber at index 0 for those kinds; in a merged item this is the group's
        /// first account.
        /// </summary>
        public string Origem
        {
            get
            {
                if (_calendarTipoItem == CalendarTipoItem.ctaPagar || _calendarTipoItem == CalendarTipoItem.ctaReceber)
                {
                    return ((ClsContasPagarOuReceber)(_tags[0])).FonteDesc;
                }
                else if (_calendarTipoItem == CalendarTipoItem.aniverCliente)
                    return "Aniversário - Cliente";
                else if (_calendarTipoItem == CalendarTipoItem.aniverParticipante)
                    return "Aniversário - Cliente/Participante";
                else if (_calendarTipoItem == CalendarTipoItem.funcionario)
                    return "Aniversário - Funcionário";
                return "";
            }
        }

        /// <summary>
        /// For account items, holds one ClsContasPagarOuReceber per merged account, in merge order.
        /// For birthday items, holds a single Int64 id from the row's source table.
        /// </summary>
        public List<object> _tags;
        /// <summary>
        /// Zero for items built ungrouped and for birthdays. It is set to 1 when an item opens a
        /// group and incremented for each account merged into it.
        /// </summary>
        int qtdAgrupamentos = 0;

        public int QtdAgrupamentos
        {
            get
            {
                return qtdAgrupamentos;
            }
        }

        /// <summary>
        /// Starts as the account's own value and becomes the group's running sum as accounts are
        /// merged.
        /// </summary>
        public decimal valorAgrupado = 0M;

        /// <summary>
        /// The item lasts 23:59:59 from pInicio, which is a whole day when pInicio falls at
        /// midnight.
        /// </summary>
        public ClsConfigCalendarItem(System.Windows.Forms.Calendar.Calendar pCalendar, DateTime pInicio, string pTexto, CalendarTipoItem pTipoItem, List<object> pTags) : base(pCalendar, pInicio, new TimeSpan(23, 59, 59), pTexto)
        {
            _calendarTipoItem = pTipoItem;
            _tags = pTags;
        }

        public CalendarTipoItem GetTipo()
        {
            return _calendarTipoItem;
        }

        /// <summary>
        /// The text is the value followed by the destination account description. Ungrouped text
        /// gets a "(liq.) " prefix when c.Ativo is false and ends with the account's source; pAtivo
        /// is not read there. Grouped text uses pAtivo for the prefix and appends the count: three
        /// accounts totalling 175 give "175 &lt;description&gt; (3)".
        /// </summary>
        private static String FormataTexto(ClsContasPagarOuReceber c, decimal pValor, bool pAgrupado, int pQtdAgrupamentos, bool pAtivo)
        {
            string texto = pValor.ToString() + " " + c.GetPcDestino().Descricao;
            if (!pAgrupado)
            {
                texto = ((c.Ativo) ? "" : "(liq.) ") + texto;
                texto += " - " + c.FonteDesc;
            }
            else
            {
                texto = ((pAtivo) ? "" : "(liq.) ") + texto;
                texto += " (" + pQtdAgrupamentos.ToString() + ")";
            }
            return texto;
        }

        public static List<ClsConfigCalendarItem> Get(System.Windows.Forms.Calendar.Calendar pCalendar, DateTime pInicio, DateTime pFinal, bool pCtaPagar, bool pCtaReceber, bool pAniversarios, bool pAtivos, bool pCtaAgrupadas)
        {
            List<ClsConfigCalendarItem> retorno = new List<ClsConfigCalendarItem>();
            List<ClsConfigCalendarItem> auxLista = new List<ClsConfigCalendarItem>();
            // Chooses the account type from the two flags: both give ambos, receivables only gives
            // receber, payables only gives pagar. The enclosing test guarantees at least one flag
            // is true.
            if (pCtaPagar || pCtaReceber)
            {
                ClsContasPagarOuReceber.tipoConta tipo = ClsContasPagarOuReceber.tipoConta.ambos;
                if (!pCtaPagar)
                    tipo = ClsContasPagarOuReceber.tipoConta.receber;
                if (!pCtaReceber)
                    tipo = ClsContasPagarOuReceber.tipoConta.pagar;
                
                // The same date range is passed twice, together with the pAtivos filter.
                List<ClsContasPagarOuReceber> contas = ClsContasPagarOuReceber.Get(null, tipo, 0, 0, new List<ClsPlanoDeContasItem>(),
                    false, pInicio, pFinal, true, pInicio, pFinal, pAtivos, false,
                    TiposLancamentoFonte.outros, 0, "", false
                    );
                foreach (ClsContasPagarOuReceber c in contas)
                {
                    // An account whose destination is a credit becomes a receivable item,
                    // otherwise a payable. This text is built ungrouped and carries the source
                    // label. When grouping, it survives only for groups of one, because each merge
                    // rewrites it.
                    ClsConfigCalendarItem item = new ClsConfigCalendarItem(pCalendar, c.Vencimento, FormataTexto(c, c.Valor, false, 0, c.Liquidado), (c.GetPcDestino().CreditoOuDebito) ? CalendarTipoItem.ctaReceber : CalendarTipoItem.ctaPagar, new List<Object>());
                    item._tags.Add(c);
                    item.valorAgrupado = c.Valor;
                    if (!pCtaAgrupadas)
                        retorno.Add(item);
                    else
                        auxLista.Add(item);
                }
                // Merges items whose first account shares destination code, due day (time ignored)
                // and Ativo value with an item already in retorno. The first item for each key is
                // added with count 1; later ones add their value and account to it and retitle it.
                // Example: three accounts of 100, 50 and 25 with the same code, day and Ativo
                // become one item with valorAgrupado 175, count 3 and three tags. Merged items are
                // not returned on their own.
                if (pCtaAgrupadas)
                {
                    foreach (ClsConfigCalendarItem i in auxLista)
                    {
                        ClsConfigCalendarItem naLista = retorno.Find(ci => ((ClsContasPagarOuReceber)ci._tags[0]).GetPcDestino().Codigo == ((ClsContasPagarOuReceber)i._tags[0]).GetPcDestino().Codigo &&
                        ((ClsContasPagarOuReceber)ci._tags[0]).Vencimento.Date == ((ClsContasPagarOuReceber)i._tags[0]).Vencimento.Date &&
                        ((ClsContasPagarOuReceber)ci._tags[0]).Ativo == ((ClsContasPagarOuReceber)i._tags[0]).Ativo);
                        
                        if (naLista == null)
                        {
                            retorno.Add(i);
                            i.qtdAgrupamentos = 1;
                        }
                        else
                        {
                            naLista.valorAgrupado += i.valorAgrupado;
                            naLista._tags.Add(i._tags[0]);
                            naLista.qtdAgrupamentos++;
                            naLista.Text = FormataTexto((ClsContasPagarOuReceber)(i._tags[0]), naLista.valorAgrupado, true, naLista.qtdAgrupamentos, ((ClsContasPagarOuReceber)(i._tags[0])).Ativo);
                        }
                    }
                }
            }
            
            // Birthdays are placed in pInicio's year, and ajuda becomes 1 when the range crosses
            // into another year, which moves January birthdays to the following year. Example: for
            // a range from late December to early January, a December birthday lands in the start
            // year and a January one in the next.
            if (pAniversarios)
            {
                int ajuda = 0;
                if (pInicio.Year != pFinal.Year)
                    ajuda = 1;

                // Each branch skips inactive records and null birth dates; the branches cover
                // clients who are natural persons, client participants and employees. Each birth
                // date becomes a date in the chosen year, with 29 February moved to 1 March so the
                // date exists in every year, and only dates between @data1 and @data2 are kept.
                // The year and ajuda are integers written into the text, while the range goes in
                // as parameters. Participants with no matching client row are dropped, because a
                // null inativo fails the equality test.
                NpgsqlCommand cmdAnivers = new NpgsqlCommand(@"SELECT id , nome , tabela , data
                            FROM
                            ( SELECT
                                  id_cliente AS id , nome , 'c'::text AS tabela , 
                                  TO_DATE((" + pInicio.Year.ToString() + @" +
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente.data_nascimento) = 1
                                   THEN " + ajuda.ToString() + @"
                                   ELSE 0
                                   END)::TEXT || '-' ||
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente.data_nascimento)   = 2 AND EXTRACT(DAY FROM cliente.data_nascimento) = 29
                                   THEN '03-01'
                                   ELSE TO_CHAR(cliente.data_nascimento, 'MM-DD')
                                   END,'YYYY-MM-DD') AS DATA
                            FROM cliente
                            WHERE cliente.inativo = false
                            AND pessoa_fisica
                            AND data_nascimento IS NOT NULL
                            AND TO_DATE( (" + pInicio.Year.ToString() + @" +
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente.data_nascimento) = 1
                                   THEN " + ajuda.ToString() + @"
                                   ELSE 0
                                   END)::TEXT || '-' ||
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente.data_nascimento) = 2
                                   AND EXTRACT(DAY FROM cliente.data_nascimento)= 29
                                   THEN '03-01'
                                   ELSE TO_CHAR(cliente.data_nascimento, 'MM-DD')
                                   END, 'YYYY-MM-DD' ) BETWEEN @data1 AND @data2 ) AS cliente

                            UNION ALL

                            SELECT
                                   cliente_participante.id_cliente AS id , cliente_participante.nome , 'p'::text AS tabela , 
                                   TO_DATE((" + pInicio.Year.ToString() + @" +
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente_participante.data_nascimento) = 1
                                   THEN " + ajuda.ToString() + @"
                                   ELSE 0
                                   END)::TEXT || '-' ||
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente_participante.data_nascimento)   = 2 AND EXTRACT(DAY FROM cliente_participante.data_nascimento) = 29
                                   THEN '03-01'
                                   ELSE TO_CHAR(cliente_participante.data_nascimento, 'MM-DD')
                                   END,'YYYY-MM-DD') AS DATA
                            FROM cliente_participante
                            LEFT JOIN cliente
                            USING (id_cliente)
                            WHERE cliente.inativo = false
                            AND    cliente_participante.data_nascimento IS NOT NULL
                            AND    TO_DATE( (" + pInicio.Year.ToString() + @" + +
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente_participante.data_nascimento) = 1
                                   THEN " + ajuda.ToString() + @"
                                   ELSE 0
                                   END)::TEXT || '-' ||
                                   CASE
                                   WHEN EXTRACT(MONTH FROM cliente_participante.data_nascimento) = 2
                                   AND EXTRACT(DAY FROM cliente_participante.data_nascimento)= 29
                                   THEN '03-01'
                                   ELSE TO_CHAR(cliente_participante.data_nascimento, 'MM-DD')
                                   END, 'YYYY-MM-DD' ) BETWEEN @data1 AND @data2
                            UNION ALL
                            SELECT
                                   id_funcionario AS id , funcionario.nome , 'f'::text AS tabela , 
                                   TO_DATE((" + pInicio.Year.ToString() + @" +
                                   CASE
                                   WHEN EXTRACT(MONTH FROM funcionario.data_nasc) = 1
                                   THEN " + ajuda.ToString() + @"
                                   ELSE 0
                                   END)::TEXT || '-' ||
                                   CASE
                                   WHEN EXTRACT(MONTH FROM funcionario.data_nasc)   = 2 AND EXTRACT(DAY FROM funcionario.data_nasc) = 29
                                   THEN '03-01'
                                   ELSE TO_CHAR(funcionario.data_nasc, 'MM-DD')
                                   END,'YYYY-MM-DD') AS DATA
                            FROM
                                   funcionario
                            WHERE
                                   funcionario.inativo = false
                            AND    data_nasc IS NOT NULL
                            AND    TO_DATE( (" + pInicio.Year.ToString() + @" +
                                   CASE
                                   WHEN EXTRACT(MONTH FROM funcionario.data_nasc) = 1
                                   THEN " + ajuda.ToString() + @"
                                   ELSE 0
                                   END)::TEXT || '-' ||
                                   CASE
                                   WHEN EXTRACT(MONTH FROM funcionario.data_nasc) = 2
                                   AND EXTRACT(DAY FROM funcionario.data_nasc)= 29
                                   THEN '03-01'
                                   ELSE TO_CHAR(funcionario.data_nasc, 'MM-DD')
                                   END, 'YYYY-MM-DD') BETWEEN @data1 AND @data2;
                    ");
                // The bounds are sent as Date values, so the time of day is dropped before the
                // BETWEEN test.
                cmdAnivers.Parameters.Add("@data1", NpgsqlTypes.NpgsqlDbType.Date).Value = pInicio;
                cmdAnivers.Parameters.Add("@data2", NpgsqlTypes.NpgsqlDbType.Date).Value = pFinal;
                NpgsqlDataReader datinha = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmdAnivers);

                while (datinha.Read())
                {
                    DateTime data = datinha.GetDateTime(datinha.GetOrdinal("data"));
                    // Re-checks each returned midnight date against the full DateTime bounds. A
                    // birthday on the first day is skipped when pInicio carries a time later than
                    // midnight; Itens passes midnight, so nothing is skipped there.
                    if (data < pInicio || data > pFinal)
                        continue;
                    // Any tabela value other than c or p is treated as an employee birthday.
                    ClsConfigCalendarItem item = new ClsConfigCalendarItem(pCalendar, data, datinha.GetString(datinha.GetOrdinal("nome")), datinha.GetString(datinha.GetOrdinal("tabela")) == "c" ? CalendarTipoItem.aniverCliente : datinha.GetString(datinha.GetOrdinal("tabela")) == "p" ? CalendarTipoItem.aniverParticipante : CalendarTipoItem.funcionario, new List<Object>());
                    // Birthday items keep only the record id; Origem gives them a fixed label
                    // instead of reading _tags.
                    item._tags.Add(datinha.GetInt64(datinha.GetOrdinal("id")));
                    retorno.Add(item);
                }
                datinha.Close();
            }
                        
            // Ungrouped accounts come in query order and grouped ones in first-occurrence order,
            // and birthdays always follow the accounts.
            return retorno;
        }
    }
}
