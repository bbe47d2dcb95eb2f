/*
 * Holds the freight data of an inbound note and keeps its volume list tied to ownership. Volumes
 * are added only if they point back to this transport, and cloning rebuilds every volume against
 * the new copy.
 */
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Transportadora;
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.NotaEntrada.Transporte
{
    public class ClsNotaEntradaTransporte : ClsNotaFiscalTransporte
    {
        private ClsNotaEntradaFull _owner;

        #region Construtores & Destrutores
        public ClsNotaEntradaTransporte(ModalidadeFrete pModalidadeFrete, ITransportadora pTranportadora, String pVeiculo, String pRntc, String pUf, List<ClsNotaFiscalTransporteVolume> pVolumes, ClsNotaEntradaFull pOwner)
            :base(pModalidadeFrete, pTranportadora, pVeiculo, pRntc, pUf, pVolumes)
        {
            _owner = pOwner;
        }
        #endregion

        #region Gets e Sets
        public ClsNotaEntradaFull GetOwner()
        {
            return _owner;
        }
        #endregion

        #region Métodos públicos
        public ClsNotaEntradaTransporte Clone(ClsNotaEntradaFull pOwner)
        {
            // The list is handed to the constructor empty and filled afterwards, because each
            // cloned volume needs the new transport as its owner, which exists only once the
            // constructor has run; a volume of another type in Volumes makes the foreach cast
            // throw.
            List<ClsNotaFiscalTransporteVolume> volumes = new List<ClsNotaFiscalTransporteVolume>();

            ClsNotaEntradaTransporte transporte = new ClsNotaEntradaTransporte(ModalidadeFrete, Transportadora, PlacaVeiculo, RNTC, SiglaEstado, volumes, pOwner);

            foreach (ClsNotaEntradaTransporteVolume vol in Volumes)
                volumes.Add(vol.Clone(transporte));

            return transporte;
        }

        public void AddVolume(ClsNotaEntradaTransporteVolume pVolume)
        {
            // A volume whose owner is not this instance is refused, so each volume added here
            // reads its note id through this transport when saved.
            if (pVolume.GetOwner() != this)
                throw new Exception("O volume não pertence a este transporte.");

            Volumes.Add(pVolume);
        }

        public void RemoverVolume(ClsNotaEntradaTransporteVolume pVolume)
        {
            Volumes.Remove(pVolume);
        }
        #endregion
    }
}
