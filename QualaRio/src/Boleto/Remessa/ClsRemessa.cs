/*
 * Builds a bank remittance (remessa) file of boletos for one bank account and records it in
 * PostgreSQL. GerarArquivoRemessa runs ValidarRemessa, then writes a header line, one detail line
 * per boleto and a trailer through the bank-specific ClsGerarRemessa. It then calls Save, which
 * stores the remessa row and one item row per boleto in a single transaction. GetUltimaRemessa
 * rebuilds the most recent remessa with its boletos, and Delete removes it when every boleto's
 * situation allows it. For banks other than Brasil and Sicoob, JaExisteRemessaNoDiaOuPosterior
 * refuses a new remessa when the last one is dated today or later.
 */
using QualaRio.ContaBancaria;
using QualaRio.Padroes.BDPostgreSQL;
using static FenvoVex.ClsStatica;
using QualaRio.Boleto.Remessa.GerarRemessa;
using QualaRio.DadosEmpresa;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Npgsql;
using QualaRio.Configuracoes;
using QualaRio.Banco;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace QualaRio.Boleto.Remessa
{
    public class ClsRemessa
    {
        /// <summary>
        /// Holds the value given to the constructor until Save overwrites it with the id returned
        /// by the insert.
        /// </summary>
        private long _id;
        private DateTime _dtRemessa;
        /// <summary>
        /// When zero, GerarArquivoRemessa fills it from GetNextCodigo while processing the first
        /// boleto.
        /// </summary>
        private int _nroRemessa;
        private List<ClsBoleto> _boletos;
        private ClsContaBancaria _contaBancaria;
        private ClsTables tabelas;

        //Define como a remessa deve ser gerada;
        private ClsGerarRemessa GerarRemessa { get; set; }

        public long Id { get { return _id; } }
        /// <summary>
        /// Returned as a culture-formatted short date string; JaExisteRemessaNoDiaOuPosterior
        /// parses it back with Convert.ToDateTime.
        /// </summary>
        public String DtRemessa { get { return _dtRemessa.ToShortDateString(); } }
        public int NroRemessa { get { return _nroRemessa; } set { _nroRemessa = value; } }

        public List<ClsBoleto> Boletos { get { return _boletos; } set{_boletos = value; } }
        /// <summary>
        /// Changing the account empties the boleto list, matching the check in GerarArquivoRemessa
        /// that every boleto belongs to the remessa's account; it does not build GerarRemessa,
        /// which only the constructor creates, and only when an account is supplied.
        /// </summary>
        public ClsContaBancaria ContaBancaria { get { return _contaBancaria; } set { _contaBancaria = value; _boletos.Clear(); } }
        public ClsTables Tabelas { get => tabelas; }
        public String ContaBancariaDesc { get { return _contaBancaria == null ? "" : _contaBancaria.NomeBanco; } }

        //Construtor da classe;
        public ClsRemessa(long pId, DateTime pDtRemessa, int pNroRemessa, 
            ClsContaBancaria pContaBancaria, List<ClsBoleto> pBoletos, ClsTables pTabelas)
        {
            _id = pId;
            _dtRemessa = pDtRemessa;
            _nroRemessa = pNroRemessa;
            _contaBancaria = pContaBancaria;
            _boletos = pBoletos; 
            tabelas = pTabelas;
            // The generator is given this instance; with a null account it stays null, and
            // ValidarRemessa reports that before any file is written.
            if (pContaBancaria != null) GerarRemessa = ClsGerarRemessa.GetNewInstance(this);
        }

        //Adiciona um boleto para a lista de boletos da remessa;
        public void AddBoleto(ClsBoleto boleto)
        {
            _boletos.Add(boleto);
        }

        //Valida a remessa;
        private void ValidarRemessa()
        {
            // Checks run in order and the first failure throws; an empty boleto list is rejected
            // before the configured folder is checked.
            if (Boletos.Count == 0) throw new Exception("Nenhum boleto selecionado para geração da remessa.");
            if (!ClsIOUtils.ValidaPath(ClsConfiguracoes.GetLocalArqRemessa(tabelas), "Local do arquivo de remessa não informado ou inválido."))
                throw new Exception("Local do arquivo de remessa não informado ou inválido.");
            // For banks other than Brasil and Sicoob, a remessa is refused when the most recent
            // one (highest id) is dated today or later.
            if (ContaBancaria.Banco.GetBanco() != EnumBanco.Brasil && ContaBancaria.Banco.GetBanco() != EnumBanco.Sicoob)
            {
                if (Boletos.Count > 0 && JaExisteRemessaNoDiaOuPosterior()) throw new Exception("Já existe remessa gerada com a data atual ou com data posterior a que está sendo criada.");
            }
            // A null bank code also fails here, because the null-conditional length is null, not
            // 3.
            if (ContaBancaria.Banco.Codigo?.Length != 3) throw new Exception("O código do banco deve ter 3 dígitos.");
            if (GerarRemessa == null) throw new Exception("Método para geração de remessa não carregado.");
        }

        //Abstrai as classes que geram os arquivos
        public bool GerarArquivoRemessa()  
        {
            ValidarRemessa();

            // Declared outside the try so the catch can delete a partially written file.
            String path = "";
            StreamWriter arquivo = null;
            try
            {
				String localArquivo = ClsConfiguracoes.GetLocalArqRemessa(tabelas);
                IDadosEmpresa dadosEmpresa = ClsQualaRio.GetInstancia().GetDadosEmpresa();
                FenvoVex.ClsMes mes = new FenvoVex.ClsMes(DateTime.Now.Month);
                // The file name is chosen by the bank object from the current date and the
                // account.
                path = localArquivo + "\\" + _contaBancaria.Banco.GetNomeArquivoRemessa(DateTime.Now, _contaBancaria);

                // An existing file is overwritten only if the user confirms; cancelling returns
                // false with nothing written or saved.
                if (!File.Exists(path) || MessageBox.Show("Remessa do dia já gerada.\nSe continuar irá substituí-la.", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    //informações para geração da remessa;
                    ClsBoletoFull boleto;
                    arquivo = new StreamWriter(path, false);
                    arquivo.WriteLine(GerarRemessa.GerarHeaderRemessa(dadosEmpresa));

                    // Detail numbering starts at 2, after the header line. GetLinhaDetalhe takes
                    // the counter by ref, so a generator that writes more than one line per boleto
                    // can advance it before the loop adds 1.
                    int nrSequencia = 2;
                    for (int i = 0; i < _boletos.Count; i++)
                    {
                        boleto = ClsBoletoFull.Get(_boletos[i], tabelas);
                        // Each boleto is reloaded in full and must belong to the remessa's
                        // account; a mismatch part way through aborts, and the catch deletes the
                        // file.
                        if (boleto.GetContaBancaria().GetId() != _contaBancaria.GetId()) throw new Exception("Todos os boletos devem ser emitidos pela mesma conta bancária.");
                        boleto.Validar();
                        ContaBancaria.Banco.ValidarBoletoRemessa(boleto);
                        if (nrSequencia < 0) throw new Exception(String.Format("Número sequencial da linha deve ser maior que zero.\nValor: {0}.", nrSequencia));
                        // The remessa number is fetched once, at the first boleto, after the
                        // header line has already been written.
                        if (_nroRemessa == 0)
                            _nroRemessa = GetNextCodigo(tabelas);

						//Gerando o arquivo;
						arquivo.WriteLine(GerarRemessa.GetLinhaDetalhe(boleto, ref nrSequencia));
                        nrSequencia++;
                    }
                    
                    // For codes 001 and 341 the trailer gets the running counter; otherwise it
                    // gets the boleto count + 2. Example: three boletos with one line each leave
                    // nrSequencia at 5, and 3 + 2 is also 5; the two differ only when a generator
                    // advanced the counter.
                    if (new string[] { "001", "341" }.Contains(_contaBancaria.CodigoBanco))
                        arquivo.WriteLine(GerarRemessa.GetTrailerLoteRemessa(nrSequencia));
                    else
                        arquivo.WriteLine(GerarRemessa.GetTrailerLoteRemessa(_boletos.Count + 2));

                    // The file is closed before Save, so a database failure in Save still reaches
                    // the catch, which deletes the finished file.
                    arquivo.Close();
                    Save();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any failure, including one in Save, closes the writer, deletes the file and
                // rethrows the original exception.
                if (arquivo != null) arquivo.Close();
                if (File.Exists(path)) File.Delete(path);
                throw;
            }
        }

        //Insere os arquivos de remessa no banco de dados
        public void Save()
        {
            IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();           
            StringBuilder sb = new StringBuilder();

			try
			{
				// Table names come from tabelas and are concatenated into the SQL; only the values
				// are bound as parameters.
				sb.Append("INSERT INTO " + tabelas.boletoRemessa + "(");
				sb.Append("data_arquivo, numero_remessa) ");
				sb.Append("VALUES (");
				sb.Append("@data_arquivo, @numero_remessa) ");
				sb.Append("RETURNING id_boleto_remessa;");

				NpgsqlCommand cmd = new NpgsqlCommand(sb.ToString());
				cmd.Parameters.Add("@data_arquivo", NpgsqlTypes.NpgsqlDbType.Date).Value = _dtRemessa;
				cmd.Parameters.Add("@numero_remessa", NpgsqlTypes.NpgsqlDbType.Integer).Value = _nroRemessa;

				// The remessa row and every item row share one transaction; any failure rolls back
				// all of them.
				bd.BeginWork();
				// RETURNING makes the scalar the new id, which becomes this object's Id and the
				// foreign key for the item rows; the cast expects a 64-bit integer.
				_id = (long)bd.ExecutaQueryScalar(cmd);

				foreach (ClsBoleto boleto in _boletos)
				{
					NpgsqlCommand cmd2 = new NpgsqlCommand("INSERT INTO " + tabelas.boletoRemessaItem + " (id_boleto, id_boleto_remessa) VALUES(@id_boleto, @id_boleto_remessa);");
					cmd2.Parameters.Add("@id_boleto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = boleto.GetId();
					cmd2.Parameters.Add("@id_boleto_remessa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
					bd.ExecutaQuery(cmd2);
				}

				bd.CommitWork();
			}
			catch (Exception)
			{  
				bd.RollBack();
				throw;
			}

		}



        //Deleta uma remessa gerada;
        public void Delete()
        {
            IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();
            // Checks only the boletos currently in Boletos, which GetUltimaRemessa loads; an empty
            // list passes.
            if (!PodeExcluirUltimaRemessa())
                throw new Exception("Existem boletos com situação que impedem a exclusão da remessa.");
            try
            {
                // One command holds two statements. It first clears transmitido on every boleto
                // linked through boleto_remessa_item, then deletes the remessa row; unlike Save,
                // it uses fixed table names instead of tabelas.
                String s = @"
                    UPDATE 
	                    boleto 
                    SET
	                    transmitido = FALSE 
                    WHERE
	                    id_boleto IN 
		                    (
			                    SELECT
				                    id_boleto 
			                    FROM  boleto_remessa_item 
			                    WHERE id_boleto_remessa = @id_boleto_remessa
                            );
		
                    DELETE FROM boleto_remessa WHERE id_boleto_remessa = (@id_boleto_remessa);";

                NpgsqlCommand command = new NpgsqlCommand(s);
                command.Parameters.Add("@id_boleto_remessa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Id;

                bd.ExecutaQuery(command);
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Busca os boletos de uma remessa;
        private void GetBoletosByRemessa()
        {
            try
            {
                IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();
                // Only numero_documento is read; each boleto is then loaded by ClsBoleto.Get with
                // a new ClsTables rather than this remessa's tabelas.
                String s = @"
                    SELECT

	                    boleto.numero_documento
                    FROM 
	                    boleto_remessa 
                    JOIN
	                    boleto_remessa_item USING(id_boleto_remessa)
                    JOIN 
	                    boleto USING(id_boleto)
                    WHERE 
                        id_boleto_remessa = (@id_boleto_remessa);
                ";
                NpgsqlCommand command = new NpgsqlCommand(s);
                command.Parameters.Add("@id_boleto_remessa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Id;
                DataTable dt = bd.PreencheDataTable(command, null);

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows are appended to Boletos without clearing it first.
                    Boletos.Add(ClsBoleto.Get(dr["numero_documento"].ToString(), new ClsTables()));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Valida a situação dos boletos para a possibilidade de exclusao da remessa;
        private bool PodeExcluirUltimaRemessa()
        {
            // Any boleto outside the three listed situations blocks deletion, returning false at
            // the first one; an empty list returns true.
            foreach (ClsBoleto boleto in Boletos)
            {
                if (
                        boleto.GetSituacao() != SituacaoBoleto.AguardandoConfirmacaoEntrada &&
                        boleto.GetSituacao() != SituacaoBoleto.EmAberto &&
                        boleto.GetSituacao() != SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento
                    )
                    return false;
            }
            return true;
        }

        //Gera o código da remessa;
        public static int GetNextCodigo(ClsTables pTabelas)
        {
            int result;
            IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();

            // The database function receives the remessa table name and the column name; a null
            // table name is sent as an empty string.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT fnc_get_next_codigo(@tabela::text, 'numero_remessa'::text)::INTEGER;");
            cmd.Parameters.Add("@tabela", NpgsqlTypes.NpgsqlDbType.Text).Value = pTabelas.boletoRemessa ?? "";
            try
            {
                // Any failure, including a result that is not an int, is replaced by one generic
                // message, and the original exception is not attached.
                result = (int)bd.ExecutaQueryScalar(cmd);
            }
            catch
            {
                throw new Exception("Erro ao gerar o código da remessa.");
            }
            return result;
        }

        //Retorna a última remessa gerada;
        public static ClsRemessa GetUltimaRemessa()
        {
            ClsRemessa result = null;
            IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();

            try
            {
                // The latest remessa is the one with the highest id, not the one with the latest
                // data_arquivo.
                NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(new NpgsqlCommand(@"
                                                SELECT
                                                    id_boleto_remessa,
                                                    data_arquivo,
                                                    numero_remessa
					                            FROM 
                                                    boleto_remessa 
					                            ORDER BY
                                                    id_boleto_remessa DESC LIMIT 1;
                                            "));
                while (dr.Read())
                {
                    // Account and tabelas are passed as null, so this object has no generator; it
                    // starts with an empty boleto list that GetBoletosByRemessa fills.
                    result = new ClsRemessa(
                        dr.GetInt64(dr.GetOrdinal("id_boleto_remessa")),
                        dr.GetDateTime(dr.GetOrdinal("data_arquivo")),
                        dr.GetInt32(dr.GetOrdinal("numero_remessa")),
                        null,
                        new List<ClsBoleto>(), null
                        );
                }
                // The reader is closed before the boleto query runs.
                dr.Close();
                if (result != null) result.GetBoletosByRemessa();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Valida se existe uma remessa na data atual ou com data posterior a que está sendo criada;
        public static bool JaExisteRemessaNoDiaOuPosterior()
        {
            ClsRemessa ultimaRemessa = GetUltimaRemessa();

            if (ultimaRemessa != null)
            {
                // DtRemessa is a string, so the date is parsed back using the current culture, the
                // same one that formatted it.
                DateTime dtUltimaRemessa = Convert.ToDateTime(ultimaRemessa.DtRemessa);
                DateTime dtAtual = DateTime.Now.Date;
                int naoPossuiRemessa = DateTime.Compare(dtUltimaRemessa, dtAtual);
                // Example: last remessa on the 10th and today the 10th gives Compare 0, so 1 and
                // true; last on the 9th gives -1, so 0 and false; any later date also gives true.
                int possuiRemessa = DateTime.Compare(dtUltimaRemessa, dtAtual) < 0 ? 0 : 1;
                return possuiRemessa != 0;
            }
            else
            {
                return false;
            }
        }
    }
}
