/*
 * Same nullable DateTime signature as EventCloudChangedDataHoraUltimaSincronizacao, under a
 * different name.
 */
using System;

namespace JalneRo.Cloud
{
	public delegate void EventDataHoraUltimaSincCloudChanged(DateTime? dataHoraUltimaSincCloud);
}
