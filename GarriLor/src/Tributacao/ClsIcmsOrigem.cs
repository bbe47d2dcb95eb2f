/*
 * A catalogue of the nine ICMS goods-origin codes, 0 to 8, each with its description, built once
 * into a shared static list. It offers lookup by code, a default of code 0, a display string that
 * joins code and description, and a check for whether an origin belongs to a fixed subset of
 * codes.
 */
using System;
using System.Collections.Generic;

namespace GarriLor.Tributacao
{
    public class ClsIcmsOrigem
    {
        private int _codigo;
        private string _descricao;
        private static List<ClsIcmsOrigem> _origensIcms;

        private ClsIcmsOrigem(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }

        public int Codigo { get { return _codigo; } } 
        
        public string Descricao { get { return _descricao; } }
        
        /// <summary>
        /// For example, code 3 yields "3 - " followed by its full description.
        /// </summary>
        public string Display { get { return this.Codigo.ToString() + " - " + this.Descricao; } }

        public bool IsNacionalOuEstrangeira
        {
            get
            {
                // True only for codes 0, 3, 4, 5 and 8, the entries whose descriptions begin with
                // "Nacional"; codes 1, 2, 6 and 7 return false. A new list is built on each read.
                return (new List<int> { 0, 3, 4, 5, 8 }).Exists((it) => it == this.Codigo);
            }
        }

        public static List<ClsIcmsOrigem> Get()
        {
            if (_origensIcms == null)
            {
                _origensIcms = new List<ClsIcmsOrigem>
                {
                    new ClsIcmsOrigem(0, "Nacional, exceto as indicadas nos códigos 3, 4, 5 e 8"),
                    new ClsIcmsOrigem(1, "Estrangeira - Importação direta, exceto a indicada no código 6"),
                    new ClsIcmsOrigem(2, "Estrangeira - Adquirida no mercado interno, exceto a indicada no código 7"), 
                    new ClsIcmsOrigem(3, "Nacional, mercadoria ou bem com Conteúdo de Importação superior a 40% e inferior ou igual a 70%"),
                    new ClsIcmsOrigem(4, "Nacional, cuja produção tenha sido feita em conformidade com os processos produtivos básicos de que tratam as legislações citadas nos Ajustes"),
                    new ClsIcmsOrigem(5, "Nacional, mercadoria ou bem com Conteúdo de Importação inferior ou igual a 40%"),                    
                    new ClsIcmsOrigem(6, "Estrangeira - Importação direta, sem similar nacional, constante em lista da CAMEX e gás natural"),                    
                    new ClsIcmsOrigem(7, "Estrangeira - Adquirida no mercado interno, sem similar nacional, constante em lista da CAMEX e gás natural"),                                        
                    new ClsIcmsOrigem(8, "Nacional, mercadoria ou bem com Conteúdo de Importação superior a 70%")
                };
            }
            // The same list instance is returned by every call.
            return _origensIcms;
        }

        public static ClsIcmsOrigem Get(int pCodigo)
        {
            // Unknown codes throw rather than returning null.
            ClsIcmsOrigem lClsIcmsOrigem = ClsIcmsOrigem.Get().Find(delegate(ClsIcmsOrigem o) { return o.Codigo == pCodigo; });
            if (lClsIcmsOrigem != null)
                return lClsIcmsOrigem;
            else
                throw new Exception("Origem do ICMS não encontrada.");
        }

        public static ClsIcmsOrigem GetDefault()
        {
            // Index 0 is the origin with code 0.
            return ClsIcmsOrigem.Get()[0];
        }
    }                
}
