/*
 * Turns one ContactField into a display row with a title, display text and type. Only phone
 * numbers get a Command, which opens the device dialer with the field's raw Value when dialing is
 * supported. Every other type leaves Command null.
 */
using MvvmCross.Commands;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Contacts.Items
{
    public class ContactItemVM
    {
        #region Properties
        public string Title { get; private set; }
        public string Value { get; private set; }
        public ContactType Type { get; private set; }
        public IMvxCommand Command { get; private set; }
        #endregion

        #region Constructor
        public ContactItemVM(ContactField model)
        {
            Title = model.Title;
            Value = model.DisplayValue;
            Type = model.Type;

            // Any type other than PhoneNumer falls through without a command.
            switch (model.Type)
            {
                case ContactType.PhoneNumer:
                    Command = new MvxCommand(() => PhoneCall(model));
                    break;
            }
        }
        #endregion

        #region Commands
        private static void PhoneCall(ContactField model) 
        {
            if(Microsoft.Maui.ApplicationModel.Communication.PhoneDialer.IsSupported)
                Microsoft.Maui.ApplicationModel.Communication.PhoneDialer.Open(model.Value);
        }
        #endregion
    }
}
