// Stand-in for com.google.zxing, the old C# port of zxing that DimCode is written against (no
// registry serves it). Only what DimCode calls is here; the work is handed on to ZXing.Net.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace com.google.zxing
{
    public enum BarcodeFormat
    {
        QR_CODE
    }

    public class MultiFormatWriter
    {
        /// <summary>Encodes the text as UTF-8, so Chinese text reads back unchanged.</summary>
        public common.ByteMatrix encode(string contents, BarcodeFormat format, int width, int height)
        {
            var hints = new Dictionary<ZXing.EncodeHintType, object> { { ZXing.EncodeHintType.CHARACTER_SET, "UTF-8" } };
            return new common.ByteMatrix(new ZXing.MultiFormatWriter().encode(contents, ZXing.BarcodeFormat.QR_CODE, width, height, hints));
        }
    }

    public abstract class LuminanceSource
    {
        internal ZXing.LuminanceSource Source;
    }

    public class RGBLuminanceSource : LuminanceSource
    {
        public RGBLuminanceSource(Bitmap bitmap, int width, int height)
        {
            Source = new ZXing.BitmapLuminanceSource(bitmap);
        }
    }

    public class BinaryBitmap
    {
        internal readonly ZXing.BinaryBitmap Bitmap;

        public BinaryBitmap(common.HybridBinarizer binarizer)
        {
            Bitmap = new ZXing.BinaryBitmap(binarizer.Binarizer);
        }
    }

    public class Result
    {
        private readonly string text;

        internal Result(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class ReaderException : Exception
    {
        public ReaderException(string message) : base(message)
        {
        }
    }

    public class MultiFormatReader
    {
        /// <summary>Throws ReaderException when the image holds no readable code.</summary>
        public Result decode(BinaryBitmap image)
        {
            ZXing.Result result = new ZXing.MultiFormatReader().decode(image.Bitmap);
            if (result == null)
                throw new ReaderException("No barcode was found in the image.");
            return new Result(result.Text);
        }
    }
}

namespace com.google.zxing.common
{
    /// <summary>The encoded symbol: get_Renamed gives 0 for a black module and -1 for white.</summary>
    public class ByteMatrix
    {
        private readonly ZXing.Common.BitMatrix matrix;

        internal ByteMatrix(ZXing.Common.BitMatrix matrix)
        {
            this.matrix = matrix;
        }

        public int Width { get { return matrix.Width; } }

        public int Height { get { return matrix.Height; } }

        public sbyte get_Renamed(int x, int y)
        {
            return (sbyte)(matrix[x, y] ? 0 : -1);
        }
    }

    public class HybridBinarizer
    {
        internal readonly ZXing.Binarizer Binarizer;

        public HybridBinarizer(LuminanceSource source)
        {
            Binarizer = new ZXing.Common.HybridBinarizer(source.Source);
        }
    }
}
