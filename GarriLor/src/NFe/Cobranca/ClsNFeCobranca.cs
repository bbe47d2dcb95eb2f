/*
 * Holds an invoice's billing data: fatura number, original, discount and net values, and its list
 * of duplicatas. Changes made through these setters and methods are allowed only while the owning
 * ClsNFeFull's PermiteAlteracao returns true, and are otherwise dropped without error. A repeated
 * non-blank duplicata number throws ExcNumeroDuplicataRepetido. Clone copies everything onto a new
 * owner.
 */
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using System;
using System.Collections.Generic;

namespace GarriLor.NFe.Cobranca
{
	public class ExcNumeroDuplicataRepetido : Exception
	{
		public ExcNumeroDuplicataRepetido() : base("Não é possível inserir duplicatas com números iguais.")
		{
		}
	}

	public class ClsNFeCobranca : ClsNotaFiscalCobranca
	{
		private ClsNFeFull _owner;

		/// <summary>
		/// Each setter below applies the same rule: assigning the current value always goes
		/// through, while a different value is ignored when the owner is locked. For example, with
		/// a locked owner, setting ValorDesconto from 10 to 12 leaves it at 10.
		/// </summary>
		public override string NumeroFatura
		{
			get
			{
				return base.NumeroFatura;
			}
			set
			{
				if (value != base.NumeroFatura && !_owner.PermiteAlteracao())
                {
                    return;
                }
                base.NumeroFatura = value;
            }
		}

		public decimal ValorOriginal
		{
			get
			{
				return base.ValorOriginal;
			}
			set
			{
				if (value != this.ValorOriginal && !_owner.PermiteAlteracao())
				{
					return;
				}
				base.ValorOriginal = value;
			}
		}

		public decimal ValorDesconto
		{
			get
			{
				return base.ValorDesconto;
			}
			set
			{
				if (value != this.ValorDesconto && !_owner.PermiteAlteracao())
				{
					return;
				}
				base.ValorDesconto = value;
			}
		}

		public decimal ValorLiquido
		{
			get
			{
				return base.ValorLiquido;
			}
			set
			{
				if (value != this.ValorLiquido && !_owner.PermiteAlteracao())
				{
					return;
				}
				base.ValorLiquido = value;
			}
		}

		public ClsNFeCobranca(string pNumeroFatura, decimal pValorOriginal, decimal pValorDesconto, decimal pValorLiquido, List<ClsNotaFiscalCobrancaDuplicata> pDuplicatas, ClsNFeFull pOwner) : base(pNumeroFatura, pValorOriginal, pValorDesconto, pValorLiquido, pDuplicatas)
		{
			this._owner = pOwner;
		}

		/// <summary>
		/// The copy starts with an empty list so that each duplicata can be re-created pointing at
		/// the copy instead of this instance, keeping its id, number, due date and value.
		/// </summary>
		public ClsNFeCobranca Clone(ClsNFeFull pOwner)
		{
			List<ClsNFeCobrancaDuplicata> list = new List<ClsNFeCobrancaDuplicata>();
			ClsNFeCobranca result = new ClsNFeCobranca(this.NumeroFatura, this.ValorOriginal, this.ValorDesconto, this.ValorLiquido, new List<ClsNotaFiscalCobrancaDuplicata>(), pOwner);
			foreach (ClsNFeCobrancaDuplicata item in base.Duplicatas)
			{
				list.Add(new ClsNFeCobrancaDuplicata(item.GetId(), item.NroDuplicata, item.DtVenc, item.valor, result));
			}
			result.Duplicatas.AddRange(list);
			return result;
		}

		public ClsNFeFull GetOwner()
		{
			return this._owner;
		}

		public override ClsNotaFiscalFull GetNotaFiscal()
		{
			return this._owner.GetNotaFiscal();
		}

		public void AddDuplicata(string pNumeroDuplicata, DateTime pDataVencimento, decimal pValor)
		{
			// When the owner is locked, adding is ignored without an error.
			if (!this._owner.PermiteAlteracao())
			{
				return;
			}
			// Only non-blank numbers are checked for uniqueness, so several duplicatas with an
			// empty or whitespace number can coexist.
			if (!string.IsNullOrWhiteSpace(pNumeroDuplicata) && base.Duplicatas.Exists((ClsNotaFiscalCobrancaDuplicata it) => it.NroDuplicata == pNumeroDuplicata))
			{
				throw new ExcNumeroDuplicataRepetido();
			}
			// New duplicatas start with id 0, whereas Clone keeps existing ids.
			base.Duplicatas.Add(new ClsNFeCobrancaDuplicata(0L, pNumeroDuplicata, pDataVencimento, pValor, this));
		}

		public void RemoverDuplicata(ClsNFeCobrancaDuplicata pDuplicata)
		{
			// Removal, like adding, is skipped without error when the owner is locked.
			if (this._owner.PermiteAlteracao())
			{
				base.Duplicatas.Remove(pDuplicata);
			}
		}
	}
}
