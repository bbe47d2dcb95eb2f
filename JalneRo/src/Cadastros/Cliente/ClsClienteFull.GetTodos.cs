/*
 * Adds a connection-only overload of Get to the partial ClsClienteFull class, which forwards to
 * the Get overload taking a string with a null value.
 */
using JalneRo.Comercial;
using JalneRo.Comercial.Negociacao;
using JalneRo.Relatorios.Ficha.ClienteImpresso;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Fiscal.Sintegra;
using Npgsql;
using Registro;
using QualaRio.Cliente;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Repositories;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Cliente
{
    public partial class ClsClienteFull : ClsCliente, ICliente, QualaRio.Cliente.ICliente,
        GarriLor.NFe.INFeParticipante, JalneRo.Relatorios.Ficha.ClienteImpresso.IRelClienteImpresso,
        JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante, JalneRo.Relatorios.Fiscal.Sintegra.ISintegraParticipante,
        JalneRo.Comercial.Negociacao.INegociacaoCliente, FenvoVex.IFrmModeloBuscaItem,
        JalneRo.Cadastros.ImpressaoDigital.IImpressaoDigitalPessoa, FenvoVex.IDataTreatment,
        GarvoTro.NFSe.Entities.INFSeTomador, FenvoVex.Componentes.Controles.BuscaCep.IEnderecoCEP,
        GarvoTro.Padroes.Repositories.IBaseEntity
    {
        /// <summary>
        /// Returns whatever list the string overload builds from pConnection, leaving the
        /// connection's handling to that overload.
        /// </summary>
        public static List<ClsClienteFull> Get(NpgsqlConnection pConnection)
        {
            // The (string)null cast binds the call to the overload with a string second parameter,
            // since a bare null could match other reference-typed overloads.
            return Get(pConnection, (string)null);
        }
    }
}
