/*
 * Builds the rows of the differential rate report from PostgreSQL, one immutable item per
 * entry-note item. Get joins each entry-note item with its note, supplier and product. It filters
 * by a period on the note's emission or exit date and keeps only items with a positive
 * differential. SQL computes and rounds the ICMS values, and each row goes straight into the
 * constructor. An empty result is reported by throwing, so callers must catch it to tell "nothing
 * found" apart from a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Relatorios.Fiscal.DiferencialAliquota
{
    /// <summary>
    /// Values are set only through the constructor and exposed as read-only properties, so an item
    /// cannot change after Get creates it.
    /// </summary>
    public class ClsRelDiferencialAliquotaItem : IRelDiferencialAliquotaItem
    {
        private string _numero;
        private DateTime _data;
        private string _cnpjEmitente;
        private string _descricaoProduto;
        private decimal _valorBase;
        private decimal _aliquotaEntrada;
        private decimal _valorIcmsEntrada;
        private decimal _aliquotaSaida;
        private decimal _valorIcmsSaida;
        private decimal _valorDiferencialAliquota;

        public string Numero { get { return _numero; } }
        public DateTime Data { get { return _data; } }
        public string CnpjEmitente { get { return _cnpjEmitente; } }
        public string DescricaoProduto { get { return _descricaoProduto; } }
        public decimal ValorBase { get { return _valorBase; } }
        public decimal AliquotaEntrada { get { return _aliquotaEntrada; } }
        public decimal ValorIcmsEntrada { get { return _valorIcmsEntrada; } }
        public decimal AliquotaSaida { get { return _aliquotaSaida; } }
        public decimal ValorIcmsSaida { get { return _valorIcmsSaida; } }
        public decimal ValorDiferencialAliquota { get { return _valorDiferencialAliquota; } }

        /// <summary>
        /// Get passes reader columns in this exact positional order, and several parameters share
        /// the decimal type; reordering them here without changing Get would silently swap values,
        /// since nothing would fail to compile.
        /// </summary>
        public ClsRelDiferencialAliquotaItem(string pNumero, DateTime pData, string pCnpjEmitente, string pDescricaoProduto, decimal pValorBase, decimal pAliquotaEntrada, decimal pValorIcmsEntrada, decimal pAliquotaSaida, decimal pValorIcmsSaida, decimal pValorDiferencialAliquota)
        {
            _numero = pNumero;
            _data = pData;
            _cnpjEmitente = pCnpjEmitente;
            _descricaoProduto = pDescricaoProduto;
            _valorBase = pValorBase;
            _aliquotaEntrada = pAliquotaEntrada;
            _valorIcmsEntrada = pValorIcmsEntrada;
            _aliquotaSaida = pAliquotaSaida;
            _valorIcmsSaida = pValorIcmsSaida;
            _valorDiferencialAliquota = pValorDiferencialAliquota;
        }

        /// <summary>
        /// When pPeriodoEmissaoOuSaida is true the period is matched against data_emissao,
        /// otherwise against data_saida; BETWEEN makes both timestamp bounds inclusive.
        /// </summary>
        public static List<ClsRelDiferencialAliquotaItem> Get(ClsPeriodo pPeriodo, bool pPeriodoEmissaoOuSaida)
        {
            List<ClsRelDiferencialAliquotaItem> diferenciais = new List<ClsRelDiferencialAliquotaItem>();

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            // Only a 14-character cpf_cnpj is masked, e.g. 12345678000195 becomes
            // 12.345.678/0001-95; any other length yields NULL, which later becomes an empty
            // string. Each ICMS value is valor_bruto_unitario times rate over 100 rounded to two
            // places, e.g. 100.00 at 12.0 gives 12.00.
            string comando = @"SELECT 
	                nota_entrada.numero::TEXT, 
	                nota_entrada.data_emissao, 
                    CASE WHEN LENGTH(fornecedor.cpf_cnpj) = 14 THEN 
                        substring(fornecedor.cpf_cnpj from 1 for 2) || '.' || 
                        substring(fornecedor.cpf_cnpj, 3, 3) || '.' || 
                        substring(fornecedor.cpf_cnpj, 6, 3) || '/' ||
                        substring(fornecedor.cpf_cnpj, 9, 4) || '-' ||
                        substring(fornecedor.cpf_cnpj, 13, 2)
                    ELSE NULL END AS cpf_cnpj, 
	                produto.descricao, 
	                nota_entrada.aliquota_iterestadual::NUMERIC(1000, 1), 
	                (nota_entrada_item.valor_bruto_unitario * (nota_entrada.aliquota_iterestadual / 100))::NUMERIC(1000, 2) AS valor_icms_entrada, 
	                --nota_entrada.valor_diferencial_aliquota_icms::NUMERIC(1000, 2), 
	                nota_entrada_item.valor_bruto_unitario::NUMERIC(1000, 2), 
	                nota_entrada_item.aliquota_iterna::NUMERIC(1000, 1), 
	                (nota_entrada_item.valor_bruto_unitario * (nota_entrada_item.aliquota_iterna / 100))::NUMERIC(1000, 2) AS valor_icms_saida, 
	                nota_entrada_item.valor_diferencial_aliquota_icms::NUMERIC(1000, 2) 
                    
                FROM 	nota_entrada_item 

                INNER JOIN nota_entrada USING(id_nota_entrada) 
                INNER JOIN fornecedor USING (id_fornecedor) 
                INNER JOIN produto USING (id_produto) 

                WHERE ";
            // This completes the open WHERE clause; both branches keep the same
            // positive-differential condition and differ only in the date column, while the period
            // values are bound as parameters below.
            if (pPeriodoEmissaoOuSaida) comando += "(nota_entrada.data_emissao BETWEEN @inicio AND @final) AND nota_entrada_item.valor_diferencial_aliquota_icms > 0;";
            else comando += "(nota_entrada.data_saida BETWEEN @inicio AND @final) AND nota_entrada_item.valor_diferencial_aliquota_icms > 0;";

            NpgsqlCommand cmd = new NpgsqlCommand(comando);
            cmd.Parameters.Add("@inicio", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
            cmd.Parameters.Add("@final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;

            NpgsqlDataReader reader = bd.ExecutaQueryComLeitura(cmd);

            // Columns are found by alias name, so the SQL aliases must stay in step with these
            // strings; only numero and cpf_cnpj are null-checked and turned into empty strings.
            while (reader.Read())
            {
                diferenciais.Add(new ClsRelDiferencialAliquotaItem(
                        reader.IsDBNull(reader.GetOrdinal("numero")) ? "" : reader.GetString(reader.GetOrdinal("numero")),
                        reader.GetDateTime(reader.GetOrdinal("data_emissao")),
                        reader.IsDBNull(reader.GetOrdinal("cpf_cnpj")) ? "" : reader.GetString(reader.GetOrdinal("cpf_cnpj")),
                        reader.GetString(reader.GetOrdinal("descricao")),
                        reader.GetDecimal(reader.GetOrdinal("valor_bruto_unitario")),
                        reader.GetDecimal(reader.GetOrdinal("aliquota_iterestadual")),
                        reader.GetDecimal(reader.GetOrdinal("valor_icms_entrada")),
                        reader.GetDecimal(reader.GetOrdinal("aliquota_iterna")),
                        reader.GetDecimal(reader.GetOrdinal("valor_icms_saida")),
                        reader.GetDecimal(reader.GetOrdinal("valor_diferencial_aliquota_icms"))
                    )
                );
            }
            // The reader is closed before the empty check, so it is released even when the method
            // throws.
            reader.Close();

            // The message of this exception is what the form shows to the user when the period has
            // no matching items.
            if (diferenciais.Count == 0) throw new Exception("Nenhum resultado encontrado.");

            return diferenciais;
        }
    }
}
