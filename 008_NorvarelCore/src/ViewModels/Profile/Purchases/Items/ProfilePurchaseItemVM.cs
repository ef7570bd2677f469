/*
 * Turns an Order into list-row text. It reformats the insert date as dd.MM.yy and picks a paid
 * label from the Paid value. Id and Price are kept for navigation and totals.
 */
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Profile;
using System;
using System.Globalization;

namespace Norvarel.Core.ViewModels.Profile.Purchases.Items
{
    public class ProfilePurchaseItemVM : MvxViewModel
    {
        string _date;
        public string Date
        {
            get => _date;
            set => SetProperty(ref _date, value);
        }
        string _paid;
        public string Paid
        {
            get => _paid;
            set => SetProperty(ref _paid, value);
        }
        public int Id { get; set; }
        public decimal Price { get; set; }

        public ProfilePurchaseItemVM() { }
        public ProfilePurchaseItemVM(Order model)
        {
            // If DateInsert does not match Order.DateTimeFormat in the settings culture, Date
            // stays null instead of throwing.
            if (DateTime.TryParseExact(model.DateInsert, Order.DateTimeFormat, AppSettings.SettingsCulture, DateTimeStyles.None, out var date))
                Date = date.ToString("dd.MM.yy");
            // Only a Paid of exactly 0 shows the waiting label. Any other value shows as paid.
            Paid = model.Paid == 0 ? ProfileResources.WaitingForPay : ProfileResources.Paid;
            Id = model.Id;
            Price = model.Price;
        }
    }
}
