/*
 * Wraps a ClsEndereco with a client address id and a name for delivery service, and exposes the
 * inner address's fields as its own properties so callers and the IEnderecoCEP postal-code lookup
 * read and write one object. Each mirrored property goes straight to Endereco, so Endereco must be
 * non-null before any of them is used. The parameterless constructor creates one; the
 * three-argument constructor takes whatever it is given.
 */
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;

namespace JalneRo.Comercial.Delivery
{
    public class ClsAtendimentoDeliveryEndereco : IEnderecoCEP
    {
        public long? IdClienteEndereco { get; set; }

        /// <summary>
        /// True only when the id equals 0; a null id yields false, because the lifted comparison of
        /// null with 0 is false.
        /// </summary>
        public bool IsPrincipal => IdClienteEndereco == 0L;

        public string Nome { get; set; }

        public ClsEndereco Endereco { get; set; }
        
        // Espelhar demais propriedades
        public string Logradouro { get => Endereco.Logradouro; set => Endereco.Logradouro = value; }
        public string Numero { get => Endereco.Numero; set => Endereco.Numero = value; }
        public string Complemento { get => Endereco.Complemento; set => Endereco.Complemento = value; }
        public string Bairro { get => Endereco.Bairro; set => Endereco.Bairro = value; }
        /// <summary>
        /// Virtual, unlike the other mirrored properties, so a subclass can override how the city
        /// is read or set; by default it reads and writes Endereco.Cidade.
        /// </summary>
        public virtual FenvoVex.ICidade Cidade
        {
            get => Endereco.Cidade;
            set
            {
                Endereco.Cidade = value;
            }
        }
        /// <summary>
        /// Gives an empty string rather than null when no city is set.
        /// </summary>
        public string CidadeDescricao => Endereco.Cidade?.DescricaoCidade ?? "";
        public string SiglaEstado => Endereco.SiglaEstado;
        public string CEP { get => Endereco.CEP; set => Endereco.CEP = value; }
        public string PontoReferencia { get => Endereco.PontoReferencia; set => Endereco.PontoReferencia = value; }
        public string EnderecoCompleto => Endereco.EnderecoCompleto;
        public string EnderecoFormatadoRua => Endereco.EnderecoFormatadoRua;
        public string EnderecoFormatadoCidade => Endereco.EnderecoFormatadoCidade;
        public string EnderecoFormatadoPontoDeReferencia => Endereco.EnderecoFormatadoPontoDeReferencia;

        public ClsAtendimentoDeliveryEndereco()
        {
            Endereco = new ClsEndereco();
        }

        public ClsAtendimentoDeliveryEndereco(long? idClienteEndereco, string nome, ClsEndereco endereco)
        {
            IdClienteEndereco = idClienteEndereco;
            Nome = nome;
            Endereco = endereco;
        }

        internal ClsAtendimentoDeliveryEndereco Clone()
        {
            // Builds a new ClsEndereco from the current field values, so later edits to the
            // clone's text fields such as Numero don't reach this instance; Cidade is passed as
            // the same reference, and Email and Site are carried over although this class doesn't
            // mirror them.
            var clone = new ClsAtendimentoDeliveryEndereco(IdClienteEndereco,
                                                           Nome,
                                                           new ClsEndereco(Endereco.Logradouro,
                                                                           Endereco.Numero,
                                                                           Endereco.Complemento,
                                                                           Endereco.Bairro,
                                                                           Endereco.Cidade,
                                                                           Endereco.CEP,
                                                                           Endereco.Email,
                                                                           Endereco.Site,
                                                                           Endereco.PontoReferencia));
            return clone;
        }

        /// <summary>
        /// Explicit interface member: a lookup writing Cep through IEnderecoCEP lands in CEP and
        /// thus in Endereco.CEP.
        /// </summary>
        string IEnderecoCEP.Cep { get => CEP; set => CEP = value; }

        /// <summary>
        /// Names of the properties the address lookups bind to.
        /// </summary>
        public static class DB
        {
            /// <summary>
            /// nameof keeps these names equal to the property names after a rename.
            /// </summary>
            public const string IdClienteEndereco = nameof(ClsAtendimentoDeliveryEndereco.IdClienteEndereco);
            public const string Nome = nameof(ClsAtendimentoDeliveryEndereco.Nome);
            public const string EnderecoCompleto = nameof(ClsAtendimentoDeliveryEndereco.EnderecoCompleto);
        }

    }
}
