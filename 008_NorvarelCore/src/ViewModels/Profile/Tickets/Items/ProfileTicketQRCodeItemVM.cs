/*
 * A ticket detail row whose Type is fixed to QRCode. It holds the code string exactly as passed
 * in, with no check for null or empty.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
    public class ProfileTicketQRCodeItemVM : IProfileTicketDetailItemVM
    {
        public ProfileTicketDetailType Type => ProfileTicketDetailType.QRCode;
        public string QRCode { get; private set; }

        public ProfileTicketQRCodeItemVM(string qrcode)
        {
            QRCode = qrcode;
        }
    }
}
