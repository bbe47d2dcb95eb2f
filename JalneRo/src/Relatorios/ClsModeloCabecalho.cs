/*
 * Supplies the header fields of a report: the company name, logo, tax number, address, phone and
 * e-mail, plus the report title. The title is passed to the constructor. Every other value is read
 * from the company data object returned by ClsDadosEmpresa.GetInstancia(), each time its property
 * is read.
 */
using System.Data.Common;
using System.Drawing.Imaging;
using Npgsql;
using DaldeVio.Relatorios;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using FenvoVex;
using FenvoVex.ReportManagement;
using JalneRo.Padroes;
using System;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Relatorios
{
    public class ClsModeloCabecalho : IModeloCabecalho
    {
        /// <summary>
        /// Company data is read once when the header model is created; every property below reads
        /// from this instance.
        /// </summary>
        ClsDadosEmpresa _dadosEmpresa = ClsDadosEmpresa.GetInstancia();
        /// <summary>
        /// The report title is set only in the constructor and is the only header value not taken
        /// from company data.
        /// </summary>
        string _nomeRelatorio;

        public ClsModeloCabecalho(string pNomeRelatorio)
        {
            _nomeRelatorio = pNomeRelatorio;
        }

        public string NomeEmpresa
        {
            get { return _dadosEmpresa.NomeFantasia; }
        }

        public string NomeRelatorio
        {
            get { return _nomeRelatorio; }
        }

        public byte[] LogoEmpresa
        {
            // The logo is converted to PNG bytes again on every read, so repeated reads repeat the
            // conversion.
            get { return ClsStatica.Converter.ImageToByte(_dadosEmpresa.Logo, ImageFormat.Png); }
        }

        public string Cnpj
        {
            // Returns the CNPJ as stored, with no length check or formatting.
            get { return _dadosEmpresa.CNPJ; }
        }

        public string cpfCnpjEmpresaDisplay
        {
            // For example, an 11-digit value fails the length test and is formatted by
            // FormatarCPF.
            get
            {
                // A 14-digit unformatted number is treated as a CNPJ; any other length, including
                // an empty one, goes to the CPF formatter.
                string retorno = _dadosEmpresa.CPFCNPJSemFormatacao.Length == 14 ?
                                 ClsStatica.FormatarCNPJ(_dadosEmpresa.CPFCNPJSemFormatacao) :
                                 ClsStatica.FormatarCPF(_dadosEmpresa.CPFCNPJSemFormatacao);

                return retorno;
            }
        }

        public string Cidade
        {
            get { return _dadosEmpresa.CidadeDescricao; }
        }

        public string Estado
        {
            get { return _dadosEmpresa.CidadeUF; }
        }

        public string Endereco
        {
            // GetEndereco() is called again on every read.
            get { return _dadosEmpresa.GetEndereco().EnderecoCompletoSemCEP; }
        }

        public string Fone
        {
            get { return _dadosEmpresa.Fone; }
        }

        public string Email
        {
            get { return _dadosEmpresa.Email; }
        }
    }
}
