/*
 * Maps the certificate columns of the nfse_config table to ClsNFSeConfigCertificado and back, on
 * top of ClsBaseConfigRepository.
 */
using Npgsql;
using System.Collections.Generic;
using FenvoVex.Extensions;
using System;
using FenvoVex;
using GarvoTro.Config.Entities;
using GarvoTro.Padroes.Repositories;

namespace GarvoTro.Config.Repositories
{
    public class ClsNFSeConfigCertificadoRepository : ClsBaseConfigRepository<ClsNFSeConfigCertificado>,INFSeConfigCertificadoRepository
    {
        protected override string Table => "nfse_config";
        public override ClsNFSeConfigCertificado FromData(object data,IFenvoVexDB banco = null,params object[] extras)
        {
            var idPlugnotas = data.Get<string>("id_certificado_plugnotas");
            // A row without a certificate id yields no certificate at all, and the other
            // certificate columns are then ignored.
            if (idPlugnotas == null)
                return null;
            return idPlugnotas.Let(it => new ClsNFSeConfigCertificado()
            {
                Id = data.Get(ColumnId,0L),
                IdPlugnotas = data.Get<string>("id_certificado_plugnotas"),
                Nome = data.Get<string>("nome_certificado"),
                Vencimento = data.Get<DateTime?>("vencimento_certificado"),
                Email = data.Get<string>("email_certificado"),
            });
        }
        /// <summary>
        /// Parameter names are the column names with an @ prefix. id_certificado_plugnotas is the
        /// same column the company-data repository writes from IdCertificado, so both entities
        /// share it.
        /// </summary>
        public override List<NpgsqlParameter> ToParameters(ClsNFSeConfigCertificado entity)
        {
            return new List<NpgsqlParameter>
            {
                new NpgsqlParameter("@"+ColumnId,entity.Id),
                new NpgsqlParameter("@id_certificado_plugnotas",entity.IdPlugnotas),
                new NpgsqlParameter("@nome_certificado",entity.Nome),
                new NpgsqlParameter("@vencimento_certificado",entity.Vencimento),
                new NpgsqlParameter("@email_certificado",entity.Email),
            };
        }
    }
}
