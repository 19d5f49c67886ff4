// Stand-in for ImageProcessor.Imaging.Filters.Photo: the photo filters the program picks by name.
// Each is its own class (the program matches a filter by its type name through ToString) holding a
// colour matrix built from saturation, contrast and per-channel offsets.
using System.Drawing.Imaging;

namespace ImageProcessor.Imaging.Filters.Photo
{
    public interface IMatrixFilter
    {
        ColorMatrix Matrix { get; }
    }

    public static class MatrixFilters
    {
        public static IMatrixFilter BlackWhite => new BlackWhiteMatrixFilter();
        public static IMatrixFilter Comic => new ComicMatrixFilter();
        public static IMatrixFilter Gotham => new GothamMatrixFilter();
        public static IMatrixFilter GreyScale => new GreyScaleMatrixFilter();
        public static IMatrixFilter HiSatch => new HiSatchMatrixFilter();
        public static IMatrixFilter Invert => new InvertMatrixFilter();
        public static IMatrixFilter Lomograph => new LomographMatrixFilter();
        public static IMatrixFilter LoSatch => new LoSatchMatrixFilter();
        public static IMatrixFilter Polaroid => new PolaroidMatrixFilter();
        public static IMatrixFilter Sepia => new SepiaMatrixFilter();
    }

    // Grey, then a steep contrast: dark greys go black, light greys white.
    public class BlackWhiteMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(0, 4, 0, 0, 0); }
    // Loud colours and hard contrast.
    public class ComicMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(2.5f, 1.5f, 0, 0, 0); }
    // Nearly grey, contrasty and cold.
    public class GothamMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(0.2f, 1.3f, -0.03f, 0, 0.08f); }
    public class GreyScaleMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(0, 1, 0, 0, 0); }
    public class HiSatchMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(2, 1, 0, 0, 0); }
    public class LoSatchMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(0.5f, 1, 0, 0, 0); }
    // Saturated, contrasty, yellow-green cast.
    public class LomographMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(1.4f, 1.3f, 0.02f, 0.04f, -0.06f); }
    // Faded (low contrast) and warm.
    public class PolaroidMatrixFilter : IMatrixFilter { public ColorMatrix Matrix => Tone.Matrix(1.2f, 0.85f, 0.06f, 0.02f, -0.04f); }

    public class InvertMatrixFilter : IMatrixFilter
    {
        public ColorMatrix Matrix => new ColorMatrix(new[]
        {
            new float[] { -1, 0, 0, 0, 0 }, new float[] { 0, -1, 0, 0, 0 }, new float[] { 0, 0, -1, 0, 0 },
            new float[] { 0, 0, 0, 1, 0 }, new float[] { 1, 1, 1, 0, 1 }
        });
    }

    // Brown tones: each output channel a weighted mix of the inputs, red strongest, blue weakest.
    public class SepiaMatrixFilter : IMatrixFilter
    {
        public ColorMatrix Matrix => new ColorMatrix(new[]
        {
            new[] { .393f, .349f, .272f, 0, 0 }, new[] { .769f, .686f, .534f, 0, 0 }, new[] { .189f, .168f, .131f, 0, 0 },
            new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 }
        });
    }
}

namespace ImageProcessor
{
    /// <summary>Builds colour matrices (rows: inputs R, G, B, A, constant; columns: outputs).</summary>
    internal static class Tone
    {
        private static readonly float[] Luma = { .299f, .587f, .114f };

        /// <summary>
        /// Saturation (0 grey, 1 unchanged), then contrast around mid grey (1 unchanged), then the
        /// offsets (fractions of full scale) added to red, green and blue.
        /// </summary>
        internal static ColorMatrix Matrix(float saturation, float contrast, float red, float green, float blue)
        {
            var m = new ColorMatrix();
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    m[i, j] = contrast * ((1 - saturation) * Luma[i] + (i == j ? saturation : 0));
            float lift = 0.5f * (1 - contrast);
            m[4, 0] = lift + red;
            m[4, 1] = lift + green;
            m[4, 2] = lift + blue;
            return m;
        }
    }
}
