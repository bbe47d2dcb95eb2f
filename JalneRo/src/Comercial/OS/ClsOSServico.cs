/*
 * Represents one service done on an equipment item of a service order, stored in os_servico
 * together with its date, optional free-text description and optional user. The quantity is a
 * decimal; for services whose HoraOuUnidade flag is set it stands for hours and is shown and
 * entered as "HH:mm", otherwise as a plain number. SetQtd is the single place that changes
 * quantity and rejects zero or negative values, while Validar repeats that check before every
 * insert or update. Save inserts under the owning item's id, Update writes an edited copy's values
 * over this row, and Delete refuses when a negotiation item references the service.
 */
using Npgsql;
using FenvoVex;
using System;
using System.Linq;
using JalneRo.Cadastros;
using System.Windows;
using static JalneRo.Cadastros.Produto.ClsProduto;

namespace JalneRo.Comercial.OS
{
    public class ClsOSServico : IDataTreatment, Impresso.IOSRelatorioItem, IOSServicoOuProduto
    {
        public const string TipoServico = "Serviços";

        private long _id;
        private ClsOSEquipamentoItem _owner;
        private Cadastros.Servico.ClsServico _servico;
        /// <summary>
        /// Created with the service's NumeroCasasDecimais, so precision follows the service
        /// definition.
        /// </summary>
        private ClsDecimal _qtd;
        private decimal _valorUnitario;
        private string _descricaoInformadaServico;
        private DateTime _data;
        /// <summary>
        /// May be null; NomeUsuario then gives "" and the database user column is left without a
        /// value.
        /// </summary>
        private Administrativo.Usuario.ClsUsuario _usuario;

        public string DescricaoServico
        {
            get { return _servico.Descricao + " (R$ " + ValorTotal.ToString("0.00") + ")"; }
        }
        /// <summary>
        /// For hour-based services, returns the stored decimal hours, e.g. 1.75 for 01:45.
        /// Otherwise it parses the Quantidade text back into a decimal, using the current culture
        /// for both the formatting and the parsing.
        /// </summary>
        public decimal QuantidadeHoras
        {
            get
            {
                if( _servico.HoraOuUnidade)
                {
                    decimal parteInteira = Math.Floor(GetQtd());
                    decimal parteDecimal = GetQtd() - parteInteira;
                    return parteInteira + parteDecimal;
                }
                else
                {
                    return decimal.Parse(this.Quantidade.ToString());
                }        
            }
            
        }
        public string Qtd
        {
            get
            {
                // Splits decimal hours into whole hours and minutes: 1.75 gives 1 and 0.75 × 60 =
                // 45, shown as "01:45". Minutes round to the nearest whole number, with ties going
                // to the even one.
                if (_servico.HoraOuUnidade)
                {
                    decimal parteInteira = Math.Floor(GetQtd());
                    decimal decimalConvertidoPraMinutos = (GetQtd() - parteInteira) * 60;

                    int hora = (int)Math.Floor(parteInteira);
                    int minuto = (int)Math.Round(decimalConvertidoPraMinutos, 0, MidpointRounding.ToEven);
                    return String.Format("{0:00}:{1:00}", hora, minuto);
                }
                else
                    return GetQtd().ToString();
            }
            set
            {
                try
                {
                    decimal qtd = 0;
                    // Text with a colon is read as hours:minutes, e.g. "1:30" becomes TimeSpan
                    // 1h30m, so 1.5 hours. Without a colon it is parsed as a plain decimal in the
                    // current culture.
                    if (value.Contains(':'))
                    {
                        var qtds = value.Split(':');
                        var times = new TimeSpan(
                            ClsStatica.Converter.ToInt32(qtds[0], "Hora"),
                            ClsStatica.Converter.ToInt32(qtds[1], "Minuto"),
                            0);

                        qtd = Convert.ToDecimal(times.TotalHours);
                    }
                    else
                    {
                        qtd = decimal.Parse(value);
                    }

                    // Any failure, including SetQtd's rejection of zero or negative values,
                    // surfaces as the same "Quantidade inválida." message.
                    SetQtd(qtd);
                }
                catch
                {
                    throw new Exception("Quantidade inválida.");
                }
            }
        }
        public string Unidade
        {
            get { return _servico.DescricaoUnidade; }
        }
        public decimal ValorTotal
        {
            // Unit price times decimal quantity, e.g. 80.00 per hour for 1.5 hours gives 120.00.
            get { return ValorUnitario * GetQtd(); }
        }
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            set { _valorUnitario = value; }
        }
        public string DescricaoInformada
        {
            get { return _descricaoInformadaServico; }
            set { _descricaoInformadaServico = value; }
        }
        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public Administrativo.Usuario.ClsUsuario Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }
        public string NomeUsuario
        {
            get { return _usuario == null ? "" : _usuario.Nome; }
        }

        /// <summary>
        /// The constructor does not run SetQtd's check, so a zero quantity is only caught by
        /// Validar on save or update.
        /// </summary>
        public ClsOSServico(long pId,
                            ClsOSEquipamentoItem pOwner,
                            Cadastros.Servico.ClsServico pServico,
                            decimal pQtd,
                            decimal pValorUnitario,
                            string pDescricaoInformadaServico,
                            DateTime pData,
                            Administrativo.Usuario.ClsUsuario pUsuario)
        {
            this._id = pId;
            this._owner = pOwner;
            this._servico = pServico;
            this._qtd = new ClsDecimal(pQtd, pServico.NumeroCasasDecimais);
            this._valorUnitario = pValorUnitario;
            this._descricaoInformadaServico = pDescricaoInformadaServico;
            this._data = pData;
            this._usuario = pUsuario;
        }
        public ClsOSServico Clone(ClsOSEquipamentoItem pOwner)
        {
            // Copies every field, keeping the id, but attaches the copy to the given owner.
            return new ClsOSServico(_id,pOwner, _servico, GetQtd(), _valorUnitario, _descricaoInformadaServico, _data, _usuario);
        }

        public ClsOSEquipamentoItem GetOwner()
        {
            return _owner;
        }
        public long GetId()
        {
            return _id;
        }
        public Cadastros.Servico.ClsServico GetServico()
        {
            return _servico;
        }
        public decimal GetQtd()
        {
            return _qtd.Valor;
        }
        /// <summary>
        /// ValorUnitario is read before the quantity changes and written back afterwards, so the
        /// unit price stays fixed and ValorTotal follows the new quantity.
        /// </summary>
        public void SetQtd(decimal pQtd)
        {
            if (pQtd <= decimal.Zero)
                throw new Exception("Quantidade inválida.");
            var vlrUnit = ValorUnitario;
            _qtd.Valor = pQtd;
            ValorUnitario = vlrUnit;
        }

        private void Validar()
        {
            if (GetQtd() <= decimal.Zero)
                throw new Exception("Quantidade do serviço deve ser maior que zero.");
        }
        /// <summary>
        /// Validates, inserts under the owner's id, and stores the id returned by RETURNING
        /// id_os_servico; the owner must already be saved.
        /// </summary>
        public void Save()
        {
            Validar();

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();
            using (var comm = new NpgsqlCommand(@"INSERT INTO os_servico(id_os_equipamento_item, id_servico, qtd, descricao_informada, data_hora, id_usuario, valor_total)
                  VALUES (@id_os_equipamento_item, @id_servico, @qtd, @descricao_informada, @data_hora, @id_usuario, @valor_total) 
                  RETURNING id_os_servico;"))
            {
                comm.Parameters.Add("@id_os_equipamento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
                comm.Parameters.Add("@id_servico", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _servico.GetId();
                comm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = GetQtd();
                comm.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.TimestampTZ).Value = Data;
                // The description and user parameters start without a value and are filled only
                // when there is non-blank text or a user with a positive id.
                comm.Parameters.Add("@descricao_informada", NpgsqlTypes.NpgsqlDbType.Text);
                comm.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint);
                comm.Parameters.AddWithValue("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric,ValorTotal );

                if (!string.IsNullOrWhiteSpace(DescricaoInformada))
                    comm.Parameters["@descricao_informada"].Value = DescricaoInformada;
                if (_usuario != null && _usuario.GetId() > 0)
                    comm.Parameters["@id_usuario"].Value = _usuario.GetId();

                _id = (long)con.ExecutaQueryScalar(comm);
            }

        }
        /// <summary>
        /// Validates and reads the edited copy pServico but updates this object's row id. Quantity,
        /// description, date, user and total are rewritten; the service itself stays as stored.
        /// </summary>
        public void Update(ClsOSServico pServico)
        {
            pServico.Validar();

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();
            using (var comm = new NpgsqlCommand(@"UPDATE os_servico SET 
                    qtd = @qtd, 
                    descricao_informada = @descricao_informada, 
                    data_hora = @data_hora, 
                    id_usuario = @id_usuario,
                    valor_total = @valor_total  
                  WHERE id_os_servico = @id_os_servico;"))
            {
                comm.Parameters.Add("@id_os_servico", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
                comm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pServico.GetQtd();
                comm.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.TimestampTZ).Value = pServico.Data;
                comm.Parameters.Add("@descricao_informada", NpgsqlTypes.NpgsqlDbType.Text);
                comm.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint);
                comm.Parameters.AddWithValue("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric, pServico.ValorTotal);

                // Same rule as Save: blank text or a missing or unsaved user leaves the parameter
                // without a value.
                if (!string.IsNullOrWhiteSpace(pServico.DescricaoInformada))
                    comm.Parameters["@descricao_informada"].Value = pServico.DescricaoInformada;
                if (pServico._usuario != null && pServico._usuario.GetId() > 0)
                    comm.Parameters["@id_usuario"].Value = pServico._usuario.GetId();

                con.ExecutaQuery(comm);
            }
        }
        public void Delete()
        {
            // A service referenced by a negotiation sale item cannot be deleted.
            if (_TemNegociacaoVinculada())
            {
                throw new Exception("Este serviço está vinculado a uma negociação e não pode ser removido.");
            }

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();
            con.ExecutaQuery("DELETE FROM os_servico WHERE id_os_servico = " + _id);
        }
        public bool _TemNegociacaoVinculada()
        {
            // An unsaved service (id 0) cannot be referenced yet, so no query is needed.
            if (_id == 0)
                return false;

            var con = Padroes.ClsBDPostgreSQL.GetInstancia();

            using (var sql = new NpgsqlCommand(@"SELECT COUNT(*) FROM negociacao_item_vendido WHERE id_os_servico = @id"))
            {
                sql.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                return (long)con.ExecutaQueryScalar(sql) > 0;
            }
        }


        public string Equipamento { get { return _owner.EquipamentoIdentificador; } }
        public string Codigo { get { return _servico.Codigo; } }
        public string Descricao { get { return _servico.Descricao; } }
        /// <summary>
        /// Reports get the same text as Qtd, so hour-based services print as "HH:mm".
        /// </summary>
        public string Quantidade { get { return this.Qtd; } }
        public string ProblemaReclamado { get { return _owner.ProblemaReclamado; } }
        public string ProblemaConstatado { get { return _owner.ProblemaConstatado; } }
        public string Tipo { get { return TipoServico; } }

        void IDataTreatment.Update(IDataTreatment pServico)
        {
            Update((ClsOSServico)pServico);
        }


        #region IOSServicoOuProduto

        bool IOSServicoOuProduto.IsServico { get { return true; } }
        IProdutoOuServico IOSServicoOuProduto.ProdutoOuServico { get { return GetServico(); } }
        decimal IOSServicoOuProduto.PrecoVenda { get { return GetServico().PrecoVenda; } }
        decimal IOSServicoOuProduto.ValorTotal
        {
            get
            {
                // Falls back to list price when no positive total is set, e.g. ValorUnitario 0,
                // quantity 2 and PrecoVenda 50.00 give 100.00.
                return ValorTotal > 0 ? ValorTotal : GetServico().PrecoVenda * GetQtd();
            }
        }
        decimal IOSServicoOuProduto.Qtd { get { return GetQtd(); } }
        #endregion
    }
}
