// Replacement of MvvmCross (not served by any registry): value converters.
using System.Globalization;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter : IMvxValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();

        /// <summary>
        /// The value as the converter takes it; no value for a value type fails, as its cast does,
        /// so the binding gives the target its default (an unset date shows no text).
        /// </summary>
        protected static T From<T>(object value)
            => value is T from ? from : value == null && default(T) != null ? throw new InvalidCastException() : default;
    }

    public abstract class MvxValueConverter<TFrom> : MvxValueConverter
    {
        public sealed override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(From<TFrom>(value), targetType, parameter, culture);

        protected virtual object Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }

    public abstract class MvxValueConverter<TFrom, TTo> : MvxValueConverter
    {
        public sealed override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(From<TFrom>(value), targetType, parameter, culture);

        public sealed override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => ConvertBack(value is TTo to ? to : default, targetType, parameter, culture);

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
