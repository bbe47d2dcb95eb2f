using System.Collections.Generic;

namespace FenvoVex.Componentes.Fone
{
    /// <summary>
    /// Um telefone. No banco os telefones de um cadastro ficam num array de varchar (coluna
    /// "fone"), convertido pelos métodos ArrayToFones e FonesToArray.
    /// </summary>
    public class ClsFone
    {
        public string Fone { get; set; }

        public ClsFone(string pFone)
        {
            Fone = pFone;
        }

        /// <summary>
        /// O número só com os dígitos.
        /// </summary>
        public string FoneSemMascara => Fone == null ? "" : new string(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(Fone, char.IsDigit)));

        public static List<ClsFone> ArrayToFones(string[] pFones)
        {
            List<ClsFone> fones = new List<ClsFone>();
            foreach (string fone in pFones)
            {
                fones.Add(new ClsFone(fone));
            }
            return fones;
        }

        public static string[] FonesToArray(List<ClsFone> pFones)
        {
            string[] fones = new string[pFones.Count];
            for (int i = 0; i < pFones.Count; i++)
            {
                fones[i] = pFones[i].Fone;
            }
            return fones;
        }
    }
}
