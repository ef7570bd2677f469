/*
 * Copies one ContactsShop into flat display fields used by the list and map tabs. It also keeps
 * the shop's latitude and longitude and builds a command that calls the shop.
 */
using MvvmCross.Commands;
using Norvarel.API.Models;
using static System.Collections.Specialized.BitVector32;

namespace Norvarel.Core.ViewModels.Contacts.Items
{
	public class ContactsShopItemVM
	{
		#region Properties
		public string Title { get; private set; }
        public string Address { get; private set; }
		public string WorkTime { get; private set; }
		public string PhoneDisplay { get; private set; }
		public string PhoneToCall { get; private set; }
		public double Latitude { get; private set; }
		public double Longitude { get; private set; }
		public IMvxCommand PhoneCallCommand { get; private set; }
		#endregion

		#region Constructor
		public ContactsShopItemVM(ContactsShop model) 
        {
            Title = model.Title;
            Address = model.Address;
            WorkTime = model.WorkTime;
			// The phone comes in two forms: DisplayValue is what the user sees, and Value is what
			// the dialer receives.
			PhoneDisplay = model.Phone.DisplayValue;
			PhoneToCall = model.Phone.Value;
			Latitude = model.Coordinates.Latitude;
			Longitude = model.Coordinates.Longitude;

			PhoneCallCommand = new MvxCommand(PhoneCall);
        }
		#endregion

		#region Commands
		/// <summary>
		/// Does nothing on devices where the phone dialer is not supported.
		/// </summary>
		void PhoneCall()
		{
			if (Microsoft.Maui.ApplicationModel.Communication.PhoneDialer.IsSupported)
				Microsoft.Maui.ApplicationModel.Communication.PhoneDialer.Open(PhoneToCall);
		}
		#endregion
	}
}
