/*
 * Shows shops as markers on a Google map and slides up an info card for the chosen shop. The
 * MapView receives each lifecycle call of the fragment. Once the map is ready, InitMap binds a
 * MapMarkersSource to the view model's Items and MarkerSelectedCommand and starts listening for
 * property changes. A new Items value refits the camera around all shops. A new SelectedItem
 * measures the card off-screen, pans the camera so the shop sits above the card and slides the
 * card in. After a drag, the card snaps to Shown, Partial or Hidden, and infoCardState records
 * which.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Android.Animation;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Norvarel.Core.ViewModels.Contacts;
using Norvarel.Core.ViewModels.Contacts.Items;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Views.Contacts.Pages
{
    public class ContactsShopsMapFragment : Base.Fragments.CommonFragment<ContactsShopsMapViewModel>
    {
        /// <summary>
        /// Milliseconds shared by the camera pan and the card slide, so the two move together.
        /// </summary>
        private const int ANIM_DURATION = 256;

        public ContactsShopsMapFragment() : base(Resource.Layout.fragment_contacts_shop_map) { }

        int wSpec = -1, hSpec = -1;

        MapView mapView;
        GoogleMap map;
        MapMarkersSource mapMarkersSource;

        View shopInfoView;
        /// <summary>
        /// Starts as Hidden, the enum's first value, so releasing a touch on the card does nothing
        /// until a shop has been shown.
        /// </summary>
        InfoCardState infoCardState;
        /// <summary>
        /// infoCardShownY is the card's translationY when fully shown. infoCardStartY and touchY
        /// hold the card position and the raw finger Y at touch-down.
        /// </summary>
        float infoCardShownY, infoCardStartY, touchY;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            mapView = view.FindViewById<MapView>(Resource.Id.mapView);
            // MapView needs OnCreate before use, and null passes no saved map state.
            mapView.OnCreate(null);
            // The map arrives asynchronously, so map stays null until this callback runs, and
            // ZoomToAll returns early before then.
            mapView.GetMapAsync(new OnMapReadyCallback(googleMap =>
            {
                map = googleMap;
                InitMap();
            }));

            shopInfoView = view.FindViewById(Resource.Id.shopInfoView);
            shopInfoView.Clickable = true;
            shopInfoView.Touch += ShopInfoTouched;

            var frame = view.FindViewById<MvvmCross.Platforms.Android.Binding.Views.MvxFrameControl>(Resource.Id.frame);

            return view;
        }

        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }

        public override void OnPause()
        {
            mapView?.OnPause();

            base.OnPause();
        }

        public override void OnResume()
        {
            base.OnResume();

            mapView?.OnResume();
        }

        public override void OnDestroy()
        {
            // Removes the listener added in InitMap and the touch handler added in OnCreateView.
            ViewModel.PropertyChanged -= PropertyChanged;
            shopInfoView.Touch -= ShopInfoTouched;

            // Like the other lifecycle overrides, this forwards the call because MapView relies on
            // its host to pass lifecycle events on.
            mapView?.OnDestroy();

            base.OnDestroy();
        }

        public override void OnStart()
        {
            base.OnStart();

            mapView?.OnStart();
        }

        public override void OnStop()
        {
            mapView?.OnStop();

            base.OnStop();
        }

        public override void OnLowMemory()
        {
            mapView?.OnLowMemory();

            base.OnLowMemory();
        }

        #region Map

        void InitMap()
        {
            mapMarkersSource = new MapMarkersSource(map);
            var set = this.CreateBindingSet<ContactsShopsMapFragment, ContactsShopsMapViewModel>();
            // Setting ItemsSource through the binding adds one marker per shop, and a tap on a
            // marker runs MarkerSelectedCommand with that shop.
            set.Bind(mapMarkersSource).For(s => s.ItemsSource).To(vm => vm.Items);
            set.Bind(mapMarkersSource).For(s => s.MarkerSelected).To(vm => vm.MarkerSelectedCommand);
            set.Apply();

            ViewModel.PropertyChanged += PropertyChanged;

            ZoomToAll();
        }

        void PropertyChanged(object sender, PropertyChangedEventArgs ev)
        {
            var vm = sender as ContactsShopsMapViewModel;
            switch (ev.PropertyName)
            {
                case nameof(vm.Items):
                    {
                        ZoomToAll();
                        break;
                    }
                case nameof(vm.SelectedItem):
                    {
                        if (vm.SelectedItem != null)
                        {
                            ShowShop(vm.SelectedItem);
                        }
                        break;
                    }
            }
        }

        void ZoomToAll()
        {
            var vm = DataContext as ContactsShopsMapViewModel;
            var items = vm?.Items;
            // Nothing happens before the map is ready or when there are no shops.
            if (items == null || items.Count < 1 || map == null)
            {
                return;
            }
            var minLat = items.Min(x => x.Latitude);
            var maxLat = items.Max(x => x.Latitude);
            if (items.Count > 1)
            {
                // Extends the box 0.03 degrees north when there are several shops. For example,
                // shops at latitudes 55.70 and 55.80 give a box from 55.70 to 55.83. A single shop
                // gives a box of one point.
                maxLat += .03;
            }
            var minLon = items.Min(x => x.Longitude);
            var maxLon = items.Max(x => x.Longitude);

            var sw = new LatLng(minLat, minLon);
            var ne = new LatLng(maxLat, maxLon);
            var bounds = new LatLngBounds(sw, ne);
            // 42dp of padding keeps markers away from the map edges.
            var update = CameraUpdateFactory.NewLatLngBounds(bounds, 42.DpToPx());
            map.MoveCamera(update);
        }

        void ShowShop(ContactsShopItemVM shop)
        {
            var height = CountInfoHeight(shop);

            var bounds = map.Projection.VisibleRegion.LatLngBounds;
            // pos is the fraction of the view left above the card, with 10dp of the card not
            // counted. The centre moves diff*(1-pos)/2 south of the shop, which puts the shop
            // midway down the uncovered area. Example at density 1: a 1000 px view and a 410 px
            // card give pos 0.6. With a visible span of 0.1 degrees, the centre moves 0.02 south
            // and the shop appears 30% down the screen.
            var pos = 1f - ((height - 10.DpToPx()) / (float) View.MeasuredHeight);
            var diff = Math.Abs(bounds.Northeast.Latitude - bounds.Southwest.Latitude);
            var lat = shop.Latitude + diff * pos * 0.5 - diff * 0.5;
            var lon = shop.Longitude;

            var latLng = new LatLng(lat, lon);
            var update = CameraUpdateFactory.NewLatLng(latLng);
            map.AnimateCamera(update, ANIM_DURATION, null);

            // The shown position is stored before animating so the drag handler can clamp and snap
            // against it, while the state only becomes Shown when the slide ends.
            infoCardShownY = View.MeasuredHeight - height;
            var set = ShowShopAnimated(height);
            set.AnimationEnd += (sender, ev) =>
            {
                infoCardState = InfoCardState.Shown;
            };
            set.Start();
        }

        /// <summary>
        /// The argument is how much of the card stays visible above the view's bottom. translationY
        /// is animated to the view height minus that value, so 0 moves the card fully below the
        /// edge.
        /// </summary>
        AnimatorSet ShowShopAnimated(int height)
        {
            if (shopInfoView.Visibility == ViewStates.Invisible)
            {
                // A card that has never been shown is first parked just below the bottom, so it
                // slides up instead of appearing at its layout position.
                shopInfoView.TranslationY = View.MeasuredHeight;
                shopInfoView.Visibility = ViewStates.Visible;
            }

            var top = View.MeasuredHeight - height;

            var anim = ObjectAnimator.OfFloat(shopInfoView, "translationY", top);

            var set = new AnimatorSet();
            set.Play(anim);
            set.SetDuration(ANIM_DURATION);
            set.SetInterpolator(new DecelerateInterpolator());

            return set;
        }

        /// <summary>
        /// Estimates the card height by measuring throwaway TextViews styled like the card's title,
        /// address and work-time text, then adding the fixed gaps and rows around them.
        /// </summary>
        int CountInfoHeight(ContactsShopItemVM shop)
        {
            var height = 0;
            height += 14.DpToPx();
            height += 14.DpToPx();

            var tvTitle = new TextView(Context) { Text = shop.Title, Gravity = GravityFlags.Left | GravityFlags.Top, TextSize = 18 };
            tvTitle.SetTypeface(tvTitle.Typeface, TypefaceStyle.Bold);
            tvTitle.Measure(GetInfoTextWidthSpec(), GetInfoTextHeightSpec());
            height += tvTitle.MeasuredHeight;

            var tvAddress = new TextView(Context) { Text = shop.Address, Gravity = GravityFlags.Left | GravityFlags.Top, TextSize = 16 };
            tvAddress.SetTypeface(Typeface.Create("sans-serif-medium", TypefaceStyle.Normal), TypefaceStyle.Normal);
            tvAddress.Measure(GetInfoTextWidthSpec(), GetInfoTextHeightSpec());
            height += 5.DpToPx();
            height += tvAddress.MeasuredHeight;

            height += 12.DpToPx();
            height += 57.DpToPx();

            var tvWork = new TextView(Context) { Text = shop.WorkTime, Gravity = GravityFlags.Left | GravityFlags.CenterVertical, TextSize = 16 };
            tvWork.SetTypeface(Typeface.Create("sans-serif-medium", TypefaceStyle.Normal), TypefaceStyle.Normal);
            tvWork.Measure(GetInfoTextWidthSpec(), GetInfoTextHeightSpec());
            var buttonHeight = 56.DpToPx();
            // The work-time row is its text height plus 32dp, but never shorter than the 56dp
            // button. At density 1, 30 px of text gives 62 px, while 16 px of text gives 56 px.
            var stackPanelHeight = tvWork.MeasuredHeight + 32.DpToPx();
            if (stackPanelHeight < buttonHeight)
            {
                stackPanelHeight = buttonHeight;
            }
            height += stackPanelHeight;

            return height;
        }

        /// <summary>
        /// The width spec lets the measured text wrap at the screen width minus 32dp, and AtMost
        /// lets short text measure narrower.
        /// </summary>
        int GetInfoTextWidthSpec()
        {
            if (wSpec >= 0)
            {
                return wSpec;
            }
            var display = Activity.WindowManager.DefaultDisplay;
            int width;
            // API level 13 and later report the size through GetSize, and older levels use Width.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 13)
            {
                var size = new Point();
                display.GetSize(size);
                width = size.X;
            }
            else
            {
                width = display.Width;
            }
            width -= 32.DpToPx();
            wSpec = View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
            return wSpec;
        }

        int GetInfoTextHeightSpec()
        {
            if (hSpec >= 0)
            {
                return hSpec;
            }
            // An unspecified height lets each TextView take as many lines as its text needs.
            hSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            return hSpec;
        }

        #endregion
        #region Info Card Touch Handling

        void ShopInfoTouched(object sender, View.TouchEventArgs ev)
        {
            var action = ev.Event.Action;
            var view = sender as View;
            var e = ev.Event;
            switch (action)
            {
                case MotionEventActions.Down:
                    {
                        infoCardStartY = view.TranslationY;
                        touchY = e.RawY;
                        break;
                    }
                case MotionEventActions.Move:
                    {
                        var diff = e.RawY - touchY;
                        var y = infoCardStartY + diff;
                        // The card can be dragged down freely but never above its fully shown
                        // position.
                        if (y < infoCardShownY)
                        {
                            view.TranslationY = infoCardShownY;
                        }
                        else
                        {
                            view.TranslationY = y;
                        }
                        break;
                    }
                case MotionEventActions.Up:
                    {
                        var currentY = view.TranslationY;
                        var fullHeight = View.MeasuredHeight;
                        var partialHeight = 69.DpToPx();
                        // shownHeight is the translationY at which only the 69dp partial strip is
                        // visible.
                        var shownHeight = fullHeight - partialHeight;
                        var top = 0;
                        var state = InfoCardState.Hidden;
                        if (infoCardState == InfoCardState.Shown)
                        {
                            // From Shown, a drag more than 20% of the way toward the partial
                            // position snaps to Partial. Example: a 1000 px view, a 69 px strip
                            // and a shown position of 600 give a boundary of 666.2, so a release
                            // below it drops the card to Partial. Shown never goes straight to
                            // Hidden.
                            var delta = (shownHeight - infoCardShownY) * 0.8f;
                            var boundary = shownHeight - delta;
                            if (currentY > boundary)
                            {
                                top = partialHeight;
                                state = InfoCardState.Partial;
                            }
                            else
                            {
                                top = (int)(fullHeight - infoCardShownY);
                                state = InfoCardState.Shown;
                            }
                        }
                        else if (infoCardState == InfoCardState.Partial)
                        {
                            // From Partial, a release between 864.8 and 941 (with the numbers
                            // above) keeps Partial. Lower hides the card, and higher restores
                            // Shown.
                            var delta = (shownHeight - infoCardShownY) * 0.2f;
                            var boundaryPartial = shownHeight - delta;
                            var boundaryHide = shownHeight + 10f;
                            if (currentY >= boundaryPartial && currentY <= boundaryHide)
                            {
                                top = partialHeight;
                                state = InfoCardState.Partial;
                            }
                            else if (currentY > boundaryHide)
                            {
                                top = 0;
                                state = InfoCardState.Hidden;
                            }
                            else if (currentY < boundaryPartial)
                            {
                                top = (int)(fullHeight - infoCardShownY);
                                state = InfoCardState.Shown;
                            }
                        }
                        else
                        {
                            // A Hidden card is neither snapped nor animated on release.
                            break;
                        }
                        // top is the visible height passed to ShowShopAnimated: the partial strip,
                        // 0 to hide the card, or the full card height.
                        var set = ShowShopAnimated(top);
                        set.AnimationEnd += (sender2, ev2) =>
                        {
                            infoCardState = state;
                        };
                        set.Start();

                        break;
                    }
            }
        }

        #endregion
        #region Map Markers Source

        /// <summary>
        /// Keeps map markers in step with a bound shop list and turns marker taps into
        /// MarkerSelected calls that carry the tapped shop.
        /// </summary>
        class MapMarkersSource
        {
            readonly GoogleMap map;
            readonly Dictionary<Marker, ContactsShopItemVM> shopMarkers;

            public ICommand MarkerSelected { get; set; }

            IEnumerable<ContactsShopItemVM> _itemsSource;
            public IEnumerable<ContactsShopItemVM> ItemsSource { get => _itemsSource; set => SetItemsSource(value); }

            public MapMarkersSource(GoogleMap map)
            {
                shopMarkers = new Dictionary<Marker, ContactsShopItemVM>();

                this.map = map;
                this.map.MarkerClick += (sender, ev) =>
                {
                    foreach (var kvp in shopMarkers)
                    {
                        // Markers are matched by Id, not by reference.
                        if (kvp.Key.Id == ev.Marker.Id)
                        {
                            MarkerSelected?.Execute(kvp.Value);
                        }
                    }
                };
            }

            void SetItemsSource(IEnumerable<ContactsShopItemVM> value)
            {
                // Assigning the same list again adds no markers.
                if (_itemsSource == value)
                {
                    return;
                }
                _itemsSource = value;
                foreach (var shop in value)
                {
                    var options = new MarkerOptions();
                    options.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.ic_map_marker));
                    options.SetPosition(new LatLng(shop.Latitude, shop.Longitude));
                    var marker = map.AddMarker(options);
                    shopMarkers.Add(marker, shop);
                }
            }
        }

        /// <summary>
        /// Wraps a managed delegate in a Java.Lang.Object so it can go where the Android map API
        /// expects an IOnMapReadyCallback.
        /// </summary>
        class OnMapReadyCallback : Java.Lang.Object, IOnMapReadyCallback
        {
            readonly Action<GoogleMap> callback;

            public OnMapReadyCallback(Action<GoogleMap> callback)
            {
                this.callback = callback;
            }

            public void OnMapReady(GoogleMap googleMap)
            {
                callback?.Invoke(googleMap);
            }
        }

        #endregion
        #region InfoCardState

        enum InfoCardState
        {
            Hidden,
            Partial,
            Shown
        }

        #endregion
    }
}
