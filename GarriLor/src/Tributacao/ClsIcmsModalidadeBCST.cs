/*
 * A fixed catalogue of the seven modes for the ICMS substitution base, codes 0 to 6, built once on
 * first use and shared through static lookups by code or as the default.
 */
using System;
using System.Collections.Generic;

namespace GarriLor.Tributacao
{
    public class ClsIcmsModalidadeBCST
    {
        private int _codigo;
        private string _descricao;
        /// <summary>
        /// Built by the first call to Get(). Every caller gets this same list instance, so any
        /// change made to it is seen everywhere.
        /// </summary>
        private static List<ClsIcmsModalidadeBCST> _modalidades;

        /// <summary>
        /// The constructor is private, so instances exist only as entries of the catalogue.
        /// </summary>
        private ClsIcmsModalidadeBCST(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }

        public int Codigo { get { return _codigo; } }

        public string Desricao { get { return _descricao; } }

        public static List<ClsIcmsModalidadeBCST> Get()
        {
            if (_modalidades == null)
            {
                _modalidades = new List<ClsIcmsModalidadeBCST>();
                _modalidades.Add(new ClsIcmsModalidadeBCST(0, "Preço Tabelado ou Máximo Sugerido"));
                _modalidades.Add(new ClsIcmsModalidadeBCST(1, "Lista Negativa (valor)"));
                _modalidades.Add(new ClsIcmsModalidadeBCST(2, "Lista Positiva (valor)"));
                _modalidades.Add(new ClsIcmsModalidadeBCST(3, "Lista Neutra (valor)"));
                _modalidades.Add(new ClsIcmsModalidadeBCST(4, "Margem Valor Agregado (%)"));
                _modalidades.Add(new ClsIcmsModalidadeBCST(5, "Pauta (valor)"));
                _modalidades.Add(new ClsIcmsModalidadeBCST(6, "Valor da Operação"));          
            }
            return _modalidades;
        }

        public static ClsIcmsModalidadeBCST Get(int pCodigo)
        {
            // A linear search by Codigo; an unknown code such as 7 throws instead of returning
            // null.
            ClsIcmsModalidadeBCST lClsIcmsModalidadeBCST = ClsIcmsModalidadeBCST.Get().Find(delegate(ClsIcmsModalidadeBCST mo) { return mo.Codigo == pCodigo; });
            if (lClsIcmsModalidadeBCST != null)
                return lClsIcmsModalidadeBCST;
            else
                throw new Exception("Modalidade da base de cálculo de ICMS para Substituíção Tributária não encontrada.");
        }

        public static ClsIcmsModalidadeBCST GetDefault()
        {
            // Index 0 is the entry with code 0, the mode that ClsIcms assigns by default.
            return ClsIcmsModalidadeBCST.Get()[0];
        }
    }
}
