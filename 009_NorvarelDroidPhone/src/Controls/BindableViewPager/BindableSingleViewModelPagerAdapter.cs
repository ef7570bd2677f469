/*
 * Feeds an Android ViewPager with fragments that all share one data context: the DataContext of
 * the binding context passed in. GetItem builds each page from FragmentCreator, or else from a
 * layout chosen by TemplateSelector or ItemTemplateId. InstantiateItem hooks the fragment's start
 * and resume events so that, once its view exists, OnFragmentViewCreated attaches the ItemClick
 * listener and runs TuneFragment. DestroyItem undoes those hooks. Init, run from the constructor,
 * gives fragments the FragmentManager already holds the shared data context if they have none.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Java.Lang;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Exceptions;
using MvvmCross.ViewModels;
using Object = Java.Lang.Object;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    public class BindableSingleViewModelPagerAdapter : FragmentStatePagerAdapter
    {
        private readonly IMvxBindingContext _bindingContext;
        private readonly Context _context;
        protected FragmentManager _fragmentManager;
        private int _itemTemplateId;
        public FragmentCreatorDelegate FragmentCreator { get; set; }

        public TemplateSelectorDelegate TemplateSelector { get; set; }

        public TuneFragmentDelegate TuneFragment { get; set; }
        public Func<int, IMvxViewModel, string> GetTitleFunc { get; set; }

        private int _count;
        public override int Count => _count;

        protected Context Context => _context;

        protected IMvxBindingContext BindingContext => _bindingContext;

        public int ItemTemplateId
        {
            get { return _itemTemplateId; }
            set
            {
                // Setting the same id again returns early with no refresh. A new id calls
                // NotifyDataSetChanged so the pages are rebuilt with it.
                if (_itemTemplateId == value)
                {
                    return;
                }

                _itemTemplateId = value;
                NotifyDataSetChanged();
            }
        }

        protected ICommand _itemClick;
        public ICommand ItemClick
        {
            get { return _itemClick; }
            set
            {
                if (_itemClick == value)
                {
                    return;
                }

                _itemClick = value;
            }
        }

        public BindableSingleViewModelPagerAdapter(Context context, IMvxBindingContext bindingContext, FragmentManager fm, int fragmentCount) : base(fm)
        {
            _context = context;
            _bindingContext = bindingContext;
            _count = fragmentCount;
            _fragmentManager = fm;
            // The null check runs after the fields are set but before Init, which reads the
            // binding context's DataContext.
            if (_bindingContext == null)
            {
                throw new MvxException("MvxBindableListView can only be used within a Context which supports IMvxBindingActivity");
            }
            Init();
        }

        void MvxFragment_ResumeCalled(object sender, EventArgs e)
        {
            // The handler removes itself first, so each subscription made in InstantiateItem fires
            // at most once.
            var fragment = sender as MvxFragment;
            fragment.ResumeCalled -= MvxFragment_ResumeCalled;
            OnFragmentResume(fragment);
        }

        void MvxFragment_StartCalled(object sender, EventArgs e)
        {
            var fragment = sender as MvxFragment;
            fragment.StartCalled -= MvxFragment_StartCalled;
            OnFragmentViewCreated(fragment);
        }

        protected virtual void Init()
        {
            // A Fragments list that is null or empty leaves nothing to do. Otherwise each
            // MvxFragment the manager already holds gets the shared DataContext, but only if it
            // has none.
            if (_fragmentManager.Fragments?.Any() != true)
                return;

            foreach (var fragment in _fragmentManager.Fragments.OfType<MvxFragment>())
            {
                if (fragment.DataContext == null)
                    fragment.DataContext = _bindingContext.DataContext;
            }
        }

        /// <summary>
        /// Every position returns the same object, the binding context's DataContext, so all pages
        /// share one data context.
        /// </summary>
        protected virtual object GetItemDataContext(int position) => ((IMvxDataConsumer)BindingContext).DataContext;

        protected virtual void DestroyMvxFragment(MvxFragment fragment)
        {
            // Unhooks both events in case they never fired, and drops the click listener from the
            // page's view.
            fragment.StartCalled -= MvxFragment_StartCalled;
            fragment.ResumeCalled -= MvxFragment_ResumeCalled;
            if (fragment.View != null && fragment.View.HasOnClickListeners)
            {
                fragment.View.SetOnClickListener(null);
            }
        }

        protected virtual void OnFragmentViewCreated(MvxFragment mvxFragment)
        {
            SetOnClickListenerToFragment(mvxFragment);
            TuneFragment?.Invoke(mvxFragment);
        }

        protected virtual void OnFragmentResume(MvxFragment mvxFragment)
        {
        }

        protected virtual void SetOnClickListenerToFragment(MvxFragment fragment)
        {
            if (ItemClick != null)
            {
                // The listener keeps only a weak reference to the fragment and does nothing on
                // click once the fragment has been collected.
                var listener = new BindableViewPagerClickListener(fragment, (obj) => ExecuteCommandOnItem(ItemClick, GetItemPosition((Object)obj)));
                fragment.View.SetOnClickListener(listener);
            }
        }

        protected virtual void ExecuteCommandOnItem(ICommand command, object dataContext)
        {
            // A null command or a null data context returns early, and so does a command whose
            // CanExecute returns false.
            if (command == null)
                return;

            if (!(dataContext is object realDataContext))
                return;

            if (!command.CanExecute(realDataContext))
                return;

            command.Execute(realDataContext);
        }

        public override Fragment GetItem(int position)
        {
            Fragment result = null;
            // FragmentCreator wins when it returns a fragment. If it is unset or returns null,
            // TemplateSelector picks the layout, and if that is unset too, ItemTemplateId is used.
            // For example, with no creator and a selector returning some layout id, the page
            // becomes a BindableViewPagerFragment that inflates that layout.
            if (FragmentCreator != null)
            {
                result = FragmentCreator(position, GetItemDataContext(position) as IMvxViewModel);
            }
            var templateId = ItemTemplateId;
            if (result == null && TemplateSelector != null)
            {
                templateId = TemplateSelector(position, GetItemDataContext(position) as IMvxViewModel);
            }
            if (result == null)
            {
                result = new BindableViewPagerFragment(templateId);
            }

            // Any MvxFragment result gets the shared data context, even one FragmentCreator
            // already set up.
            if (result is MvxFragment mvxFragment)
            {
                mvxFragment.DataContext = GetItemDataContext(position);
            }

            return result;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // The title is empty when GetTitleFunc is unset or returns null.
            return new Java.Lang.String(GetTitleFunc?.Invoke(position, GetItemDataContext(position) as IMvxViewModel) ?? string.Empty);
        }

        public override Object InstantiateItem(ViewGroup container, int position)
        {
            // The base may return a fragment it already held. Only one whose ViewModel is missing
            // gets the data context here.
            var result = base.InstantiateItem(container, position);
            if (result is MvxFragment fragment)
            {
                if (fragment.ViewModel == null)
                {
                    fragment.DataContext = GetItemDataContext(position);
                }

                // With no view yet, OnFragmentViewCreated waits for StartCalled, since the click
                // listener needs fragment.View; otherwise it runs at once.
                if (fragment.View == null)
                {
                    fragment.StartCalled += MvxFragment_StartCalled;
                }
                else
                {
                    OnFragmentViewCreated(fragment);
                }
                fragment.ResumeCalled += MvxFragment_ResumeCalled;
            }
            return result;
        }

        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            if (@object is MvxFragment fragment)
            {
                DestroyMvxFragment(fragment);
            }
            base.DestroyItem(container, position, @object);
        }

        /// <summary>
        /// PositionNone makes every page be made again on each NotifyDataSetChanged, with the
        /// current template.
        /// </summary>
        public override int GetItemPosition(Object @object)
        {
            return PositionNone;
        }

        public override bool IsViewFromObject(View view, Object @object)
        {
            var result = base.IsViewFromObject(view, @object);
            return result;
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Object @object)
        {
            base.SetPrimaryItem(container, position, @object);
        }
        public delegate Fragment FragmentCreatorDelegate(int position, IMvxViewModel vm);
        public delegate int TemplateSelectorDelegate(int position, IMvxViewModel vm);
        public delegate void TuneFragmentDelegate(MvxFragment createdFragment);
    }
}
