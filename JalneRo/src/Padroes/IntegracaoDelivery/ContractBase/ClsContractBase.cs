using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.ContractBase
{
    /// <summary>
    /// Base dos contratos das integracoes de delivery. Nao declara membros serializados: cada
    /// contrato declara os seus.
    /// </summary>
    [DataContract]
    public abstract class ClsContractBase : IClsContractBase
    {
        /// <summary>
        /// Os campos [DataMember] com valor, pelo nome do DataMember, para envio como formulario
        /// (application/x-www-form-urlencoded). Campos nulos ficam de fora.
        /// </summary>
        public Dictionary<string, string> ToDictionary()
        {
            var campos = new Dictionary<string, string>();
            foreach (var prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                var dataMember = prop.GetCustomAttribute<DataMemberAttribute>();
                if (dataMember == null)
                    continue;

                var valor = prop.GetValue(this);
                if (valor != null)
                    campos[dataMember.Name ?? prop.Name] = valor.ToString();
            }
            return campos;
        }
    }
}
