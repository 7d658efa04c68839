/*
 * Converts between text and QR code images with the ZXing library. Text2Bitmap encodes text into a
 * 300 by 300 QR matrix and renders it pixel by pixel, and Image2Text decodes an image back into
 * text.
 */
using com.google.zxing;
using System.Drawing;

namespace Common
{
    public static class DimCode
    {
        /// <summary>
        /// 将文本转化为二维码图像
        /// </summary>
        /// <param name="strText">待转化文本</param>
        /// <returns></returns>
        public static Bitmap Text2Bitmap(string strText)
        {
            MultiFormatWriter writer = new MultiFormatWriter();
            // 300 is the requested size in pixels; ToBitmap uses the matrix's own Width and
            // Height.
            com.google.zxing.common.ByteMatrix matrix = writer.encode(strText, BarcodeFormat.QR_CODE, 300, 300);
            return ToBitmap(matrix);
        }

        /// <summary>
        /// 将二维码图像反转化为文本
        /// </summary>
        /// <param name="img">待转化图像</param>
        /// <returns></returns>
        public static string Image2Text(Image img)
        {
            string strText = "";

            try
            {
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(img);
                LuminanceSource source = new RGBLuminanceSource(bitmap, bitmap.Width, bitmap.Height);
                BinaryBitmap binaryBitmap = new BinaryBitmap(new com.google.zxing.common.HybridBinarizer(source));
                MultiFormatReader mr = new MultiFormatReader();
                Result result = mr.decode(binaryBitmap);
                strText = result.ToString();
            }
            catch (ReaderException ex)
            {
                // A decode failure returns the exception message in place of the text, so callers
                // cannot tell it from decoded content by type; other exception types propagate.
                strText = ex.Message;
            }
            return strText;
        }

        private static Bitmap ToBitmap(com.google.zxing.common.ByteMatrix matrix)
        {
            int width = matrix.Width;
            int height = matrix.Height;
            Bitmap img = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    // Matrix cells not equal to -1 become black pixels, and cells equal to -1
                    // become white.
                    img.SetPixel(x, y, matrix.get_Renamed(x, y) != -1 ? Color.Black : Color.White);
                }
            }
            return img;
        }

    }
}
