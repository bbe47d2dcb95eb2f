/*
 * Defines the base for return-file occurrences: each instance holds a two-character code, and
 * subclasses supply its description, a motive lookup and a mapping to a boleto situation. The
 * static Get returns the occurrence catalogue for a ClsBanco as a list of the base type. It
 * chooses first by layout and then, for the 400 layout only, by bank.
 */
using QualaRio.Banco;
using QualaRio.Boleto.Motivo;
using QualaRio.Boleto.Ocorrencia.Banrisul;
using QualaRio.Boleto.Ocorrencia.Bradesco;
using QualaRio.Boleto.Ocorrencia.Brasil;
using QualaRio.Boleto.Ocorrencia.Caixa;
using QualaRio.Boleto.Ocorrencia.CNAB240;
using QualaRio.Boleto.Ocorrencia.Itau;
using QualaRio.Boleto.Ocorrencia.Santander;
using QualaRio.Boleto.Ocorrencia.Sicredi;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualaRio.Boleto.Ocorrencia
{
    public abstract class ClsOcorrencia
    {
        private readonly String _codigo;
        public String Codigo => this._codigo;
        public abstract string Descricao { get; }
        /// <summary>
        /// Joins code and description, e.g. code "02" gives "02 - " followed by the subclass's
        /// Descricao.
        /// </summary>
        public String CodigoDescricao => this._codigo + " - " + this.Descricao;

        /// <summary>
        /// Accepts the code only when it is non-null and its trimmed length is exactly 2, so " 1 "
        /// fails while " 01" passes; the value is stored as given, so Codigo keeps any surrounding
        /// spaces.
        /// </summary>
        public ClsOcorrencia(String pCodigo)
        {
            if (pCodigo == null)
                throw new Exception("Código não informado.");
            if (pCodigo.Trim().Length != 2)
                throw new Exception("Código inválido");
            _codigo = pCodigo;
        }

        /// <summary>
        /// All 240-layout banks share one catalogue, so the bank is consulted only for the 400
        /// layout. A 400 bank without its own case throws, and so does any other layout. Each
        /// branch builds a new list, so adding or removing items does not alter the source
        /// catalogue.
        /// </summary>
        public static List<ClsOcorrencia> Get(ClsBanco banco)
        {
            switch (banco.TipoLayoutBoleto)
            {
                case EnumTipoLayoutBoleto.CNAB240: return ClsOcorrenciaRetornoCNAB240.Get().Cast<ClsOcorrencia>().ToList();
                case EnumTipoLayoutBoleto.CNAB400:
                    switch (banco.GetBanco())
                    {
                        case EnumBanco.Banrisul: return ClsOcorrenciaBanrisul.Get().Cast<ClsOcorrencia>().ToList();
                        case EnumBanco.Bradesco: return ClsOcorrenciaBradesco.Get().Cast<ClsOcorrencia>().ToList();
                        case EnumBanco.Brasil: return ClsOcorrenciaRetornoBrasil.Get().Cast<ClsOcorrencia>().ToList();
                        case EnumBanco.Caixa: return ClsOcorrenciaCaixa.Get().Cast<ClsOcorrencia>().ToList();
                        case EnumBanco.Itau: return ClsOcorrenciaRetornoItau.Get().Cast<ClsOcorrencia>().ToList();
                        case EnumBanco.Santander: return ClsOcorrenciaRetornoSantander.Get().Cast<ClsOcorrencia>().ToList();
                        case EnumBanco.Sicredi: return ClsOcorrenciaSicredi.Get().Cast<ClsOcorrencia>().ToList();
                        default: throw new Exception("Padrão CNAB 400 não implementado para o banco \"" + banco.Nome + "\".");
                    }
                default: throw new Exception("Tipo de arquivo não identificado.");
            }
        }

        public abstract ClsMotivo GetMotivo(String pCodMotivo);

        public abstract SituacaoBoleto? IdentificaSituacaoBoleto();
    }
}
