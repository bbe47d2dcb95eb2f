/*
 * A fixed catalogue of the four modes for the ordinary ICMS base, codes 0 to 3. It is held in a
 * static list built on first use, with lookup by code, a default of code 0 and a shortcut to the
 * operation-value entry.
 */
using System;
using System.Collections.Generic;

namespace GarriLor.Tributacao
{
    public class ClsIcmsNormalModalidadeBC
    {
        private int _codigo;
        private string _descricao;
        /// <summary>
        /// Created by the first Get() call and returned by every later one.
        /// </summary>
        private static List<ClsIcmsNormalModalidadeBC> _modalidadesBC;

        /// <summary>
        /// Mirrors the catalogue codes so that code can name an entry; its values must match the
        /// codes added in Get().
        /// </summary>
        private enum ModalidadeBC
        {
            MargemValorAgregado = 0,
            Pauta = 1,
            PrecoTabeladoMaximo = 2,
            ValorOperacao = 3
        }

        private ClsIcmsNormalModalidadeBC(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }

        public int Codigo { get { return _codigo; } }
        
        public string Descricao { get { return _descricao; } }

        public static List<ClsIcmsNormalModalidadeBC> Get()
        {
            if (_modalidadesBC == null)
            {
                _modalidadesBC = new List<ClsIcmsNormalModalidadeBC>();
                _modalidadesBC.Add(new ClsIcmsNormalModalidadeBC(0, "Margem Valor Agregado (%)"));
                _modalidadesBC.Add(new ClsIcmsNormalModalidadeBC(1, "Pauta"));
                _modalidadesBC.Add(new ClsIcmsNormalModalidadeBC(2, "Preço Tabelado Maximo"));
                _modalidadesBC.Add(new ClsIcmsNormalModalidadeBC(3, "Valor da Operação"));   
            }
            return _modalidadesBC;
        }

        public static ClsIcmsNormalModalidadeBC Get(int pCodigo)
        {
            // Returns the matching entry, or throws for any code outside 0 to 3.
            ClsIcmsNormalModalidadeBC lClsIcmsModalidadeBC = ClsIcmsNormalModalidadeBC.Get().Find(delegate(ClsIcmsNormalModalidadeBC mo) { return mo.Codigo == pCodigo; });
            if (lClsIcmsModalidadeBC != null)
                return lClsIcmsModalidadeBC;
            else
                throw new Exception("Modalidade da base de cálculo do ICMS não encontrada.");
        }

        public static ClsIcmsNormalModalidadeBC GetDefault()
        {
            return ClsIcmsNormalModalidadeBC.Get()[0];
        }
        public static ClsIcmsNormalModalidadeBC GetValorOperacao()
        {
            // ValorOperacao casts to 3, so this returns the "Valor da Operação" entry.
            return ClsIcmsNormalModalidadeBC.Get((int)ModalidadeBC.ValorOperacao);
        }
    }
}
