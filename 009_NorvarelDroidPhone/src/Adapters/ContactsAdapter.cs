/*
 * Adjusts contact rows in a header-and-footer recycler list. Assigning ItemsSource scans the new
 * list and records the index of every ContactItemVM and of the last one. Binding then turns each
 * view position into a list index. Contact rows get a height of 56dp with the double line hidden,
 * and the final contact gets 66dp with the line shown. Rows of other item types keep their layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Contacts.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Adapters
{
    public class ContactsAdapter : MvxRecyclerAdapterWithHeaderAndFooter
    {
        /// <summary>
        /// Indices, in the items list, of all ContactItemVM entries; rebuilt on each non-null
        /// ItemsSource assignment.
        /// </summary>
        private HashSet<int> contactsPositions;
        /// <summary>
        /// Index of the final contact, or -1 when the list has none, so the first branch in binding
        /// never matches.
        /// </summary>
        private int lastContact = -1;

        public override IEnumerable ItemsSource
        {
            get => base.ItemsSource;
            set => SetItemsSourceAndFindLastContact(value);
        }

        public ContactsAdapter(IMvxBindingContext bindingContext) : base(bindingContext) { }

        public ContactsAdapter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1) :
            base(bindingContext, headerLayout, footerLayout) { }

        public ContactsAdapter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1, RefreshViewModel vm = null) :
            base(bindingContext, headerLayout, footerLayout, vm) { }

        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            base.OnBindViewHolder(holder, position);
            // The header takes view position 0, so with a header, view position 3 maps to list
            // index 2.
            var index = position - (UseHeader ? 1 : 0);

            // Checked before the set lookup because the last contact is also in contactsPositions
            // and must get the taller height.
            if (lastContact >= 0 && index == lastContact)
            {
                holder.ItemView.LayoutParameters.Height = 66.DpToPx();
                holder.ItemView.FindViewById(Resource.Id.ContactDoubleLine).Visibility = ViewStates.Visible;
            }
            else if (contactsPositions.Contains(index))
            {
                holder.ItemView.LayoutParameters.Height = 56.DpToPx();
                holder.ItemView.FindViewById(Resource.Id.ContactDoubleLine).Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Positions are indices into the given list; binding takes the header row off the view
        /// position before comparing.
        /// </summary>
        private void SetItemsSourceAndFindLastContact(IEnumerable value)
        {
            base.ItemsSource = value;

            if (value == null) return;

            var list = value as MvxObservableCollection<object>;
            contactsPositions = new HashSet<int>();

            // Reset before scanning so the previous list's last contact doesn't carry over.
            // Example: [other, contact, contact] gives positions {1, 2} and lastContact 2.
            lastContact = -1;
            var count = 0;
            foreach (var item in list)
            {
                if (item is ContactItemVM)
                {
                    lastContact = count;
                    contactsPositions.Add(count);
                }
                count++;
            }
        }
    }
}
