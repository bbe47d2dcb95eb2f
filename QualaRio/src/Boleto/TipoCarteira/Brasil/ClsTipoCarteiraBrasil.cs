/*
 * Banco do Brasil carteira types, each holding the code and description given at construction. Get
 * builds the five known types (11, 12, 17, 31, 51), and ClsTipoCarteira searches that list by
 * Codigo.
 */
using System.Collections.Generic;
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.Brasil
{
    public class ClsTipoCarteiraBrasil : ClsTipoCarteira
    {
        private readonly int _codigo;
        private readonly string _descricao;

        public override EnumBanco Banco { get { return EnumBanco.Brasil; } }

        public override string CodigoRemessa
        {
            get
            {
                // Remessa code is Codigo as plain decimal text with no padding, e.g. carteira 17
                // gives "17".
                return Codigo.ToString();
            }
        }

        public override int Codigo { get { return _codigo; } }

        public override string Descricao { get { return _descricao; } }

        public ClsTipoCarteiraBrasil(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }

        /// <summary>
        /// Shallow copy; the fields are a readonly int and an immutable string, so the copy cannot
        /// affect the original.
        /// </summary>
        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteira)MemberwiseClone();
        }

        /// <summary>
        /// A new list with new instances is built on each call, so callers may keep or change it
        /// without affecting later calls; codes 11 and 17 share a description and only Display's
        /// code prefix tells them apart.
        /// </summary>
        public static List<ClsTipoCarteiraBrasil> Get()
        {
            return new List<ClsTipoCarteiraBrasil> { new ClsTipoCarteiraBrasil(11, "Cobrança Simples"),
                                                     new ClsTipoCarteiraBrasil(12, "Cobrança em Unidade Variável"),
                                                     new ClsTipoCarteiraBrasil(17, "Cobrança Simples"),
                                                     new ClsTipoCarteiraBrasil(31, "Cobrança Caucionada/Vinculada"),
                                                     new ClsTipoCarteiraBrasil(51, "Cobrança Descontada") };
        }
    }
}
