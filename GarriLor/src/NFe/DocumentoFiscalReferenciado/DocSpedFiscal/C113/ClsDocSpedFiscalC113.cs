/*
 * Holds one C113 record that points back to an owning referenced fiscal document, checks it
 * against that owner, and reads from and writes to a PostgreSQL table. Instances are built with
 * all values at once, and Clone copies them to a different owner. Save and Update both run
 * validation first. They then build Npgsql parameters and generate the SQL column list from the
 * parameter names. Save stores the id the INSERT returns, and Update and Delete use that id as the
 * row key. All database access and the list of possible emitter columns come from the
 * ClsNFeFramework singleton.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113
{
    public class ClsDocSpedFiscalC113
    {
        /// <summary>
        /// Row key: starts as the constructor value, is replaced by the id returned from Save, and
        /// is the WHERE value in Update and Delete.
        /// </summary>
        private long _id;

        private NotaFiscal.EnumTipoOperacaoNF _tipoOperacao;
        public NotaFiscal.EnumTipoOperacaoNF TipoOperacao
        {
            get { return _tipoOperacao; }
            set { _tipoOperacao = value; }
        }

        private NotaFiscal.EnumIndicadorEmitente _indicadorEmitente;
        public NotaFiscal.EnumIndicadorEmitente IndicadorEmitente
        {
            get { return _indicadorEmitente; }
            set { _indicadorEmitente = value; }
        }

        private INFeParticipante _emitente;
        public INFeParticipante Emitente
        {
            get { return _emitente; }
            set { _emitente = value; }
        }
        /// <summary>
        /// Gives an empty string instead of failing when no emitter is set.
        /// </summary>
        public string EmitenteDisplay
        {
            get { return Emitente == null ? "" : Emitente.NomeDisplay; }
        }

        private ClsNFeDocumentoFiscalReferenciadoModelo _modelo;
        public ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        private int? _serie;
        public int? Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        private int? _subserie;
        public int? Subserie
        {
            get { return _subserie; }
            set { _subserie = value; }
        }

        private int? _numero;
        public int? Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        private DateTime _dataEmissao;
        public DateTime DataEmissao
        {
            get { return _dataEmissao; }
            set { _dataEmissao = value; }
        }

        private string _chaveAcesso;
        public string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set { _chaveAcesso = value; }
        }

        public string InformacaoComplementar
        {
            // A null Numero or Serie formats as an empty text. For example, Numero 123 with Serie
            // null yields "Nº 123 série  emitida em ..." with a blank series.
            get { return string.Format("Nota fiscal ref. Nº {0} série {1} emitida em {2}.", Numero, Serie, DataEmissao.ToString("dd/MM/yyyy")); }
        }

        /// <summary>
        /// Parent document: Validar compares against it, and its id is written as the foreign key
        /// on save and update.
        /// </summary>
        private ClsNFeDocumentoFiscalReferenciado _owner;

        public ClsDocSpedFiscalC113(long pId, NotaFiscal.EnumTipoOperacaoNF pTipoOperacao, NotaFiscal.EnumIndicadorEmitente pIndicadorEmitente, INFeParticipante pEmitente, ClsNFeDocumentoFiscalReferenciadoModelo pModelo, int? pSerie, int? pSubserie, int? pNumero, DateTime pDataEmissao, string pChaveAcesso, ClsNFeDocumentoFiscalReferenciado pOwner)
        {
            _id = pId;
            _tipoOperacao = pTipoOperacao;
            _indicadorEmitente = pIndicadorEmitente;
            _emitente = pEmitente;
            _modelo = pModelo;
            _serie = pSerie;
            _subserie = pSubserie;
            _numero = pNumero;
            _dataEmissao = pDataEmissao;
            _chaveAcesso = pChaveAcesso;
            _owner = pOwner;
        }

        /// <summary>
        /// Keeps the same _id and all values but attaches them to pOwner. The Emitente reference is
        /// shared with the original, not duplicated.
        /// </summary>
        public ClsDocSpedFiscalC113 Clone(ClsNFeDocumentoFiscalReferenciado pOwner)
        {
            return new ClsDocSpedFiscalC113(_id, _tipoOperacao, _indicadorEmitente, _emitente, _modelo, _serie, _subserie, _numero, _dataEmissao, _chaveAcesso, pOwner);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsNFeDocumentoFiscalReferenciado GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// The null checks come first so that the later comparisons and Save can read
        /// Modelo.Modelo, Numero.Value, Serie.Value and Emitente without null references. The first
        /// failing rule throws, and the remaining rules are not checked.
        /// </summary>
        public void Validar()
        {
            if (GetOwner() == null) throw new Exception("Documento fiscal referenciado não informado.");

            if (Modelo == null) throw new Exception("Modelo não informado.");

            if (!Numero.HasValue) throw new Exception("Número não informado.");

            if (!Serie.HasValue) throw new Exception("Série não informada.");

            if (Emitente == null) throw new Exception("Emitente não informado.");

            // Only the Terceiros indicator is restricted here. Terceiros with Entrada passes,
            // Terceiros with any other operation throws, and any other indicator skips this rule.
            if (IndicadorEmitente == NotaFiscal.EnumIndicadorEmitente.Terceiros && TipoOperacao != NotaFiscal.EnumTipoOperacaoNF.Entrada) throw new Exception("Tipo de operação e/ou indicador de emitente inválido(s).");

            switch (GetOwner().TipoDocumento)
            {
                // For electronic documents, only the access key must match the owner's, by exact
                // string comparison. Two null keys count as equal.
                case EnumTipoDocumentoFiscalReferenciado.NFe:
                case EnumTipoDocumentoFiscalReferenciado.CTe:
                case EnumTipoDocumentoFiscalReferenciado.NFCe:
                    if (ChaveAcesso != GetOwner().ChaveAcesso) throw new Exception("Chave de acesso do registro C113 diferente do documento fiscal referenciado.");
                    break;
                // For this type, series, number, emission month/year and emitter CPF/CNPJ must all
                // equal the owner's.
                case EnumTipoDocumentoFiscalReferenciado.NF:

                    if (Serie != GetOwner().Serie) throw new Exception("Série do registro C113 diferente do documento fiscal referenciado.");
                    if (Numero != GetOwner().Numero) throw new Exception("Número do registro C113 diferente do documento fiscal referenciado.");
                    // Only month and year are compared, so a record dated the 15th matches an
                    // owner month/year value dated the 1st of the same month.
                    if (DataEmissao.Month != GetOwner().MesAnoEmissao.Value.Month || DataEmissao.Year != GetOwner().MesAnoEmissao.Value.Year) throw new Exception("Mês/Ano de emissão do registro C113 diferente do documento fiscal referenciado.");
                    if (Emitente.CpfCnpj != GetOwner().CpfCnpjEmitente) throw new Exception("CNPJ do emitente do registro C113 diferente do documento fiscal referenciado.");

                    break;
                // Same checks as the NF case plus the model code.
                case EnumTipoDocumentoFiscalReferenciado.NFP:
                    if (Serie != GetOwner().Serie) throw new Exception("Série do registro C113 diferente do documento fiscal referenciado.");
                    if (Numero != GetOwner().Numero) throw new Exception("Número do registro C113 diferente do documento fiscal referenciado.");
                    if (Modelo.Modelo != GetOwner().Modelo.Modelo) throw new Exception("Modelo do registro C113 diferente do documento fiscal referenciado.");
                    if (DataEmissao.Month != GetOwner().MesAnoEmissao.Value.Month || DataEmissao.Year != GetOwner().MesAnoEmissao.Value.Year) throw new Exception("Mês/Ano de emissão do registro C113 diferente do documento fiscal referenciado.");
                    if (Emitente.CpfCnpj != GetOwner().CpfCnpjEmitente) throw new Exception("CPF/CNPJ do emitente do registro C113 diferente do documento fiscal referenciado.");
                    break;
                // Any owner type not listed above cannot have a C113 record.
                default:
                    throw new Exception("Registro C113 inválido para o tipo de documento \"" + GetOwner().TipoDocumentoDisplay + "\".");
            }
        }

        public void Save()
        {
            // Validation runs before the command is built, so the .Value reads on Numero and the
            // Modelo and Emitente dereferences below have non-null values.
            Validar();

            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Parameters.Add("@tipo_operacao", NpgsqlDbType.Integer).Value = (int)TipoOperacao;
            cmd.Parameters.Add("@indicador_emitente", NpgsqlDbType.Integer).Value = (int)IndicadorEmitente;
            cmd.Parameters.Add("@modelo", NpgsqlDbType.Text).Value = Modelo.Modelo;
            // A parameter is added in both branches, so the generated column list is the same
            // whether or not a value exists.
            if (Serie != null) cmd.Parameters.Add("@serie", NpgsqlDbType.Integer).Value = Serie.Value; else cmd.Parameters.Add("@serie", NpgsqlDbType.Integer);
            if (Subserie != null) cmd.Parameters.Add("@subserie", NpgsqlDbType.Integer).Value = Subserie.Value; else cmd.Parameters.Add("@subserie", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@numero", NpgsqlDbType.Integer).Value = Numero.Value;
            cmd.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = DataEmissao;
            // A key that is empty or only whitespace is treated the same as a missing one.
            if (!string.IsNullOrWhiteSpace(ChaveAcesso)) cmd.Parameters.Add("@chave_acesso", NpgsqlDbType.Text).Value = ChaveAcesso; else cmd.Parameters.Add("@chave_acesso", NpgsqlDbType.Text);
            cmd.Parameters.Add("@id_nfe_documento_fiscal_referenciado", NpgsqlDbType.Bigint).Value = GetOwner().GetId();

            // Adds one parameter for every emitter column the framework lists, then sets a value
            // only on the column belonging to this emitter. If three columns are listed, the
            // INSERT names all three and only one receives a value. The emitter's own column must
            // be among them for the name lookup on the next line to find it.
            foreach (ClsNFeFrameworkColumnDB col in ClsNFeFramework.GetInstancia().GetPossiveisEmitentesDocumentosFiscaisReferenciados()) cmd.Parameters.Add("@" + col.ColumnFullName, col.ColumnType);
            cmd.Parameters["@" + Emitente.GetColumnDB().ColumnFullName].Value = Emitente.GetColumnDB().ColumnValue;

            // Each column name is the parameter name without its leading "@". For example,
            // "@tipo_operacao" becomes tipo_operacao in the column list and stays @tipo_operacao
            // in VALUES. Parameter order therefore fixes column order.
            cmd.CommandText = string.Format(@"
                    INSERT INTO nfe_documento_fiscal_referenciado_sped_fiscal_c113({0}) 
                      VALUES({1}) 
                      RETURNING id_nfe_documento_fiscal_referenciado_sped_fiscal_c113;", string.Join(", ", cmd.Parameters.ToArray().Select(param => param.ParameterName.Remove(0, 1))), string.Join(", ", cmd.Parameters.ToArray().Select(param => param.ParameterName)));

            // The scalar from RETURNING becomes the new row key held by this instance.
            _id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// The row updated is this instance's, identified by GetId(), but every written value and
        /// the validation come from pDocSpedFiscalC113. This instance's own fields are left
        /// unchanged.
        /// </summary>
        public void Update(ClsDocSpedFiscalC113 pDocSpedFiscalC113)
        {
            pDocSpedFiscalC113.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Parameters.Add("@tipo_operacao", NpgsqlDbType.Integer).Value = (int)pDocSpedFiscalC113.TipoOperacao;
            cmd.Parameters.Add("@indicador_emitente", NpgsqlDbType.Integer).Value = (int)pDocSpedFiscalC113.IndicadorEmitente;
            cmd.Parameters.Add("@modelo", NpgsqlDbType.Text).Value = pDocSpedFiscalC113.Modelo.Modelo;
            if (pDocSpedFiscalC113.Serie != null) cmd.Parameters.Add("@serie", NpgsqlDbType.Integer).Value = pDocSpedFiscalC113.Serie.Value; else cmd.Parameters.Add("@serie", NpgsqlDbType.Integer);
            if (pDocSpedFiscalC113.Subserie != null) cmd.Parameters.Add("@subserie", NpgsqlDbType.Integer).Value = pDocSpedFiscalC113.Subserie.Value; else cmd.Parameters.Add("@subserie", NpgsqlDbType.Integer);
            cmd.Parameters.Add("@numero", NpgsqlDbType.Integer).Value = pDocSpedFiscalC113.Numero.Value;
            cmd.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = pDocSpedFiscalC113.DataEmissao;
            if (!string.IsNullOrWhiteSpace(pDocSpedFiscalC113.ChaveAcesso)) cmd.Parameters.Add("@chave_acesso", NpgsqlDbType.Text).Value = pDocSpedFiscalC113.ChaveAcesso; else cmd.Parameters.Add("@chave_acesso", NpgsqlDbType.Text);
            cmd.Parameters.Add("@id_nfe_documento_fiscal_referenciado", NpgsqlDbType.Bigint).Value = pDocSpedFiscalC113.GetOwner().GetId();

            // Same emitter handling as Save. Every possible emitter column appears in the SET
            // list, and only the argument's emitter column gets a value.
            foreach (ClsNFeFrameworkColumnDB col in ClsNFeFramework.GetInstancia().GetPossiveisEmitentesDocumentosFiscaisReferenciados()) cmd.Parameters.Add("@" + col.ColumnFullName, col.ColumnType);
            cmd.Parameters["@" + pDocSpedFiscalC113.Emitente.GetColumnDB().ColumnFullName].Value = pDocSpedFiscalC113.Emitente.GetColumnDB().ColumnValue;

            // The SET list is generated from the parameters present at this point, so the key
            // parameter must be added afterwards. Adding it earlier would put the key column into
            // SET as well.
            cmd.CommandText = string.Format(@"
                    UPDATE nfe_documento_fiscal_referenciado_sped_fiscal_c113 
                      SET {0} 
                      WHERE id_nfe_documento_fiscal_referenciado_sped_fiscal_c113 = @id_nfe_documento_fiscal_referenciado_sped_fiscal_c113;", string.Join(", ", cmd.Parameters.ToArray().Select(param => param.ParameterName.Remove(0, 1) + " = " + param.ParameterName)));
            cmd.Parameters.Add("@id_nfe_documento_fiscal_referenciado_sped_fiscal_c113", NpgsqlDbType.Bigint).Value = GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Runs without validation and deletes by whatever _id holds: the constructor value, or the
        /// id assigned by Save.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM nfe_documento_fiscal_referenciado_sped_fiscal_c113 
                  WHERE id_nfe_documento_fiscal_referenciado_sped_fiscal_c113 = @id_nfe_documento_fiscal_referenciado_sped_fiscal_c113;");
            cmd.Parameters.Add("@id_nfe_documento_fiscal_referenciado_sped_fiscal_c113", NpgsqlDbType.Bigint).Value = GetId();
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }
    }
}
