/*
 * Marks an object that refers to a slider image by a GUID string.
 */
namespace JalneRo.Padroes.Componentes.ImageSlider
{
    public interface IImageSliderObjectReference
    {
        string ImageGuid { get; set; }
    }
}
