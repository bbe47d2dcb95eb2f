/*
 * Exposes one client record through many interfaces (fiscal documents, tax reports, printed forms,
 * negotiation, search, fingerprint, persistence and address lookup) by mapping each interface
 * member onto the same underlying client data. Most members forward to inherited properties, to
 * the `_endereco` address object or to `Cidade`. The same concept can be derived differently per
 * interface: the tax-id getters here choose CPF or CNPJ by person type, while `ICliente.CpfCnpj`
 * forwards to the base property. None of the getters here change state.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Relatorios.Fiscal.Sped;
using NpgsqlTypes;
using QualaRio.Cliente;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.Contas;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using GarriLor.Padroes;
using JalneRo.Comercial.Negociacao;
using JalneRo.Relatorios.Ficha.ClienteImpresso;
using JalneRo.Relatorios.Fiscal.Sintegra;
using GarriLor;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Repositories;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente, QualaRio.Cliente.ICliente, INFeParticipante, IRelClienteImpresso, ISpedParticipante, ISintegraParticipante, INegociacaoCliente, ICliente, IFrmModeloBuscaItem, IImpressaoDigitalPessoa, IDataTreatment, IEnderecoCEP, INFSeTomador, IBaseEntity
    {
        string QualaRio.Cliente.ICliente.Codigo => Codigo.ToString();

        /// <summary>
        /// Picks `Cpf` when `PessoaFisica` is true, otherwise `Cnpj`, so only one of the two stored
        /// documents is reported.
        /// </summary>
        string QualaRio.Cliente.ICliente.CpfCnpj => PessoaFisica ? Cpf : Cnpj;

        ClsEndereco QualaRio.Cliente.ICliente.Endereco => _endereco;

        long QualaRio.Cliente.ICliente.GetId() => GetId();

        string QualaRio.Cliente.ICliente.Nome => Nome;

        QualaRio.Cliente.TipoPessoa QualaRio.Cliente.ICliente.TipoPessoa => TipoPessoa;

        string INFeParticipante.Codigo => Codigo.ToString();

        string INFeParticipante.CpfCnpj => PessoaFisica ? Cpf : Cnpj;

        /// <summary>
        /// Reports the first phone only; a null or empty `Fones` list yields an empty string
        /// instead of throwing.
        /// </summary>
        string INFeParticipante.Fone => Fones != null && Fones.Count > 0 ? Fones[0].Fone : "";

        ICidade INFeParticipante.GetCidade()
        {
            return Cidade;
        }

        ClsNFeFrameworkColumnDB INFeParticipante.GetColumnDB()
        {
            // Identifies the participant by this client's id through the `id_cliente` column typed
            // as a Postgres bigint.
            return new ClsNFeFrameworkColumnDB("id_cliente", NpgsqlDbType.Bigint, "Cliente", GetId(), true);
        }

        string INFeParticipante.InscSuframa => Suframa;

        string INFeParticipante.NomeFantasia => Nome;

        string INFeParticipante.TipoDestinatario => "Cliente";

        public string NomeDisplay => Nome;

        /// <summary>
        /// Falls back to `Nome` when `RazaoSocial` is null, empty or only whitespace, because the
        /// trimmed length must be positive.
        /// </summary>
        string INFeParticipante.RazaoSocial => !string.IsNullOrEmpty(RazaoSocial) && RazaoSocial.Trim().Length > 0 ? RazaoSocial : Nome;

        bool INFeParticipante.PessoaFisicaOuJuridica => PessoaFisica;

        EnumIndicadorInscEstadual INFeParticipante.IndicadorInscEstadual => TipoContribuinte;

        bool INFeParticipante.HashValido => GetHash().Valido;

        List<IRelClienteParcipanteImpresso> IRelClienteImpresso.Participantes
        {
            get
            {
                // A new list is built on every read, so callers that add to or remove from it
                // leave `_participantes` untouched; with no participants the result is an empty
                // list, never null.
                List<IRelClienteParcipanteImpresso> participantesUi = new List<IRelClienteParcipanteImpresso>();

                if (_participantes != null && _participantes.Count > 0)
                {
                    foreach (ClsClienteParticipante participante in _participantes)
                    {
                        participantesUi.Add(participante);
                    }
                }

                return participantesUi;
            }
        }

        public string CpfCnpjFormatado
        {
            get
            {
                if (PessoaFisica)
                {
                    // A fresh masked control is created on each read; the mask is assigned before
                    // `Text` so the stored digits are read back in the CPF layout.
                    MaskedTextBoxDefault maskCpf = new MaskedTextBoxDefault();

                    maskCpf.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cpf;
                    maskCpf.Text = Cpf;

                    return maskCpf.Text;
                }
                else
                {
                    // Same approach as the CPF branch, applied to `Cnpj` with the CNPJ mask.
                    MaskedTextBoxDefault maskCnpj = new MaskedTextBoxDefault();

                    maskCnpj.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cnpj;
                    maskCnpj.Text = Cnpj;

                    return maskCnpj.Text;
                }
            }
        }

        public string CepFormatado
        {
            get
            {
                // Builds a new masked control per read and returns `Cep` in the postal-code
                // layout.
                MaskedTextBoxDefault maskCep = new MaskedTextBoxDefault();

                maskCep.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cep;
                maskCep.Text = Cep;

                return maskCep.Text;
            }
        }

        /// <summary>
        /// Prefixes `Codigo` with the participant-type enum value cast to a character, so clients
        /// and other participant types sharing a numeric code still get distinct codes.
        /// </summary>
        string ISpedParticipante.Codigo => $"{(char)((ISpedParticipante)this).TipoParticipante}{Codigo}";

        /// <summary>
        /// Uses `RazaoSocial` only for legal persons that have a non-blank one; natural persons
        /// always report `Nome`.
        /// </summary>
        string ISpedParticipante.Nome => PessoaJuridica && !string.IsNullOrWhiteSpace(RazaoSocial) ? RazaoSocial : Nome;

        /// <summary>
        /// Fixed country code reported for every client.
        /// </summary>
        int ISpedParticipante.CodPais => 1058;

        string ISpedParticipante.Cnpj => Cnpj;

        string ISpedParticipante.Cpf => Cpf;

        string ISpedParticipante.IE => InscEstadual;

        /// <summary>
        /// Reports 0 when no city is set, avoiding a null dereference.
        /// </summary>
        int ISpedParticipante.CodMunicipio => Cidade == null ? 0 : Cidade.CodCidade;

        EnumSpedTipoParticipante ISpedParticipante.TipoParticipante => EnumSpedTipoParticipante.Cliente;

        string ISpedParticipante.SiglaEstado => Cidade == null ? "" : Cidade.SiglaEstado;

        ClsCidade ISpedParticipante.Cidade => Cidade;

        public string EnderecoCompleto
        {
            get => _endereco.EnderecoCompleto;

            // Any assignment throws, so this property is read-only for registered clients.
            set => throw new Exception("Endereço completo somente pode ser alterado para cliente não cadastrado");
        }

        public string EnderecoFormatadoRua => _endereco.EnderecoFormatadoRua;

        public string EnderecoFormatadoCidade => _endereco.EnderecoFormatadoCidade;

        public string EnderecoFormatadoPontoDeReferencia => _endereco.EnderecoFormatadoPontoDeReferencia;

        string ICliente.EnderecoCompletoSemCEP => _endereco.EnderecoCompletoSemCEP;

        /// <summary>
        /// Reads and writes the base `CpfCnpj` directly, unlike the other `CpfCnpj` members that
        /// choose by person type.
        /// </summary>
        string ICliente.CpfCnpj
        {
            get => base.CpfCnpj;

            set => base.CpfCnpj = value;
        }

        string IImpressaoDigitalPessoa.NomeColunaId => "id_cliente";

        EnumIndicadorInscEstadual ISintegraParticipante.IndicadorInscEstadual => TipoContribuinte;

        string ISintegraParticipante.SiglaEstado => Cidade?.SiglaEstado ?? "";

        void IDataTreatment.Save()
        {
            // Forwards to the overload with `false`.
            Save(false);
        }

        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // Throws `InvalidCastException` if the argument is not a `ClsClienteFull`.
            Update((ClsClienteFull)pNovoObjeto);
        }

        /// <summary>
        /// The setter casts, so assigning an `ICidade` that is not a `ClsCidade` throws.
        /// </summary>
        ICidade IEnderecoCEP.Cidade { get => Cidade; set => Cidade = (ClsCidade)value; }
    }
}
