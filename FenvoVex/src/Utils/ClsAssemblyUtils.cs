using System;
using System.IO;
using System.Reflection;

namespace FenvoVex.Utils
{
    /// <summary>
    /// Lê os textos embutidos num assembly (os scripts SQL que a atualização do banco executa).
    /// </summary>
    public static class ClsAssemblyUtils
    {
        /// <summary>
        /// O texto do recurso embutido pNomeRecurso de pAssembly; lança exceção quando ele não existe.
        /// </summary>
        public static string GetStringFromDependencyResource(string pNomeRecurso, Assembly pAssembly)
        {
            string texto = TryGetStringFromDependencyResource(pNomeRecurso, pAssembly);
            if (texto == null)
                throw new Exception($"Recurso \"{pNomeRecurso}\" não encontrado em {pAssembly.GetName().Name}.");
            return texto;
        }

        /// <summary>
        /// O texto do recurso embutido pNomeRecurso de pAssembly, ou null quando ele não existe.
        /// </summary>
        public static string TryGetStringFromDependencyResource(string pNomeRecurso, Assembly pAssembly)
        {
            using (Stream stream = pAssembly.GetManifestResourceStream(pNomeRecurso))
            {
                if (stream == null)
                    return null;
                using (StreamReader reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }
    }
}
