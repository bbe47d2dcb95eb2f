/*
 * Wraps the full path of an update file and reads a version number from its name by cutting a
 * fixed-length prefix and suffix. GetMaiorVersao picks the entry with the highest number.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JalneRo.Padroes
{
    public class ClsLinkAtualizacao
    {
        private string _caminhoCompleto;
        public string CaminhoCompleto { get => _caminhoCompleto; }
        public string FileName { get => Path.GetFileName(CaminhoCompleto); }
        public string FileNameWithoutExtension { get => Path.GetFileNameWithoutExtension(_caminhoCompleto); }
        public string PosfixoVersao { get => FileNameWithoutExtension.Substring(FileNameWithoutExtension.Length - TAMANHO_POSFIXO_VERSAO, TAMANHO_POSFIXO_VERSAO); }
        public bool Is64bits { get => PosfixoVersao.Contains("64"); }

        public int NumeroVersao
        {
            get
            {
                try
                {
                    // With prefix 12 and suffix 7, take a name of twelve characters followed by
                    // "1.2.3" and then "YYYYY64". Removing the prefix and the dots gives
                    // "123YYYYY64", removing the last seven characters leaves "123", and that
                    // parses as 123. Any name that fails these steps yields 0.
                    string nomeBase = FileNameWithoutExtension.Remove(0, TAMANHO_PREFIXO_VERSAO).Replace(".", "");
                    nomeBase = nomeBase.Remove(nomeBase.Length - TAMANHO_POSFIXO_VERSAO, TAMANHO_POSFIXO_VERSAO);
                    return int.Parse(nomeBase);
                }
                catch
                {
                    return 0;
                }
            }
        }

        public int TAMANHO_PREFIXO_VERSAO = 12;
        public int TAMANHO_POSFIXO_VERSAO = 7;

        public ClsLinkAtualizacao(string pCaminhoCompleto)
        {
            _caminhoCompleto = pCaminhoCompleto;
        }

        public static ClsLinkAtualizacao GetMaiorVersao(List<ClsLinkAtualizacao> pAtualizacoes)
        {
            ClsLinkAtualizacao retorno = default(ClsLinkAtualizacao);
            if (pAtualizacoes.Count > 0)
            {
                int numeroVersaoMaior = pAtualizacoes.Max(it => it.NumeroVersao);
                // Find returns the first entry holding the top number, so ties go to the earliest
                // in the list. An empty list leaves the result null.
                retorno = pAtualizacoes.Find(it => it.NumeroVersao == numeroVersaoMaior);
            }
            return retorno;
        }
    }
}
