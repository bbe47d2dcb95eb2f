/*
 * Adapts a supplier record for spreadsheet import. Each property tagged with Import maps a column
 * onto a field of ItemPadrao, and some of them validate or clean the value on the way in. Cidade
 * and SiglaEstado are held on this object and only turned into a city record in OnBeforeSave,
 * which also sets the taxpayer type. OnBeforeSave must therefore run before Save, or the city
 * never reaches the stored record.
 */
using FenvoVex.Componentes.Fone;
using FenvoVex;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using JalneRo.Padroes;
using JalneRo.Padroes.Importador;
using FenvoVex.Mensagem;
using System.Data;
using FenvoVex.Extensions;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Fornecedor.ImportadorFornecedor
{
    [Description("Fornecedores")]
    public class ClsFornecedorImportacao : IItemImportado
    {
        /// <summary>
        /// Every mapped property reads and writes this record. The constructor creates it, so the
        /// accessors assume it is never null.
        /// </summary>
        public ClsFornecedorFull ItemPadrao { get; set; }

        [Import("Nome fantasia", true)]
        public string NomeFantasia
        {
            get => ItemPadrao.NomeFantasia;
            set => ItemPadrao.NomeFantasia = value;
        }

        [Import("Razão social", true)]
        public string RazaoSocial
        {
            get => ItemPadrao.RazaoSocial;
            set => ItemPadrao.RazaoSocial = value;
        }

        [Import("CPF/CNPJ")]
        public string CpfCnpj
        {
            get => ItemPadrao.CpfCnpj;
            set
            {
                // Validation runs before the mask is removed. An invalid value throws here, and
                // ItemPadrao.CpfCnpj keeps its previous value.
                ValidarCPFCNPJ(value);
                ItemPadrao.CpfCnpj = ClsStatica.RemoverMascaraCpfCnpj(value);
            }
        }

        [Import("Inscrição estadual (IE)")]
        public string InscEstadual
        {
            get => ItemPadrao.InscEstadual;
            set => ItemPadrao.InscEstadual = value;
        }

        [Import("SUFRAMA")]
        public string Suframa
        {
            get => ItemPadrao.Suframa;
            set => ItemPadrao.Suframa = value;
        }

        [Import("Observações")]
        public string Obs
        {
            get => ItemPadrao.Obs;
            set => ItemPadrao.Obs = value;
        }
        [Import("Logradouro")]
        public string Logradouro
        {
            get => ItemPadrao.Logradouro;
            set => ItemPadrao.Logradouro = value;
        }
        [Import("Número")]
        public string Numero
        {
            get => ItemPadrao.Numero;
            set => ItemPadrao.Numero = value;
        }
        [Import("CEP")]
        public string Cep
        {
            get => ItemPadrao.Cep;
            set
            {
                // Only digits are checked, but the original masked text is stored. For example,
                // "12.345-678" gives 8 digits and is kept as typed. "1234-567" gives 7 digits and
                // is silently ignored, and so is "00000000".
                var Cep = ClsStatica.ExtrairNumeros(value);
                if (Cep.Trim().Length == 8 && Cep.Trim() != "00000000")
                    ItemPadrao.Cep = value;
            }
        }
        [Import("Complemento")]
        public string Complemento
        {
            get => ItemPadrao.Complemento;
            set => ItemPadrao.Complemento = value;
        }
        [Import("Bairro")]
        public string Bairro
        {
            get => ItemPadrao.Bairro;
            set => ItemPadrao.Bairro = value;
        }

        /// <summary>
        /// Unlike the other fields, city and state are not written to ItemPadrao here. They are
        /// resolved into a city record in OnBeforeSave.
        /// </summary>
        [Import("Cidade")]
        public string Cidade
        {
            get;
            set;
        }
        [Import("Sigla Estado")]
        public string SiglaEstado
        {
            get;
            set;
        }

        [Import("Email")]
        public string Email
        {
            get => ItemPadrao.Email;
            set => ItemPadrao.Email = value;
        }

        [Import("Site")]
        public string Site
        {
            get => ItemPadrao.Site;
            set => ItemPadrao.Site = value;
        }
        [Import("Contato")]
        public string Contato
        {
            get => ItemPadrao.Contato;
            set => ItemPadrao.Contato = value;
        }
        [Import("Telefone")]
        public string Telefone
        {
            // Returns the first phone's number, or null when the list is empty.
            get => ItemPadrao.Fones.FirstOrDefault()?.Fone;
            set
            {
                // A blank cell leaves the existing phones untouched. Any other value replaces the
                // whole list with a single phone holding only the digits.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    ItemPadrao.Fones = new List<ClsFone>()
                    {
                        new ClsFone(ClsStatica.ExtrairNumeros(value))
                    };
                }
            }
        }

        public string MensagemRodape => "";

        public bool ExportarArquivoExcel => false;

        public ClsFornecedorImportacao()
        {
            ItemPadrao = new ClsFornecedorFull();
        }

        public void OnBeforeSave()
        {
            // The type is Contribuinte only when an IE is present and CpfCnpj passes the CPF
            // check. Every other case gives NaoContribuinte.
            ItemPadrao.TipoContribuinte =
                string.IsNullOrWhiteSpace(ItemPadrao.InscEstadual) ? EnumIndicadorInscEstadual.NaoContribuinte :
                ClsStatica.ValidaCpf(ItemPadrao.CpfCnpj) ? EnumIndicadorInscEstadual.Contribuinte : EnumIndicadorInscEstadual.NaoContribuinte;

            Cadastros.Cidade.ClsCidade cidadePadrao = null;
            if (Cidade.NotIsNullOrWhiteSpace())
            {
                // The lookup uses the accent-stripped, upper-cased, trimmed city name and the
                // upper-cased state, which may be null. A miss throws, and the message includes
                // the UF when one was given.
                cidadePadrao = Cadastros.Cidade.ClsCidade.GetByDescricaoSiglaEstado(ClsStatica.ClsString.TiraAcentos(Cidade).ToUpper().Trim(), SiglaEstado?.ToUpper().Trim());
                if (cidadePadrao == null)
                {
                    if (SiglaEstado.NotIsNullOrWhiteSpace())
                        throw new Exception($"Cidade/UF \"{Cidade.Trim()}/{SiglaEstado.Trim()}\" não encontrada.");
                    else
                        throw new Exception($"Cidade \"{Cidade.Trim()}\" não encontrada.");
                }
            }
            // A blank city leaves cidadePadrao null, so any city already on ItemPadrao is cleared.
            ItemPadrao.Cidade = cidadePadrao;
        }

        public void Save()
        {
            ItemPadrao.Save();
        }

        public IItemImportado Clone()
        {
            // Returns a new empty instance; none of this object's values are copied.
            return new ClsFornecedorImportacao();
        }

        public FrmModeloSimple GetAdvancedFormConfig()
        {
            return null;
        }

        public void Validar(List<ClsPropriedadeImportacao> propriedades)
        {
        }
        public void OnBeforeImport(DataView dataView, List<ClsPropriedadeImportacao> propriedades)
        {
        }

        public void OnExportToExcel(DataTable dataTable)
        {
            // Answering no throws to cancel the export. Answering yes returns without touching
            // dataTable, so the table is exported empty.
            if (!FrmMensagem.ShowMsgSimNao("Exportação com informações do cadastro ainda não disponível.\nDeseja exportar a tabela vazia?",
                "Aviso", null, false, null, null, EnumMensagemIcon.Attention))
                throw new Exception("Exportação cancelada");
        }

        private void ValidarCPFCNPJ(string value)
        {
            // Null or blank input skips the check, so the field can be left empty.
            if (value?.Trim().IsNullOrWhiteSpace() != false)
                return;

            // A value valid as either a CPF or a CNPJ is accepted; anything else throws.
            if (ClsStatica.ValidaCpf(value) || ClsStatica.ValidaCnpj(value))
                return;

            throw new Exception("Por favor, informe um CPF/CNPJ válido.");
        }

        public void OnBeforeFill(DataRowView row, List<ClsPropriedadeImportacao> propriedades)
        {
        }
    }
}
