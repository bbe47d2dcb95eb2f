/*
 * Represents one configurable summary entry of the cash summary report, made of a database id, a
 * type and an enabled flag. Rows are only edited here: Save and Delete always throw, and Update
 * writes the type and the flag for this object's id. The IDataTreatment members cast to this class
 * and delegate to it, and Find matches entries by id.
 */
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;
using JalneRo.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa
{
    public class ClsConfigRelResumoCaixaResumo : IDataTreatment
    {
        /// <summary>
        /// The only constructor always overwrites this default with its pHabilitado argument.
        /// </summary>
        private bool _habilitado = true;
        public bool Habilitado
        {
            get => _habilitado;
            set => _habilitado = value;
        }

        private long _id;

        private EnumTipoResumoConfigRelResumoCaixa _tipo;
        public EnumTipoResumoConfigRelResumoCaixa Tipo{
            get {
                return _tipo;
            }
            set{
                _tipo = value;
            }
        }

        /// <summary>
        /// Gives the text shown in the form grid's TipoDisplay column, which binds to this property
        /// by name.
        /// </summary>
        public string TipoDisplay{
            get{
                return ClsStatica.ClsEnums.ObterDescricao(Tipo);
            }
        }

        public ClsConfigRelResumoCaixaResumo(long pId, EnumTipoResumoConfigRelResumoCaixa pTipo, bool pHabilitado)
        {
            _id = pId;
            _tipo = pTipo;
            _habilitado = pHabilitado;
        }

        /// <summary>
        /// The clone keeps the same id, so calling Update on the original with an edited clone
        /// writes to the same row.
        /// </summary>
        public ClsConfigRelResumoCaixaResumo Clone()
        {
            return (new ClsConfigRelResumoCaixaResumo
            (
                _id,
                _tipo,
                _habilitado
            ));
        }

        public long GetId(){
            return _id;
        }

        public void Save()
        {
            throw new NotImplementedException("A configuração deve ser adicionada através do script de atualização.");
        }

        /// <summary>
        /// Takes its values from pResumo but its id from this object, so an edited copy can be
        /// saved over the original row. If no row has that id, the UPDATE changes nothing.
        /// </summary>
        public void Update(ClsConfigRelResumoCaixaResumo pResumo)
        {
            var command = new NpgsqlCommand(@"UPDATE config_rel_resumo_caixa_resumo
                    SET 
                        tipo=@tipo, 
                        habilitado=@habilitado 
                    WHERE id_config_rel_resumo_caixa_resumo=@id_config_rel_resumo_caixa_resumo;");

            command.Parameters.Add("@tipo", NpgsqlDbType.Integer).Value = (int)pResumo.Tipo;
            command.Parameters.Add("@habilitado", NpgsqlDbType.Boolean).Value = pResumo.Habilitado;
            command.Parameters.Add("@id_config_rel_resumo_caixa_resumo", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        public void Delete()
        {
            throw new NotImplementedException("A configuração deve ser removida através do script de atualização.");
        }

        /// <summary>
        /// The cast throws InvalidCastException when pNovoObjeto is not a
        /// ClsConfigRelResumoCaixaResumo.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsConfigRelResumoCaixaResumo)pNovoObjeto);
        }

        /// <summary>
        /// Returns the first list entry whose id equals pObject's id, or null when there is none.
        /// Both casts throw if either object is of another type.
        /// </summary>
        internal static IDataTreatment Find(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(p => ((ClsConfigRelResumoCaixaResumo)p).GetId() == ((ClsConfigRelResumoCaixaResumo)pObject).GetId());
        }
    }
}
