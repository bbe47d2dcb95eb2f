/*
 * Santander carteira types storing their code and description; Get lists 101 and 102, and
 * ClsTipoCarteira looks them up by Codigo.
 */
using System;
using System.Collections.Generic;
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.Santander
{
    public class ClsTipoCarteiraSantander : ClsTipoCarteira
    {
        private readonly int _codigo;
        private readonly string _descricao;

        public override EnumBanco Banco { get { return EnumBanco.Santander; } }

        public override string CodigoRemessa
        {
            get
            {
                // Only carteira 102 and other codes throw here: 101 maps to "5". Listing or
                // selecting 102 works, but reading its remessa code fails.
                switch (Codigo)
                {
                    case 101: return "5";
                    default: throw new Exception("Carteira não implementada para emissão de remessa.");
                }
            }
        }

        public override int Codigo { get { return _codigo; } }

        public override string Descricao { get { return _descricao; } }

        public ClsTipoCarteiraSantander(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }

        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteira)MemberwiseClone();
        }

        /// <summary>
        /// Builds a new list on each call, so callers may modify it safely for later calls.
        /// </summary>
        public static List<ClsTipoCarteiraSantander> Get()
        {
            return new List<ClsTipoCarteiraSantander>()
            {
                new ClsTipoCarteiraSantander(101, "Cobrança Simples Com Registro"),
                new ClsTipoCarteiraSantander(102, "Cobrança Simples Sem Registro"),
            };
        }
    }
}
