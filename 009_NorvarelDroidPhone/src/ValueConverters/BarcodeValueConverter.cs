/*
 * Renders a string as a barcode bitmap. The two converters differ only in the symbology they pass
 * to the shared Convert extension. That extension reads an optional "width,height,angle" parameter
 * and encodes the string with ZXing at that size. It rotates the result when an angle is given,
 * and any failure comes back as null instead of an exception.
 */
using Android.Graphics;
using MvvmCross.Converters;
using System;
using System.Globalization;
using ZXing;
using ZXing.Mobile;
using Android.Views;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Core.Helpers;
using Norvarel.Core.ViewModels.Profile.Items;
using Android.Support.V4.Content;
using Norvarel.Core.ViewModels.Prediction.Items;
using Norvarel.Core.Services;
using MvvmCross;
using Android.Content.Res;
using Norvarel.API.Models;
using Norvarel.Core.ViewModels.Menu.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class BarcodeValueConverter : MvxValueConverter<string, Bitmap>
    {
        protected override Bitmap Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Convert(parameter, BarcodeFormat.CODE_128);
        }
    }

    public class QRCodeValueConverter : MvxValueConverter<string, Bitmap>
    {
        protected override Bitmap Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Convert(parameter, ZXing.BarcodeFormat.QR_CODE);
        }
    }

    public static class BarcodeConverter
    {
        /// <summary>
        /// The parameter is read only when it is a string with at least three comma-separated
        /// parts. A part that fails float.TryParse keeps its default of 100 dp, 100 dp or 0
        /// degrees. Example: "200,60,90" gives a 200 by 60 dp code turned a quarter turn.
        /// </summary>
        public static Bitmap Convert(this string value, object parameter, BarcodeFormat format)
        {
            float width = 100, heigth = 100;
            float angle = 0;
            if (parameter is string parameterString)
            {
                var parameterFormatted = parameterString.Split(',');
                if (parameterFormatted.Length >= 3)
                {
                    if (float.TryParse(parameterFormatted[0], out float parameterWidth))
                        width = parameterWidth;
                    if (float.TryParse(parameterFormatted[1], out float parameterHeigth))
                        heigth = parameterHeigth;
                    if (float.TryParse(parameterFormatted[2], out float parameterAngle))
                        angle = parameterAngle;
                }
            }

            // Sizes are given in dp and converted to device pixels before encoding, so the code
            // keeps its physical size across screen densities.
            var widthPX = width.DpToPx();
            var heigthPX = heigth.DpToPx();

            // Margin 0 leaves no quiet zone around the bars, and PureBarcode drops the
            // human-readable text, so only the symbol is drawn.
            var barcodeWriter = new BarcodeWriter
            {
                Format = format,
                Options = new ZXing.Common.EncodingOptions
                {
                    Width = widthPX,
                    Height = heigthPX,
                    Margin = 0,
                    PureBarcode = true,
                }
            };
            try
            {
                var result = barcodeWriter.Write(value);
                // An unrotated result is returned as is, with no second bitmap.
                if (angle == 0)
                    return result;

                var matrix = new Matrix();
                matrix.PostRotate(angle);

                // The rotated copy is filtered. At 90 degrees its width and height swap, so
                // "200,60,90" comes out taller than wide.
                return Bitmap.CreateBitmap(result, 0, 0, result.Width, result.Height, matrix, true);
            }
            catch
            {
                // Any exception from encoding or rotating, such as content the format cannot
                // encode, gives null, so the bound view gets no image.
                return null;
            }
        }

    }
}
