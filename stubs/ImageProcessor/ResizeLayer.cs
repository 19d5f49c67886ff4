// Stand-in for ImageProcessor.Imaging's ResizeLayer, ResizeMode and AnchorPosition: the resize
// instructions ImageFactory.Resize reads. Only the mode and anchor the program uses are here.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ImageProcessor.Imaging
{
    public enum ResizeMode { Crop }

    public enum AnchorPosition { Top }

    public class ResizeLayer
    {
        /// <summary>
        /// Crop and Top are the only mode and anchor there are, so ImageFactory.Resize always crops
        /// to the top. The program passes null for the last three; other values are not supported.
        /// </summary>
        public ResizeLayer(Size size, ResizeMode resizeMode, AnchorPosition anchorPosition, bool upscale,
            float[] centerCoordinates, Size? maxSize, List<Size> restrictedSizes)
        {
            if (centerCoordinates != null || maxSize != null || restrictedSizes != null)
                throw new NotSupportedException("centre coordinates, maximum and restricted sizes");
            Size = size;
            Upscale = upscale;
        }

        internal Size Size { get; }
        internal bool Upscale { get; }
    }
}
