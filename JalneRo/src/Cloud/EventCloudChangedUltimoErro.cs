/*
 * Handler signature receiving the last synchronisation error as a string.
 */
namespace JalneRo.Cloud
{
	public delegate void EventCloudChangedUltimoErro(string erroSincronizacao);
}
