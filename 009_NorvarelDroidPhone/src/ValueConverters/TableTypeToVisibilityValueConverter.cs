/*
 * Shows a view only for the home screen table type named in the converter parameter and hides it
 * for every other type.
 */
using Android.Graphics;
using Android.Views;
using MvvmCross.Converters;
using Norvarel.Core.ViewModels.Home;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class TableTypeToVisibilityValueConverter : MvxValueConverter<HomeViewModel.TableType, ViewStates>
    {
        protected override ViewStates Convert(HomeViewModel.TableType value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unlike the feedback converter, this needs an exact match. The parameter must name a
            // TableType member, or Enum.Parse throws.
            var tableType = (HomeViewModel.TableType)System.Enum.Parse(typeof(HomeViewModel.TableType), parameter as string);

            return value == tableType ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
