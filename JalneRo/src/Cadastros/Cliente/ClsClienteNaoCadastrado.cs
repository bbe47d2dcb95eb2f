/*
 * Holds the data of a customer who is not in the register: CPF/CNPJ, name, address, email and
 * phones. It answers the ICliente, search-item and CF-e recipient contracts with fixed values
 * where there is no record: IsCadastrado is false, Codigo is empty and GetId returns -1. Its text
 * for display is built from the name, or from the document when the name is blank.
 */
using FenvoVex;
using FenvoVex.Componentes.Fone;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Cadastros.Cliente
{
	public class ClsClienteNaoCadastrado : ICliente, IFrmModeloBuscaItem, JalneRo.Padroes.Componentes.SAT.CFe.ICFeDestinatario, JalneRo.Padroes.Componentes.MFE.CFe.ICFeDestinatario
	{
		#region PUBLIC WIDE PROPERTIES/VARIABLES

		public string CpfCnpj
		{
			get { return _cpfCnpj; }
			set { _cpfCnpj = value; }
		}
		public string CpfCnpjFormatado { get { return ClsStatica.FormatarCPFCNPJ(_cpfCnpj);} }
		public string Nome
		{
			get { return _nome; }
			set { _nome = value; }
		}
		public string EnderecoCompleto
		{
			get { return _enderecoCompleto; }
			set { _enderecoCompleto = value; }
		}
		string ICliente.EnderecoCompletoSemCEP {  get { return EnderecoCompleto; } }

		public bool IsCadastrado { get{ return false;} }
		public bool PessoaFisica { 
			// True only when the stored document passes CPF validation. The setter discards any
			// value, so this can't be set by hand.
			get { return ClsStatica.ValidaCpf(_cpfCnpj); }
			set {} }
		public string Codigo { get { return string.Empty;} }
		public string Display
		{
			get
			{
				// Name "Ana" gives "Ana (NC)". A blank or whitespace name falls back to the
				// formatted CPF/CNPJ, still with the " (NC)" suffix.
				string result = string.Empty;
				if (!string.IsNullOrWhiteSpace(_nome))
					result += _nome;
				else
					result += ClsStatica.FormatarCPFCNPJ(_cpfCnpj);

				result += " (NC)";

				return result;
			}
		}
		public string RazaoSocial { get { return Nome; } }
		public long GetId()
		{
			// The fixed -1 takes the place of a database id, since this customer has no row.
			return -1;
		}
		#endregion

		#region PRIVATE WIDE PROPERTIES/VARIABLES

		private string _cpfCnpj;
		private string _nome;
		private string _enderecoCompleto;
		public string Email
		{
			get { return _email; }
			set { _email = value; }
		}
        /// <summary>
        /// Codigo is always empty, so a name of "Ana" yields " - Ana".
        /// </summary>
        public string CodigoNome { get { return Codigo + " - " + Nome; } }

        /// <summary>Fones do cliente</summary>
        public string FonesDisplay
		{
			get
			{
				// A null or empty list gives an empty string. Phones "A" and "B" give "A / B".
				return Fones != null && Fones.Any() ? string.Join(" / ", Fones.Select(it => it.Fone).ToList()) : string.Empty;
			}
		}
		public List<ClsFone> Fones { get => _fones; set => _fones = value; }

		private string _email;
		private List<ClsFone> _fones;

		#endregion

		#region PUBLIC METHODS

		public ClsClienteNaoCadastrado(string pCpfCnpj, string pNome, string pEnderecoCompleto, string pEmail, ClsFone pTelefone = null)
        {
            _cpfCnpj = pCpfCnpj;
            _nome = pNome;
            _enderecoCompleto = pEnderecoCompleto;
            _email = pEmail;

			// The list is created only when a phone is passed. Without one, Fones stays null, and
			// FonesDisplay and Clone allow for that.
			if (pTelefone != null)
			{
				if (_fones == null)
					_fones = new List<ClsFone>() { pTelefone };
				else
					Fones.Add(pTelefone);
			}
		}
		public ClsClienteNaoCadastrado Clone()
		{
			// Only the first phone is passed on, so a copy of a customer with several phones holds
			// just one, in a new list.
			return new ClsClienteNaoCadastrado(CpfCnpj, Nome, EnderecoCompleto, Email, Fones?.FirstOrDefault());
		}
		#endregion

		#region IFrmModeloBuscaItem

		/// <summary>
		/// The explicit interface member returns the typed clone.
		/// </summary>
		IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
		{
			return this.Clone();
		}

		#endregion
	}
}
