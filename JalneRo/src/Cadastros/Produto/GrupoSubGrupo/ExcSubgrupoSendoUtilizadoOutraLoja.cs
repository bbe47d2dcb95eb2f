/*
 * Defines an exception type whose only constructor passes the given message unchanged to
 * Exception.
 */
using System;

namespace JalneRo.Cadastros.Produto.GrupoSubGrupo {
   public class ExcSubgrupoSendoUtilizadoOutraLoja : Exception {
      public ExcSubgrupoSendoUtilizadoOutraLoja(string pMessage) : base(pMessage) {
      }
   }
}
