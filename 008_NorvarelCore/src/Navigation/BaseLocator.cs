/*
 * Customises MvvmCross view model reloading: when BaseViewModel.TryLoadFromBundle accepts a
 * dictionary parameter, the existing view model is kept as it is.
 */
using System.Collections.Generic;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.Navigation;

public class BaseLocator : MvxDefaultViewModelLocator
{
    public override IMvxViewModel<TParameter> Reload<TParameter>(IMvxViewModel<TParameter> viewModel,
                                                                 TParameter param,
                                                                 IMvxBundle parameterValues,
                                                                 IMvxBundle savedState,
                                                                 IMvxNavigateEventArgs navigationArgs)
    {
        if (param is Dictionary<string, string> dict)
        {
            // When the load succeeds, the loaded instance is discarded and the existing viewModel
            // is returned without the default reload; otherwise, or when the parameter isn't a
            // dictionary, MvvmCross's own Reload runs.
            if (BaseViewModel.TryLoadFromBundle(dict, out IMvxViewModel _))
            {
                return viewModel;
            }
        }

        return base.Reload(viewModel, param, parameterValues, savedState, navigationArgs);
    }
}
