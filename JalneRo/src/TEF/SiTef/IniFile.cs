using System;
using System.Collections.Generic;
using System.IO;

namespace JalneRo.TEF.SiTef
{
    /// <summary>
    /// Leitura de um arquivo .ini ([Secao] e linhas Chave=Valor; ';' e '#' iniciam comentário).
    /// Seções e chaves são comparadas sem diferenciar maiúsculas. Um arquivo inexistente é lido
    /// como vazio.
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, Dictionary<string, string>> _secoes =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string pCaminho)
        {
            if (!File.Exists(pCaminho))
                return;

            Dictionary<string, string> secao = null;
            foreach (var linhaBruta in File.ReadAllLines(pCaminho))
            {
                var linha = linhaBruta.Trim();
                if (linha.Length == 0 || linha.StartsWith(";") || linha.StartsWith("#"))
                    continue;

                if (linha.StartsWith("[") && linha.EndsWith("]"))
                {
                    var nome = linha.Substring(1, linha.Length - 2).Trim();
                    if (!_secoes.TryGetValue(nome, out secao))
                        _secoes[nome] = secao = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    continue;
                }

                int igual = linha.IndexOf('=');
                if (secao != null && igual > 0)
                    secao[linha.Substring(0, igual).Trim()] = linha.Substring(igual + 1).Trim();
            }
        }

        public bool KeyExists(string pChave, string pSecao)
        {
            return _secoes.TryGetValue(pSecao, out var secao) && secao.ContainsKey(pChave);
        }

        /// <summary>
        /// O valor da chave na seção, ou "" quando não existe.
        /// </summary>
        public string Read(string pChave, string pSecao)
        {
            return _secoes.TryGetValue(pSecao, out var secao) && secao.TryGetValue(pChave, out var valor) ? valor : "";
        }
    }
}
