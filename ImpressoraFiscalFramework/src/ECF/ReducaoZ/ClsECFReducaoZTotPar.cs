/*
 * Represents one partial totalizer of a Z reduction, which is a code string plus its accumulated
 * value, and stores it in the ecf_rz_tot_par table over the owning reduction's Npgsql connection.
 * Every classification property parses the code again on each read: the code's length picks a
 * family, then its leading characters, the character at index 4 or a contained letter pick the
 * member. Tipo, the two tax flags, TipoTributacao and Aliquota therefore all depend on the same
 * rules. Save inserts the row and takes the returned id before refreshing the hash. Update writes
 * another instance's values and hash inside one explicit transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Hash;
using Npgsql;
using FenvoVex;

namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    public class ClsECFReducaoZTotPar : IDataTreatment, IOwnerHash, IHash
    {
        /// <summary>
        /// Database key. It is 0 for an instance built with the three-argument constructor until
        /// Save stores the id returned by the INSERT.
        /// </summary>
        private long _id;
        /// <summary>
        /// Owning reduction. Its Conexao is the connection used by Save, Delete and Update, and its
        /// GetId supplies the foreign key on insert.
        /// </summary>
        private ClsECFReducaoZ _reducaoZ;
        /// <summary>
        /// Totalizer code whose length and letters drive Tipo, CodigoLegenda and Aliquota. No
        /// setter exists, so it stays fixed after construction.
        /// </summary>
        private string _codigo;
        private decimal _valorAcumulado;
        /// <summary>
        /// Built in the constructor over a list holding only this instance, so updating it covers
        /// this row's hash alone.
        /// </summary>
        private ClsHashController _hashController;
        /// <summary>
        /// Created in the constructor with the given validity flag; Clone carries that flag into
        /// its copy.
        /// </summary>
        private ClsHash _hash;

        public ClsECFReducaoZ ReducaoZ
        {
            get
            {
                return _reducaoZ;
            }
        }
        public string Codigo
        {
            get
            {
                return _codigo;
            }
        }
        /// <summary>
        /// Settable, so a caller can change the total on a new instance before passing it to
        /// Update. Save skips the row when the total is not positive.
        /// </summary>
        public decimal ValorAcumulado
        {
            get
            {
                return _valorAcumulado;
            }
            set
            {
                _valorAcumulado = value;
            }
        }

        /// <summary>
        /// Returns a readable legend for the code. When the length matches a family but no letter
        /// does, it returns an empty string. Unlike Tipo it never throws for an unknown code, and
        /// seven-character codes fall to the default legend.
        /// </summary>
        public string CodigoLegenda
        {
            get
            {
                string legenda = "";
                switch (this._codigo.Length)
                {
                    case 2:
                        if (this._codigo.Substring(0, 1) == "F")
                        {
                            legenda = "Fn: Substituição Tributária – ICMS; Valores de operações sujeitas ao ICMS, " +
                                "tributadas por Substituição Tributária, onde 'n' representa o número do totalizador.";
                        }
                        else if (this._codigo.Substring(0, 1) == "I")
                        {
                            legenda = "In: Valores de operações Isentas do ICMS, onde 'n' representa o número do totalizador.";
                        }
                        else if (this._codigo.Substring(0, 1) == "N")
                        {
                            legenda = "Nn: Valores de operações com Não Incidência do ICMS, onde 'n' representa o número do totalizador.";
                        }
                        else if (this._codigo.Substring(0, 2) == "DT")
                        {
                            legenda = "DT: Valores relativos a descontos incidentes sobre operações sujeitas ao ICMS.";
                        }
                        else if (this._codigo.Substring(0, 2) == "DS")
                        {
                            legenda = "DS: Valores relativos a descontos incidentes sobre operações sujeitas ao ISSQN.";
                        }
                        else if (this._codigo.Substring(0, 2) == "DO")
                        {
                            legenda = "DO: Valores relativos a descontos incidentes sobre Operações Não Fiscais.";
                        }
                        else if (this._codigo.Substring(0, 2) == "AT")
                        {
                            legenda = "AT: Valores relativos a acréscimos incidentes sobre operações sujeitas ao ICMS.";
                        }
                        else if (this._codigo.Substring(0, 2) == "AS")
                        {
                            legenda = "AS: Valores relativos a acréscimos incidentes sobre operações sujeitas ao ISSQN.";
                        }
                        else if (this._codigo.Substring(0, 2) == "AO")
                        {
                            legenda = "AO: Valores relativos a acréscimos incidentes sobre Operações Não Fiscais.";
                        }
                        break;
                    case 3:
                        if (this._codigo.Substring(0, 2) == "FS")
                        {
                            legenda = "FSn: Valores de operações sujeitas ao ISSQN, tributadas por Substituição Tributária, onde 'n' representa o número do totalizador.";
                        }
                        else if (this._codigo.Substring(0, 2) == "IS")
                        {
                            legenda = "ISn: Valores de operações Isentas do ISSQN, onde 'n'representa o número do totalizador.";
                        }
                        else if (this._codigo.Substring(0, 2) == "NS")
                        {
                            legenda = "NSn: Valores de operações com Não Incidência do ISSQN, onde 'n' representa o número do totalizador.";
                        }
                        break;
                    // Any four-character code gets the OPNF legend; its letters are not checked.
                    case 4:
                        legenda = "OPNF: Somatório dos valores acumulados nos totalizadores relativos às Operações Não Fiscais registradas no ECF.";
                        break;
                    // Codes such as T1800 or S0500 are matched by their first letter. Cancellation
                    // codes such as Can-T start with C, so they are told apart by the character at
                    // index 4.
                    case 5:
                        if (this._codigo.Length == 5)
                        {
                            if (this._codigo.Substring(0, 1) == "T")
                            {
                                legenda = "Tnnnn = Valores de operações tributadas pelo ICMS, onde 'nnnn' representa a carga tributária efetiva do imposto " +
                                    "com duas casas decimais. Exemplo: 1800 (carga tributária efetiva = 18,00%)";
                            }
                            else if (this._codigo.Substring(0, 1) == "S")
                            {
                                legenda = "Snnnn: Valores de operações tributadas pelo ISSQN, onde 'nnnn' representa a carga tributária efetiva do imposto " +
                                    "com duas casas decimais. Exemplo: S0500 (carga tributária efetiva = 5,00%)";
                            }
                            else if (this._codigo.Substring(4, 1) == "T")
                            {
                                legenda = "Can-T: Valores das operações sujeitas ao ICMS, canceladas.";
                            }
                            else if (this._codigo.Substring(4, 1) == "S")
                            {
                                legenda = "Can-S: Valores das operações sujeitas ao ISSQN, canceladas.";
                            }
                            else if (this._codigo.Substring(4, 1) == "O")
                            {
                                legenda = "Can-O: Valores relativos a Operações Não Fiscais, canceladas.";
                            }
                        }
                        break;
                    default:
                        legenda = "Nenhuma legenda encontrada de acordo com o código.";
                        break;
                }
                return legenda;
            }
        }
        /// <summary>
        /// Maps the code to its totalizer type using the same length-then-letter rules as
        /// CodigoLegenda. It throws ExcImpressoraFiscalFramework for any code it cannot place,
        /// including every length other than 2, 3, 4, 5 and 7.
        /// </summary>
        public EnumTipoTotPar Tipo
        {
            get
            {
                switch (this._codigo.Length)
                {
                    case 2:
                        if (this._codigo.Substring(0, 1) == "F")
                        {
                            return EnumTipoTotPar.Fn;
                        }
                        else if (this._codigo.Substring(0, 1) == "I")
                        {
                            return EnumTipoTotPar.In;
                        }
                        else if (this._codigo.Substring(0, 1) == "N")
                        {
                            return EnumTipoTotPar.Nn;
                        }
                        else if (this._codigo.Substring(0, 2) == "DT")
                        {
                            return EnumTipoTotPar.DT;
                        }
                        else if (this._codigo.Substring(0, 2) == "DS")
                        {
                            return EnumTipoTotPar.DS;
                        }
                        else if (this._codigo.Substring(0, 2) == "DO")
                        {
                            return EnumTipoTotPar.DO;
                        }
                        else if (this._codigo.Substring(0, 2) == "AT")
                        {
                            return EnumTipoTotPar.AT;
                        }
                        else if (this._codigo.Substring(0, 2) == "AS")
                        {
                            return EnumTipoTotPar.AS;
                        }
                        else if (this._codigo.Substring(0, 2) == "AO")
                        {
                            return EnumTipoTotPar.AO;
                        }
                        else throw new ExcImpressoraFiscalFramework("Tipo do totalizador não identificado.");
                    case 3:
                        if (this._codigo.Substring(0, 2) == "FS")
                        {
                            return EnumTipoTotPar.FSn;
                        }
                        else if (this._codigo.Substring(0, 2) == "IS")
                        {
                            return EnumTipoTotPar.ISn;
                        }
                        else if (this._codigo.Substring(0, 2) == "NS")
                        {
                            return EnumTipoTotPar.NSn;
                        }
                        else throw new ExcImpressoraFiscalFramework("Tipo do totalizador não identificado.");
                    case 4:
                        return EnumTipoTotPar.OPNF;
                    case 5:
                        if (this._codigo.Substring(0, 1) == "T")
                        {
                            return EnumTipoTotPar.Tnnnn;
                        }
                        else if (this._codigo.Substring(0, 1) == "S")
                        {
                            return EnumTipoTotPar.Snnnn;
                        }
                        else if (this._codigo.Substring(4, 1) == "T")
                        {
                            return EnumTipoTotPar.Can_T;
                        }
                        else if (this._codigo.Substring(4, 1) == "S")
                        {
                            return EnumTipoTotPar.Can_S;
                        }
                        else if (this._codigo.Substring(4, 1) == "O")
                        {
                            return EnumTipoTotPar.Can_O;
                        }
                        else throw new ExcImpressoraFiscalFramework("Tipo do totalizador não identificado.");
                    // A seven-character code is typed by whether it contains T anywhere, and only
                    // then S. For example, 01T1800 yields XxTnnnn and 01S0500 yields XxSnnnn.
                    case 7:
                        if (this._codigo.Contains('T'))
                        {
                            return EnumTipoTotPar.XxTnnnn;
                        }
                        else if (this._codigo.Contains('S'))
                        {
                            return EnumTipoTotPar.XxSnnnn;
                        }
                        else throw new ExcImpressoraFiscalFramework("Tipo do totalizador não identificado.");
                    default:
                        throw new ExcImpressoraFiscalFramework("Tipo do totalizador não identificado.");
                }
            }
        }
        /// <summary>
        /// Reads Tipo up to five times, so an unrecognised code throws here instead of returning
        /// false. The same holds for IsTributacaoISSQN.
        /// </summary>
        public bool IsTributacaoICMS
        {
            get
            {
                return Tipo == EnumTipoTotPar.Tnnnn || Tipo == EnumTipoTotPar.XxTnnnn || Tipo == EnumTipoTotPar.Fn ||
                    Tipo == EnumTipoTotPar.In || Tipo == EnumTipoTotPar.Nn;
            }
        }
        public bool IsTributacaoISSQN
        {
            get
            {
                return Tipo == EnumTipoTotPar.Snnnn || Tipo == EnumTipoTotPar.XxSnnnn || Tipo == EnumTipoTotPar.FSn ||
                    Tipo == EnumTipoTotPar.ISn || Tipo == EnumTipoTotPar.NSn;
            }
        }
        /// <summary>
        /// Only the ten tax types map to a taxation kind. Discount, surcharge, cancellation and
        /// OPNF totalizers reach the default and throw, and unrecognised codes already throw inside
        /// Tipo.
        /// </summary>
        public EnumTributacao TipoTributacao
        {
            get
            {
                switch (this.Tipo)
                {
                    case EnumTipoTotPar.Tnnnn:
                        return EnumTributacao.Tributado;
                    case EnumTipoTotPar.XxTnnnn:
                        return EnumTributacao.Tributado;
                    case EnumTipoTotPar.Snnnn:
                        return EnumTributacao.Tributado;
                    case EnumTipoTotPar.XxSnnnn:
                        return EnumTributacao.Tributado;
                    case EnumTipoTotPar.Fn:
                        return EnumTributacao.SubstituicaoTributaria;
                    case EnumTipoTotPar.In:
                        return EnumTributacao.Isencao;
                    case EnumTipoTotPar.Nn:
                        return EnumTributacao.NaoIncidencia;
                    case EnumTipoTotPar.FSn:
                        return EnumTributacao.SubstituicaoTributaria;
                    case EnumTipoTotPar.ISn:
                        return EnumTributacao.Isencao;
                    case EnumTipoTotPar.NSn:
                        return EnumTributacao.NaoIncidencia;
                    default:
                        throw new ExcImpressoraFiscalFramework("Totalizador parcial não é referente a tributação.");
                }
            }
        }
        /// <summary>
        /// Turns the four digits after the prefix into a percentage with two decimals. Types
        /// without a rate return 0, though an unrecognised code still throws from Tipo.
        /// </summary>
        public decimal Aliquota
        {
            get
            {
                if (this.Tipo == EnumTipoTotPar.Tnnnn || this.Tipo == EnumTipoTotPar.Snnnn)
                {
                    // T1800 gives the substring 1800, and 1800 / 100 = 18.00.
                    return decimal.Parse(this.Codigo.Substring(1, 4)) / 100;
                }
                else if (this.Tipo == EnumTipoTotPar.XxTnnnn || this.Tipo == EnumTipoTotPar.XxSnnnn)
                {
                    // Skips the two leading characters and the letter: 01T1800 gives 1800, which
                    // becomes 18.00.
                    return decimal.Parse(this.Codigo.Substring(3, 4)) / 100;
                }
                else return 0;
            }
        }

        /// <summary>
        /// Builds a totalizer that is not yet stored, with id 0 and a hash marked valid.
        /// </summary>
        public ClsECFReducaoZTotPar(ClsECFReducaoZ pReducaoZ, string pCodigo, decimal pValorAcumulado) :
            this(0, pReducaoZ, pCodigo, pValorAcumulado, true)
        {
        }

        /// <summary>
        /// Used when the id and hash validity come from elsewhere, such as Clone. The hash and its
        /// controller are built last because both take this instance.
        /// </summary>
        public ClsECFReducaoZTotPar(long pId, ClsECFReducaoZ pReducaoZ, string pCodigo,
            decimal pValorAcumulado, bool pHashValido)
        {
            _id = pId;
            _reducaoZ = pReducaoZ;
            _codigo = pCodigo;
            _valorAcumulado = pValorAcumulado;
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }
        private void InicializaHashController()
        {
            _hashController = new ClsHashController(this, new List<IHash>() { this });
        }

        /// <summary>
        /// Gera uma nova instância da classe ClsECFReducaoZTotPar que por sua vez deriva de IDataTreatment, para ser chamado
        /// em processos que tem como parâmetro IDataTreatment.
        /// </summary>
        public ClsECFReducaoZTotPar Clone(ClsECFReducaoZ pReducaoZ)
        {
            // Copies the id, code, value and hash validity but attaches the copy to the given
            // reduction. The copy gets its own hash and controller objects.
            return new ClsECFReducaoZTotPar(this._id, pReducaoZ, this._codigo, this._valorAcumulado,
                this._hash.Valido);
        }

        #region IOwnerHash

        public long GetId()
        {
            return _id;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        #endregion

        #region IDataTreatment
        /// <summary>
        /// Método responsável por inserir os dados do totalizador parcial da redução Z no banco de dados
        /// </summary>
        public void Save()
        {
            // A zero or negative total is never inserted, so _id keeps its previous value and no
            // hash update runs.
            if (_valorAcumulado > 0)
            {
                if (_hash == null)
                    throw new ExcImpressoraFiscalFramework("Hash não carregado.");

                NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO ecf_rz_tot_par(id_ecf_rz, codigo, valor_acumulado)
                    VALUES (@id_ecf_rz, @codigo, @valor_acumulado)
                    RETURNING id_ecf_rz_tot_par;");
                cmd.Connection = this.ReducaoZ.Conexao;

                cmd.Parameters.Add("@id_ecf_rz", NpgsqlTypes.NpgsqlDbType.Integer).Value = _reducaoZ.GetId();
                cmd.Parameters.Add("@codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _codigo;
                cmd.Parameters.Add("@valor_acumulado", NpgsqlTypes.NpgsqlDbType.Money).Value = _valorAcumulado;

                // The id is stored before the hash update so that the IHash members handed to the
                // controller already report the new key instead of 0.
                _id = (long)cmd.ExecuteScalar();

                // Unlike Update, Save issues no BEGIN, so the INSERT and this hash update share
                // whatever transaction the caller has open on the connection.
                _hashController.Update(this.ReducaoZ.Conexao);
            }
        }

        /// <summary>
        /// Método responsável por remover os dados do totalizador parcial da redução Z do banco de dados
        /// </summary>
        public void Delete()
        {
            // Removes only the row matching GetId, which is 0 for an instance never saved. No hash
            // update runs here.
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM ecf_rz_tot_par WHERE id_ecf_rz_tot_par=@id_ecf_rz_tot_par;");
            cmd.Parameters.Add("@id_ecf_rz_tot_par", NpgsqlTypes.NpgsqlDbType.Integer).Value = this.GetId();
            cmd.Connection = this.ReducaoZ.Conexao;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Método responsável por atualizar os dados do totalizador parcial de uma redução Z no banco de dados. Dentro do método
        /// são passados como parâmetro o objeto novo contendo os respectivos dados a serem alterados e esse objeto
        /// é convertido para a classe IDataTreatment.
        /// </summary>
        /// <param name="pNovoObjeto"></param> 
        public void Update(IDataTreatment pNovoObjeto)
        {
            // The argument must be a ClsECFReducaoZTotPar or the cast throws InvalidCastException.
            // The row to change is chosen by the new object's _id, while the connection comes from
            // this instance's reduction.
            ClsECFReducaoZTotPar objNovo = (ClsECFReducaoZTotPar)pNovoObjeto;

            if (objNovo._hash == null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");

            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = this.ReducaoZ.Conexao;
            // The transaction is opened with plain SQL on the same command and connection, so the
            // UPDATE and the hash refresh below commit or roll back together.
            cmd.CommandText = "BEGIN WORK;";
            cmd.ExecuteNonQuery();

            try
            {
                cmd.CommandText = @"UPDATE ecf_rz_tot_par SET codigo=@codigo, valor_acumulado=@valor_acumulado
                    WHERE id_ecf_rz_tot_par=@id_ecf_rz_tot_par;";

                cmd.Parameters.Add("@codigo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = objNovo._codigo;
                cmd.Parameters.Add("@valor_acumulado", NpgsqlTypes.NpgsqlDbType.Money).Value = objNovo._valorAcumulado;

                cmd.Parameters.Add("@id_ecf_rz_tot_par", NpgsqlTypes.NpgsqlDbType.Integer).Value = objNovo._id;

                cmd.ExecuteNonQuery();

                // The new object's hash controller is updated because its values are the ones just
                // written.
                objNovo._hashController.Update(this.ReducaoZ.Conexao);

                cmd.CommandText = "COMMIT WORK;";
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // Any failure, including one in the hash update, rolls back the UPDATE and
                // rethrows the original exception.
                cmd.CommandText = "ROLLBACK;";
                cmd.ExecuteNonQuery();
                throw;
            }
        }
        #endregion

        /// <summary>
        /// The table name, id column and id value are exposed through IHash. The controller built
        /// in InicializaHashController holds this instance as its only IHash.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "ecf_rz_tot_par";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_ecf_rz_tot_par";
        }

        object IHash.GetValorColunaId()
        {
            return this.GetId();
        }
    }
}
