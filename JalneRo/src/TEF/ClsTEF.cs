/*
 * Builds and caches one shared TefAdapter that holds a receipt printer, an optional TEF provider
 * and an optional integrated-payment provider. Each part is created on a call to GetInstancia
 * where it is still null, so parts switched on in the configuration later appear on a later call.
 * Concrete providers implement sale, cancellation and pending administration. On approval they
 * route through OnTEFAprovado, which finalizes the coupon on the shared printer and then notifies
 * subscribers.
 */
using LinkConfig;
using JalneRo.Padroes;
using JalneRo.TEF.Impressora;
using JalneRo.TEF.PagamentoIntegrado;
using JalneRo.TEF.Scope;
using JalneRo.TEF.SiTef;
using JalneRo.TEF.VSPague;
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.TEF
{
	public delegate void EventTEFAprovado(ITEFVenda pVenda, List<ITEFParcela> pParcelas);

	public delegate void EventTEFCancelado(ITEFVenda pVenda);

	public abstract class ClsTEF
	{
		#region Fields

		/// <summary>
		/// Cached adapter returned by every GetInstancia call; its parts are filled in lazily.
		/// </summary>
		private static TefAdapter _instancia;

		protected EventTEFAprovado _tefAprovado;
		protected EventTEFCancelado _tefCancelado;
		private readonly ClsTEFImpressora _impressora;

		#endregion Fields

		public event EventTEFAprovado TefAprovado
		{
			add { if (_tefAprovado == null) _tefAprovado = value; else _tefAprovado += value; }
			remove { if (_tefAprovado != null) _tefAprovado -= value; }
		}

		public event EventTEFCancelado TefCancelado
		{
			add { if (_tefCancelado == null) _tefCancelado = value; else _tefCancelado += value; }
			remove { if (_tefCancelado != null) _tefCancelado -= value; }
		}

		#region Properties

		public ClsTEFImpressora Impressora => _impressora;

		#endregion Properties

		#region Constructors

		protected ClsTEF(ClsTEFImpressora pImpressora)
		{
			_impressora = pImpressora;
		}

		#endregion Constructors

		#region Methods

		public abstract void Vender(ITEFVenda pVenda, List<ITEFParcela> pParcelas);

		public abstract void CancelarTransacoes(List<ITEFParcela> pParcelasTEF);

		public abstract void AdministracaoPendente();

		/// <summary>
		/// The coupon is finalized on the printer before subscribers run, so handlers see a closed
		/// coupon.
		/// </summary>
		protected virtual void OnTEFAprovado(ITEFVenda pVenda, List<ITEFParcela> pParcelas)
		{
			Impressora.FinalizarCupom(pVenda);

			if (_tefAprovado != null)
				_tefAprovado(pVenda, pParcelas);
		}

		protected virtual void OnTEFCancelado(ITEFVenda pVenda)
		{
			if (_tefCancelado != null)
				_tefCancelado(pVenda);
		}

		#endregion Methods

		#region Static Methods

		/// <summary>
		/// Each null check runs on every call, not just the first. A component left null, because
		/// TEF was disabled, no POS was configured or the TEF system was invalid, is retried on the
		/// next call.
		/// </summary>
		public static TefAdapter GetInstancia()
		{
			if (_instancia == null)
			{
				_instancia = new TefAdapter();
			}

			#region Cria a instância da impressora

			if (_instancia.Impressora == null)
			{
				// Homologation mode or NFC-e both select the non-fiscal printer; otherwise the
				// fiscal printer is used.
				if (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe)
					_instancia.Impressora = new ClsTEFImpressoraNaoFiscal();
				else
					_instancia.Impressora = new ClsTEFImpressoraFiscal();
			}

			#endregion

			#region Cria a instância do tef

			if (_instancia.Tef == null && ClsConfig.HabilitarTEF)
			{
				// The configured TEF system value is parsed to EnumSistemaTEF; any value without a
				// matching case throws and leaves Tef null.
				switch (FenvoVex.ClsStatica.ClsEnums.GetValue<EnumSistemaTEF>(ClsConfig.TEFSistema))
				{
					case EnumSistemaTEF.SiTef:
						_instancia.Tef = new ClsSiTef(_instancia.Impressora);
						break;
					case EnumSistemaTEF.VsPague:
						_instancia.Tef = new ClsVSPague(_instancia.Impressora);
						break;
					case EnumSistemaTEF.Scope:
						_instancia.Tef = new ClsScope(_instancia.Impressora);
						break;
					default:
						throw new Exception("Sistema de TEF inválido");
				}
			}

			#endregion Cria a instância do tef

			#region Cria a instância do pagamento integrado

			// Integrated payment is created only when at least one POS is configured, and it
			// shares the same printer as the TEF provider.
			if (_instancia.Pain == null && new ClsConfigPagamentoIntegrado().POSs.Any())
				_instancia.Pain = new ClsPagamentoIntegrado(_instancia.Impressora);

			#endregion

			return _instancia;
		}

		#endregion Static Methods
	}

	public class TefAdapter
	{
		public ClsTEF Tef { get; set; }
		public ClsTEF Pain { get; set; }
		public ClsTEFImpressora Impressora { get; set; }

		/// <summary>
		/// Returns null for any tipoTef other than the two handled cases.
		/// </summary>
		public ClsTEF Get(EnumTipoTef tipoTef)
		{
			switch (tipoTef)
			{
				case EnumTipoTef.Tef:
					if (Tef == null) throw new Exception("Sistema de TEF inválido");
					return Tef;

				case EnumTipoTef.PagamentoIntegrado:
					// Availability is judged by re-reading the POS configuration rather than by
					// Pain, so Pain is returned as currently set.
					if (!new ClsConfigPagamentoIntegrado().POSs.Any()) throw new Exception("Pagamento integrado não configurado.");
					return Pain;
			}

			return null;
		}
	}
}
