/*
 * Pairs an image with a newly generated GUID string and, when a reference object is passed, writes
 * that same GUID into it so the two can be matched later.
 */
using System;
using System.Drawing;

namespace JalneRo.Padroes.Componentes.ImageSlider
{
    public class ClsImageSliderItem : IImageSliderObjectReference
    {
        public string ImageGuid { get; set; }

        public System.Drawing.Image Image { get; set; }

        public ClsImageSliderItem(System.Drawing.Image image, IImageSliderObjectReference objectReference = null)
        {
            this.ImageGuid = Guid.NewGuid().ToString();
            if (objectReference != null)
                objectReference.ImageGuid = this.ImageGuid;

            this.Image = image;
        }
    }
}
