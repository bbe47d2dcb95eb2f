/*
 * Form for enrolling a person's fingerprints with the DPFP enrollment control. The constructor
 * marks the fingers the person already has. The enroll and delete events then edit the person's
 * ImpressoesDigitais list in memory. Nothing here writes to the database; confirming hands the
 * person to the base form's btnInAlt_Click and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Padroes;
using DPFP.Gui.Enrollment;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.ImpressaoDigital
{
    public partial class FrmImpressaoDigitalCadastro : FrmModeloSimple
    {
        private IImpressaoDigitalPessoa _impressaoDigitalPessoa;

        public FrmImpressaoDigitalCadastro(IImpressaoDigitalPessoa pImpressaoDigitalPessoa) : base(EnumModulo.indefinido)
        {
            InitializeComponent();

            this._impressaoDigitalPessoa = pImpressaoDigitalPessoa;

            // Rebuilds the control's finger mask from the stored records, one bit per finger, from
            // 0x1 for the left little finger to 0x200 for the right. For example, left thumb and
            // right index give 0x10 + 0x40 = 0x50. Fingers outside these ten cases add nothing.
            this.enrCadastroImpressaoDigital.EnrolledFingerMask = 0;
            foreach (ClsImpressaoDigital vImpressaoDigital in this._impressaoDigitalPessoa.ImpressoesDigitais)
            {
                switch (vImpressaoDigital.Dedo)
                {
                    case EnumDedo.MinimoEsquerdo: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x1; break;
                    case EnumDedo.AnularEsquerdo: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x2; break;
                    case EnumDedo.MedioEsquerdo: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x4; break;
                    case EnumDedo.IndicadorEsquerdo: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x8; break;
                    case EnumDedo.PolegarEsquerdo: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x10; break;
                    case EnumDedo.PolegarDireito: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x20; break;
                    case EnumDedo.IndicadorDireito: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x40; break;
                    case EnumDedo.MedioDireito: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x80; break;
                    case EnumDedo.AnularDireito: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x100; break;
                    case EnumDedo.MinimoDireito: this.enrCadastroImpressaoDigital.EnrolledFingerMask += 0x200; break;
                }
            }
        }

        /// <summary>
        /// Reports every control passed in as not IControlDefault.
        /// </summary>
        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
            pIsIControlDefault = false;
        }

        /// <summary>
        /// Passes the person, not the button, as sender to the base handler, then closes the form.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(this._impressaoDigitalPessoa, e);
            this.Close();
        }

        /// <summary>
        /// Only successful enrollments change the list. The mask value is cast straight to
        /// EnumDedo, and the template is serialized into a buffer of its reported Size. Any earlier
        /// record for that finger is replaced, so this form keeps at most one record per finger;
        /// the new record has id 0.
        /// </summary>
        private void enrCadastroImpressaoDigital_OnEnroll(object pControl, int pFingerMask, DPFP.Template pTemplate, ref DPFP.Gui.EventHandlerStatus pEventHandlerStatus)
        {
            if (pEventHandlerStatus == DPFP.Gui.EventHandlerStatus.Success)
            {
                EnumDedo vDedo = ((EnumDedo)pFingerMask);
                byte[] vImpressoesDigitais = new byte[pTemplate.Size];
                pTemplate.Serialize(ref vImpressoesDigitais);

                this._impressaoDigitalPessoa.ImpressoesDigitais.RemoveAll(it => it.Dedo == vDedo);
                this._impressaoDigitalPessoa.ImpressoesDigitais.Add(new ClsImpressaoDigital(0, vDedo, vImpressoesDigitais, this._impressaoDigitalPessoa));
            }
        }

        /// <summary>
        /// On a successful delete, removes every record for that finger from the person's list.
        /// </summary>
        private void enrCadastroImpressaoDigital_OnDelete(object pControl, int pFingerMask, ref DPFP.Gui.EventHandlerStatus pEventHandlerStatus)
        {
            if (pEventHandlerStatus == DPFP.Gui.EventHandlerStatus.Success)
            {
                EnumDedo vDedo = ((EnumDedo)pFingerMask);
                this._impressaoDigitalPessoa.ImpressoesDigitais.RemoveAll(it => it.Dedo == vDedo);
            }
        }
    }
}
