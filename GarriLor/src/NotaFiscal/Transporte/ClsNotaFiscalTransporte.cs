/*
 * Abstract base for a fiscal note's transport data: freight mode, carrier, vehicle plate, RNTC,
 * state and the list of volumes. The ModalidadeFrete and TemVeiculo setters keep the vehicle
 * fields in step by calling LimparDadosVeiculo. That method blanks the plate, RNTC and state
 * through their virtual setters. The constructor writes the fields directly, skipping those rules,
 * and derives TemVeiculo from whether a plate was given.
 */
using System;
using System.Collections.Generic;
using GarriLor.Transportadora;

namespace GarriLor.NotaFiscal.Transporte
{
    public abstract class ClsNotaFiscalTransporte
    {
        private ModalidadeFrete _modalidadeFrete;
        public virtual ModalidadeFrete ModalidadeFrete
        {
            get
            {
                return _modalidadeFrete;
            }
            set
            {
                // Acts only on a real change, compared through the virtual getter. Moving to
                // SemOcorrenciaTransporte drops the carrier and blanks the vehicle fields, but
                // leaves _temVeiculo untouched.
                if (value != this.ModalidadeFrete)
                {
                    _modalidadeFrete = value;
                    if (!TemFrete)
                    {
                        _transportadora = null;
                        LimparDadosVeiculo();
                    }
                }
            }
        }

        private ITransportadora _transportadora;
        public virtual ITransportadora Transportadora
        {
            get
            {
                return _transportadora;
            }
            set
            {
                _transportadora = value;
            }
        }

        private string _placaVeiculo;
        public virtual string PlacaVeiculo
        {
            get
            {
                return _placaVeiculo;
            }
            set
            {
                _placaVeiculo = value;
            }
        }

        private string _rntc;
        public virtual string RNTC
        {
            get
            {
                return _rntc;
            }
            set
            {
                _rntc = value;
            }
        }

        private string _siglaEstado;
        public virtual string SiglaEstado
        {
            get
            {
                return _siglaEstado;
            }
            set
            {
                _siglaEstado = value;
            }
        }

        private List<ClsNotaFiscalTransporteVolume> _volumes;
        /// <summary>
        /// The list is held by reference. The constructor and setter store the caller's list as is,
        /// so RemoverVolume changes that same list.
        /// </summary>
        public List<ClsNotaFiscalTransporteVolume> Volumes{
            get
            {
                return _volumes;
            }
            set
            {
                _volumes = value;
            }
        }

        private bool _temVeiculo = false;

        public virtual bool TemVeiculo
        {
            get
            {
                return _temVeiculo;
            }
            set
            {
                // Nothing happens unless the value changes. Switching off blanks plate, RNTC and
                // state. Switching on presets SiglaEstado to "AC".
                if (value != TemVeiculo)
                {
                    _temVeiculo = value;
                    if (!value)
                    {
                        LimparDadosVeiculo();
                    }
                    else
                        SiglaEstado = "AC";
                }
            }
        }
        public bool TemFrete
        {
            get
            {
                // True for every freight mode except SemOcorrenciaTransporte.
                return (_modalidadeFrete != ModalidadeFrete.SemOcorrenciaTransporte);
            }
        }


        public ClsNotaFiscalTransporte(ModalidadeFrete pModalidadeFrete, 
            ITransportadora pTranportadora,           
            string pVeiculo,
            string pRntc,
            string pUf,
            List<ClsNotaFiscalTransporteVolume> pVolumes)
        {
            _modalidadeFrete = pModalidadeFrete;
            _transportadora = pTranportadora;            
            _placaVeiculo = pVeiculo;
            _rntc = pRntc;
            _siglaEstado = pUf;
            _volumes = pVolumes;
            // A null or whitespace-only plate gives false; any plate with visible characters gives
            // true.
            _temVeiculo = pVeiculo != null && pVeiculo.Trim().Length > 0;
        }

        private void LimparDadosVeiculo()
        {
            // Goes through the virtual setters, so overrides in derived classes also see the
            // clearing.
            this.PlacaVeiculo = "";
            this.RNTC = "";
            this.SiglaEstado = "";
        }

        public void RemoverVolume(ClsNotaFiscalTransporteVolume pVolume)
        {
            // Removes the first element equal to pVolume. The volume class does not override
            // Equals, so this means the same instance. An absent volume leaves the list unchanged;
            // a null list makes this throw.
            _volumes.Remove(pVolume);
        }
    }
}
