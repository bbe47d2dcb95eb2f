/*
 * Reads bank return (retorno) files from a configured folder and turns their fixed-width lines
 * into ClsRetornoItem objects. Each subclass supplies the file extension, the character and
 * position that mark detail and header lines, and how to parse them. LerArquivos runs the steps in
 * order: CarregarRetornos parses every matching file, Save persists the configuration and new
 * items in one transaction, and MoverArquivos moves the files to a Lidos subfolder. Because of
 * that order, files stay in place whenever parsing or saving throws. Get picks the subclass from
 * the bank's layout and, for CNAB 400, from the bank itself.
 */
using QualaRio.Boleto.Ocorrencia;
using QualaRio.Boleto.Motivo;
using QualaRio.ContaBancaria;
using QualaRio.Padroes.BDPostgreSQL;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using QualaRio.Configuracoes;
using Npgsql;
using QualaRio.Banco;
using static FenvoVex.ClsStatica;

namespace QualaRio.Boleto.Retorno.Leitura
{
    public abstract class ClsRetornoLeitura : EventArgs
    {
        //Armazena as configurações do sistema;
        private ClsConfiguracoes _config;

        //Lista de Retornos do sistema;
        private List<ClsRetornoItem> _retornos = new List<ClsRetornoItem>();
        /// <summary>
        /// Filled by CarregarRetornos and read by Save; cleared at the start of each load.
        /// </summary>
        public List<ClsRetornoItem> Retornos { get { return _retornos; } }

        public abstract String ExtensaoArquivoRetorno { get; }

        //Variaveis para identificar o tipo de registro
        public abstract Char IdentificadorRegistroDetalhe { get; }
        /// <summary>
        /// A null header position means the format has no header check, and ValidarHeaderArquivo is
        /// never called.
        /// </summary>
        public abstract Char? IdentificadorRegistroHeaderArquivo { get; }
        public abstract int PosicaoIdentificadorRegistroDetalhe { get; }
        public abstract int? PosicaoIdentificadorRegistroHeaderArquivo { get; }

        //Retorna o Local dos arquivos de Retorno;
        public String LocalArquivos { get { return _config == null ? "" : _config.LocalArqRetorno; } }
        public ClsTables tabelas;
         
        public abstract ClsRetornoItem LerDetalheRetorno(String pRegistro); 

        public abstract void ValidarHeaderArquivo(string pRegistro);
       
        public ClsRetornoLeitura(ClsTables pTabelas)
        {
            tabelas = pTabelas;
            // The configuration may come back null; LocalArquivos then returns an empty string
            // until SetLocalArquivos creates one.
            _config = ClsConfiguracoes.Get(pTabelas, null);
        }

        internal void SetLocalArquivos(String pLocal, ClsTables pTabelas)
        {
            // A null or blank folder is rejected; otherwise a missing configuration is created,
            // and only its return folder is set, to be persisted later by Save.
            if (pLocal == null || pLocal.Trim().Length == 0) throw new Exception("Local não informado");
            if (_config == null) _config = new ClsConfiguracoes(pTabelas);
            _config.LocalArqRetorno = pLocal;
        }

        internal bool LerArquivos(ref List<Exception> pExceptions)
        {
            try
            {
                if (ClsIOUtils.ValidaPath(LocalArquivos, "Local dos arquivos não informado ou inválido."))
                {
                    // Files are moved only after Save commits, so a failure while parsing or
                    // saving leaves them to be read again.
                    CarregarRetornos(ref pExceptions);
                    Save();
                    MoverArquivos();
                    return true;
                }
                else
                {
                    throw new Exception("Local dos arquivos não informado ou inválido.");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CarregarRetornos(ref List<Exception> pExceptions)
        {
            _retornos.Clear();

            // Only the top folder is searched, using the subclass extension; finding no matching
            // file raises ExcNenhumArquivoRetorno.
            String filtro = "*." + ExtensaoArquivoRetorno;
            String[] arquivos = Directory.GetFiles(LocalArquivos, filtro, SearchOption.TopDirectoryOnly);

            if (arquivos != null && arquivos.Length > 0)
            {
                foreach (String s in arquivos)
                {
                    // The stream is closed by LerArquivoRetorno through its StreamReader.
                    FileStream fs = File.OpenRead(s);
                    LerArquivoRetorno(fs, ref pExceptions);
                }
            }
            else
            {
                throw new ExcNenhumArquivoRetorno();
            }
        }

        private void LerArquivoRetorno(FileStream pArquivo, ref List<Exception> pExceptions)
        {
            StreamReader sr = null;     //Le o arquivo retorno;            
            ClsContaBancaria cb = ClsConfiguracoes.GetCtaBancaria(tabelas);

            try
            {
                sr = new StreamReader(pArquivo, Encoding.UTF8);

                String s = "";
                // A line shorter than the identifier position, including an empty line, throws an
                // index error here, which the outer catch turns into a failure of the whole file.
                while ((s = sr.ReadLine()) != null)
                {
                    //VERIFICA SE É O HEADER
                    if (PosicaoIdentificadorRegistroHeaderArquivo != null && s[(int)PosicaoIdentificadorRegistroHeaderArquivo] == IdentificadorRegistroHeaderArquivo)
                    {
                        //VALIDA O HEADER 
                        ValidarHeaderArquivo(s);
                    }

                    //VERIFICA SE É O DETALHE
                    if (s[PosicaoIdentificadorRegistroDetalhe] == IdentificadorRegistroDetalhe)
                    {
                        // Errors in a single detail line are collected in pExceptions with the
                        // file name, and reading continues; header validation errors are not
                        // caught here and abort the whole load through the outer catch.
                        try
                        {
                            ClsRetornoItem item = LerDetalheRetorno(s);
                            // A subclass may return null for a line, and that line is skipped.
                            if (item != null) _retornos.Add(item);
                        }
                        catch (Exception ex)
                        {
                            pExceptions.Add(new Exception(String.Format("Erro: {0}\nArquivo: {1}", ex.Message, pArquivo.Name), ex));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The wrapper keeps only the message, and the exception leaves LerArquivos, so
                // nothing is saved or moved for any file.
                throw new Exception("Erro ao ler arquivo de retorno.\n" + ex.Message);
            }
            finally
            { 
                if (sr != null) sr.Close();
            }
        }

        protected string PrimeiroCaracter(string pRetorno)
        {
            try
            {
                // Null or empty input makes Substring fail; that error is rethrown wrapped, with
                // the original as the inner exception.
                return pRetorno.Substring(0, 1);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao desmembrar registro.", ex);
            }
        }

        protected Decimal ConvertToDecimal(String pValor)
        {
            if (pValor == null || pValor.Trim().Length == 0) throw new Exception("Valor não informado.");

            // The field carries two implied decimals: "0000000012345" becomes 123.45.
            Decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(pValor, "Valor da ocorrência") / 100;
            return valor;
        }

        private void MoverArquivos()
        {
            // Files go to a Lidos subfolder, created if needed; when the extension is blank, every
            // file in the folder is moved.
            String localDestinoArquivos = LocalArquivos + "\\Lidos";
            String filtro = "*";
            if (ExtensaoArquivoRetorno != null && !String.IsNullOrWhiteSpace(ExtensaoArquivoRetorno))
                filtro = "*." + ExtensaoArquivoRetorno;
            String[] arquivos = Directory.GetFiles(LocalArquivos, filtro, SearchOption.TopDirectoryOnly);

            if (arquivos != null && arquivos.Length > 0)
            {
                Directory.CreateDirectory(localDestinoArquivos);

                foreach (String s in arquivos)
                {
                    String arquivo = Path.GetFileName(s);
                    String caminho = localDestinoArquivos + "\\" + arquivo;

                    try
                    {
                        // If a file with the same name was already read, the new copy is deleted
                        // instead of overwriting it; the first failure stops the remaining moves.
                        if (!File.Exists(caminho))
                        {
                            File.Move(s, caminho);
                        }
                        else
                        {
                            File.Delete(s);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Erro ao mover arquivos.\n\n" + ex.Message);
                    }
                }
            }
            else
            {
                throw new ExcNenhumArquivoRetorno();
            }
        }
    
        private void Save()
        {
            IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();
            // The configuration and all items share one transaction; any failure rolls it back and
            // rethrows.
            bd.BeginWork();
            try
            {
                //UPDATE DAS CONFIGURAÇÕES
                if (_config.GetId() == 0) _config.Save();
                else _config.Clone().Update(_config);

                //GERA O LOG DE RETORNOS
                {
                    // Only items that are new and linked to a boleto are saved.
                    foreach (ClsRetornoItem retorno in _retornos)
                    {
                        if (retorno.IsNovoRetorno() && retorno.HasBoleto)
                        {
                            retorno.Save();
                        }
                        else
                        {   //VERIFICA SE É UMA OCORRÊNCIA DE FINALIZAÇÃO, CASO NÃO SEJA 
                            //FORÇA OS VALORES DE PAGAMENTO COMO "ZERO"
                            NpgsqlCommand cmd = new NpgsqlCommand("SELECT fnc_is_ocorrencia_finalizacao(@codigo_ocorrencia);");
                            // For the other items, the database decides whether the occurrence
                            // code is a finalization. If it is not, the five payment values are
                            // zeroed on the in-memory item only, since this branch writes nothing
                            // to the database.
                            cmd.Parameters.Add("@codigo_ocorrencia", NpgsqlTypes.NpgsqlDbType.Text).Value = retorno.GetOcorrencia().Codigo;
                            bool ocorrenciaFinalizacao = (bool)bd.ExecutaQueryScalar(cmd);

                            if (!ocorrenciaFinalizacao)
                            {
                                retorno.ValorAbatimentoConcedido = 0;
                                retorno.ValorDescontoConcedido = 0;
                                retorno.ValorEfetivamentePago = 0;
                                retorno.ValorJurosMora = 0;
                                retorno.ValorMulta = 0;
                            }
                        }
                    }
                }

                //COMMIT
                bd.CommitWork();
            }
            catch
            {
                bd.RollBack();
                throw;
            }
        }

        public static ClsRetornoLeitura Get(ClsBanco banco, ClsTables tabelas)
        {
            // CNAB240 uses one reader for every bank; CNAB400 needs a bank-specific reader, and a
            // bank without one raises an exception, as does any other layout.
            switch (banco.TipoLayoutBoleto)
            {
                case EnumTipoLayoutBoleto.CNAB240:
                    return new ClsRetornoLeituraCNAB240(tabelas);

                case EnumTipoLayoutBoleto.CNAB400:
                    {//BUSCA O PACOTE DE BASE DO BANCO
                        switch (banco.GetBanco())
                        {
                            case EnumBanco.Banrisul:
                                return new ClsRetornoLeituraBanrisul(tabelas);

                            case EnumBanco.Bradesco:
                                return new ClsRetornoLeituraBradesco(tabelas);

                            case EnumBanco.Brasil:
                                return new ClsRetornoLeituraBrasil(tabelas);

                            case EnumBanco.Caixa:
                                return new ClsRetornoLeituraCaixa(tabelas);

                            case EnumBanco.Itau:
                                return new ClsRetornoLeituraItau(tabelas);

                            case EnumBanco.Santander:
                                return new ClsRetornoLeituraSantander(tabelas);

                            case EnumBanco.Sicredi:
                                return new ClsRetornoLeituraSicredi(tabelas);

                            default:
                                throw new Exception("Padrão CNAB 400 não implementado para o banco \"" + banco.Nome + "\"."); 
                        }
                    }

                default:
                    throw new Exception("Tipo de arquivo não identificado.");
            }
        }
    }
}
