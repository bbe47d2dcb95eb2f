/*
 * Itaú carteira types, each storing a numeric code and description, while the remessa code is "I"
 * for every one of them. Get builds a new list of twelve entries that ClsTipoCarteira searches by
 * Codigo.
 */
using System.Collections.Generic;
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.Itau
{
    public class ClsTipoCarteiraItau : ClsTipoCarteira
    {
        private readonly int _codigo;
        private readonly string _descricao;

        public override EnumBanco Banco { get { return EnumBanco.Itau; } }

        /// <summary>
        /// The remessa code is the same for every Itaú carteira, so only Codigo tells, for example,
        /// 109 and 175 apart.
        /// </summary>
        public override string CodigoRemessa { get { return "I"; } }

        public override int Codigo { get { return _codigo; } }

        public override string Descricao { get { return _descricao; } }

        /// <summary>
        /// Code and description are stored as given, with no range or null checks.
        /// </summary>
        public ClsTipoCarteiraItau(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }

        /// <summary>
        /// Shallow copy of the readonly code and immutable description.
        /// </summary>
        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteira)MemberwiseClone();
        }

        /// <summary>
        /// Several codes share a description (180/280, 121/221, 109/110/111); lookups match on
        /// Codigo, so shared descriptions never collide, and Display prefixes the code to tell them
        /// apart.
        /// </summary>
        public static List<ClsTipoCarteiraItau> Get()
        {
            return new List<ClsTipoCarteiraItau>()
            {
                new ClsTipoCarteiraItau(180, "DIRETA ELETRÔNICA EMISSÃO INTEGRAL – SIMPLES/CONTRATUAL"),
                new ClsTipoCarteiraItau(280, "DIRETA ELETRÔNICA EMISSÃO INTEGRAL – SIMPLES/CONTRATUAL"),

                new ClsTipoCarteiraItau(121, "DIRETA ELETRÔNICA EMISSÃO PARCIAL - SIMPLES/CONTRATUAL"),
                new ClsTipoCarteiraItau(221, "DIRETA ELETRÔNICA EMISSÃO PARCIAL - SIMPLES/CONTRATUAL"),
                
                new ClsTipoCarteiraItau(210, "DIRETA ELETRÔNICA SEM EMISSÃO – CONTRATUAL"),
                
                new ClsTipoCarteiraItau(109, "DIRETA ELETRÔNICA SEM EMISSÃO – SIMPLES"),
                new ClsTipoCarteiraItau(110, "DIRETA ELETRÔNICA SEM EMISSÃO – SIMPLES"),
                new ClsTipoCarteiraItau(111, "DIRETA ELETRÔNICA SEM EMISSÃO – SIMPLES"),

                new ClsTipoCarteiraItau(177, "SEM REGISTRO EMISSÃO PARCIAL COM PROTESTO ELETRÔNICO"),
                new ClsTipoCarteiraItau(179, "SEM REGISTRO SEM EMISSÃO COM PROTESTO ELETRÔNICO"),
                
                new ClsTipoCarteiraItau(174, "SEM REGISTRO EMISSÃO PARCIAL COM PROTESTO BORDERÔ"),
                
                new ClsTipoCarteiraItau(175, "SEM REGISTRO SEM EMISSÃO"),
            };
        }
    }
}
