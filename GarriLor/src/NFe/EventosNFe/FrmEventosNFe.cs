/*
 * Lists the events of one NF-e, given by an IEventoNFeOwner, in a grid bound to bdsEventos and
 * lets the user add, open or remove them. After load, after a confirmed edit and after a deletion,
 * the list is refilled by LoadEconfs followed by ResetBinding. Adding offers only the event types
 * allowed for the company's role on this NF-e (issuer or recipient), numbers the new event after
 * the highest existing sequence of that type and opens it in FrmEventoNFe. Removing deletes an
 * event that was never transmitted, or, after confirmation, cancels a transmitted one in a
 * background thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Utils;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.DadosEmpresa;
using GarriLor.NFe.EventosNFe.Enums;
using FenvoVex.Extensions;
using static FenvoVex.ClsStatica;
using FenvoVex.ListaOpcoes;
using GarriLor.Parametrizacoes;

namespace GarriLor.NFe.EventosNFe
{
    public partial class FrmEventosNFe : FrmModeloSimple
    {
		private IEventoNFeOwner Owner { get; set; }

        /// <summary>
        /// Create the form instancy
        /// </summary>
		/// <param name="owner">Mandatory</param>
        public FrmEventosNFe(IEventoNFeOwner owner) : base(Eoperacao.edicao)
        {
            InitializeComponent();

            // Hides the button returned by GetBtnInAlt; an existing event is opened through the
            // grid's double-click handler instead.
            GetBtnInAlt().Visible = false;

			// The owner is checked before the title reads its Numero and Serie, so a null owner
			// raises ArgumentNullException here.
			Owner = owner ?? throw new ArgumentNullException(nameof(owner));
			this.Text = $"Eventos da NF-e {Owner.Numero}/{Owner.Serie}";
		}

		private void LoadEconfs()
		{
			bdsEventos.DataSource = ClsEventoNFe.Get(Owner);
		}

		private void ResetBinding()
		{
			// This is wrapped in ClsUIThreadUtils.Run and is also called from the background
			// cancel worker in dtgEventos_RowRemoving_User.
			ClsUIThreadUtils.Run(() => {
				bdsEventos.ResetBindings(false);
			});
		}

		private int GetProximaSequencia(EnumTipoEventoNFe tipoEvento)
		{
			// The result is one above the highest NumeroSequencial of that type in the loaded
			// list, or 1 if there is none; for example, existing sequences 1 and 3 give 4.
			int sequencia = 1;

			var itensDoTipo = bdsEventos.OfType<ClsEventoNFe>().Where(it => it.TipoEvento == tipoEvento);
			if (itensDoTipo.Any())
				sequencia += itensDoTipo.Max(it => it.NumeroSequencial);

			return sequencia;
		}

		private List<ClsListaOpcoesItem> OpcoesByTipoAutor(EnumTipoAutor tipoAutor)
		{
			return ClsEnum.GetValuesExcept<EnumTipoEventoNFe>()
				.Where(tpEnum => {
					// Each EnumTipoEventoNFe value is read through its TipoEventoNFeAttribute, and
					// the value is offered only if TiposAutor lists the given author.
					EnumTipoAutor[] tiposAutor = tpEnum.GetAttribute<TipoEventoNFeAttribute>().TiposAutor;
					return tiposAutor.Contains(tipoAutor);
				}
				)
				.Select(x =>
				new ClsListaOpcoesItem($"{(int)x} - {x.GetDescription()}", x))
				.ToList();
		}

		private void FrmEventosNFe_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

				LoadEconfs();

				ResetBinding();
			}
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

		private void dtgEventos_AddNewItem_User(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (!Owner.PodeFazerEventoNfe())
					throw new Exception("A NF-e selecionada não permite a emissão de eventos.");


				IDadosEmpresa dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();
				IParametrizacoes parametrizacoes = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();

				// The author is EmpresaEmitente when the company's CNPJ equals the NF-e issuer's
				// CNPJ, and EmpresaDestinataria otherwise.
				EnumTipoAutor tipoAutor = (dadosEmpresa.CNPJ == Owner.CnpjEmitente) ? EnumTipoAutor.EmpresaEmitente : EnumTipoAutor.EmpresaDestinataria;

				var opcoes = OpcoesByTipoAutor(tipoAutor);
				ClsListaOpcoesItem itemOpcao = FrmListaOpcoes.ShowList(opcoes, "Selecione o tipo de Evento");
				// A null choice ends the handler, and no event is created.
				if (itemOpcao == null)
					return;
				EnumTipoEventoNFe tipoEvento = (EnumTipoEventoNFe)itemOpcao.Item;
				int sequencia = GetProximaSequencia(tipoEvento);
				var evento = new ClsEventoNFe(Owner, parametrizacoes.Ambiente, tipoEvento, tipoAutor, dadosEmpresa.CNPJ, sequencia);
				using (FrmEventoNFe frm = new FrmEventoNFe(evento))
				{
					// After a confirm, the list is reloaded and the saved event, taken from the
					// sender, is found by Id so that its row can be selected and scrolled into
					// view. If it is not found, the selection is left as it was.
					frm.btnConfirmarClick_User += (s, ev) =>
					{
						ClsEventoNFe eventoCadastrado = s as ClsEventoNFe;

						LoadEconfs();

						ResetBinding();

						var lstEvento = bdsEventos.OfType<ClsEventoNFe>().ToList();

						var indexEventoCadastrado = lstEvento.FindIndex(it => it.Id == eventoCadastrado.Id);

						if (indexEventoCadastrado >= 0)
						{
							dtgEventos.ClearSelection();
							dtgEventos.Rows[indexEventoCadastrado].Selected = true;
							dtgEventos.CurrentCell = dtgEventos.Rows[indexEventoCadastrado].Cells[0];
							dtgEventos.FirstDisplayedScrollingRowIndex = indexEventoCadastrado;
						}
					};
					frm.ShowDialog(this);
				}
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void dtgEventos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				ClsEventoNFe evento = bdsEventos.Current as ClsEventoNFe;

				if (evento == null)
					throw new InvalidOperationException("Nenhum evento selecionado.");

				if (evento.Cancelado)
					throw new InvalidOperationException("Evento já foi cancelado.");

				// An event that was never transmitted is deleted without asking and without the
				// PodeFazerEventoNfe check.
				if (!evento.Transmitido)
				{
					evento.Delete();
					LoadEconfs();
					ResetBinding();
					return;
				}

				if (!Owner.PodeFazerEventoNfe())
					throw new Exception("A NF-e selecionada não permite a exclusão de eventos.");

				// A "no" answer raises OperationCanceledException, which the catch below swallows
				// without a message.
				if (!FrmMensagem.ShowMsgSimNao("Deseja realmente cancelar o evento?", "Evento", null, false, null, null, EnumMensagemIcon.Pergunta))
					throw new OperationCanceledException("Operação cancelada pelo usuário.");

				// The cancel runs through ClsAndamentoThread; errors are passed to pErroOcorrido,
				// and pMetodoConcluido is called in every case.
				ClsAndamentoThread.GetInstancia().Executar((EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams) =>
                {
					try
					{
						evento.Cancelar();

						ResetBinding();
					}
					catch (Exception ex)
					{
						pErroOcorrido(ex);
					}
					finally
					{
						pMetodoConcluido();
					}
				});

			}
			catch (OperationCanceledException)
			{
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex);
			}
			finally
			{
				// Setting Cancel on every path keeps the grid from removing the row itself, so the
				// list changes only through the reload or the binding reset.
				e.Cancel = true;
				Cursor.Current = Cursors.Default;
			}
		}

		private void dtgEventos_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				ClsEventoNFe evento = bdsEventos.Current as ClsEventoNFe;

				using (FrmEventoNFe frm = new FrmEventoNFe(evento))
				{
					// Unlike adding, a confirm here reloads the list but does not reselect the
					// edited row.
					frm.btnConfirmarClick_User += (s, ev) => 
					{
						LoadEconfs();

						ResetBinding();
					};
					frm.ShowDialog();
				}

			} catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
    }
}
