using System.Collections.Generic;
namespace Norvarel.API.Models; public class ContactsInfo { public ContactsOffice? Office { get; set; } public List<ContactField>? Fields { get; set; } }
