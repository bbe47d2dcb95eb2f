/*
 * Builds a Portuguese prompt saying how many items to choose, using the singular or plural noun
 * depending on the minimum and maximum limits.
 */
namespace JalneRo.Comercial.Atendimento
{
    public static class ClsAtendimentoUtils
    {
       

        public static string GetDescricaoLimiteMinimoMaximo(int? limiteMinimo, int? limiteMaximo, string nomeSingular, string nomePlural)
        {
            // A missing limit counts as zero, which the branches below treat as no bound on that
            // side.
            if (!limiteMinimo.HasValue)
                limiteMinimo = 0;
            if (!limiteMaximo.HasValue)
                limiteMaximo = 0;
            
            if (limiteMinimo == 0 && limiteMaximo == 0)
                return "Escolha os " + nomePlural;
            else if (limiteMinimo == 1 && limiteMaximo == 1)
                return "Escolha 1 " + nomeSingular;
            else if (limiteMinimo == limiteMaximo)
                return string.Format("Escolha {0} {1}", limiteMinimo, nomePlural);
            else if (limiteMinimo > 0 && limiteMaximo > 0)
                return string.Format("Escolha de {0} até {1} {2}", limiteMinimo, limiteMaximo, nomePlural);
            else if (limiteMinimo == 1)
                return string.Format("Escolha pelo menos {0} {1}", limiteMinimo, nomeSingular);
            else if(limiteMinimo > 1)
                return string.Format("Escolha pelo menos {0} {1}", limiteMinimo, nomePlural);
            else if (limiteMaximo == 1)
                return string.Format("Escolha até {0} {1}", limiteMaximo, nomeSingular);
            // Only a maximum is set: min 0, max 4 gives "Escolha até 4 <plural>".
            return string.Format("Escolha até {0} {1}", limiteMaximo, nomePlural);

        }
    }
}
