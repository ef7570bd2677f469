namespace Norvarel.Core.ViewModels.Profile.Purchases.Items
{
    /// <summary>
    /// One row of an order's details.
    /// </summary>
    public class ProfileOrderInfoItemVM
    {
        public string Key { get; }

        public string Value { get; }

        public ProfileOrderInfoItemVM(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
