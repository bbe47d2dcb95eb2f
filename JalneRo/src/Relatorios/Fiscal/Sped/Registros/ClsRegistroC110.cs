/*
 * Groups a C110 entry with the 0450 information it refers to, its free-text description, and the
 * C113 and C114 lists beneath it. The lists are stored by reference as given, so later changes the
 * caller makes to them show through these properties.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro C110: informação complementar da nota, com os documentos (C113) e cupons (C114)
    /// referenciados.
    /// </summary>
    public class ClsRegistroC110
    {
        public ClsRegistro0450 InformacaoComplementar { get; }
        public string DescricaoComplementar { get; }
        public List<ClsRegistroC113> DocumentosFiscaisReferenciados { get; }
        public List<ClsRegistroC114> CuponsFiscaisReferenciados { get; }

        public ClsRegistroC110(ClsRegistro0450 pInformacaoComplementar, string pDescricaoComplementar, List<ClsRegistroC113> pDocumentosFiscaisReferenciados, List<ClsRegistroC114> pCuponsFiscaisReferenciados)
        {
            InformacaoComplementar = pInformacaoComplementar;
            DescricaoComplementar = pDescricaoComplementar;
            DocumentosFiscaisReferenciados = pDocumentosFiscaisReferenciados;
            CuponsFiscaisReferenciados = pCuponsFiscaisReferenciados;
        }
    }
}
