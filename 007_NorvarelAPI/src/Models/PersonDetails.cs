using System.Collections.Generic;
namespace Norvarel.API.Models; public class PersonDetails { public string? Biography { get; set; } public List<PersonInformation>? InfoFields { get; set; } }
