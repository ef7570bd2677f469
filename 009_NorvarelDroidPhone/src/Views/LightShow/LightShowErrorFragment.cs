/*
 * Shows the light show error screen from its layout for LightShowErrorViewModel and hides the
 * support action bar every time the fragment resumes.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content.Res;
using Android.Support.V7.App;
using Android.Views;
using Norvarel.Core.ViewModels.LightShow;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.LightShow
{
	public class LightShowErrorFragment : CommonFragment<LightShowErrorViewModel>
	{
		public LightShowErrorFragment () : base (Resource.Layout.LightShowErrorLayout)
		{
		}

		public override void OnResume()
		{
			base.OnResume();
			HideSupportActionBar();
		}
	}
}
