/*
 * Serves a fixed in-memory list of sponsor groups through ISponsorsService after a 500 ms delay.
 */
namespace Norvarel.API.Services.Fakes
{
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	using Norvarel.API.Models;

	public class SponsorsFakeService : ISponsorsService
	{
		/// <summary>
		/// Two groups of three logos each; only the first group gives titles, and only to its first
		/// two sponsors. The list is built once per service instance.
		/// </summary>
		private List<Sponsors> _sponsors = new List<Sponsors>{ new Sponsors
			{
				Items = new List<Sponsor>
				{
					new Sponsor
					{
					 	Title = "Генеральный партнер",
						LogoUrl = "http://cdn.club.example/frontend/img/tmp/partners/sogaz_logotype_rus.png"
					},
					new Sponsor
					{
					 	Title = "Официальный партнер",
						LogoUrl = "http://cdn.club.example/frontend/img/tmp/partners/mastercard_logotype_rus.png"
					},
					new Sponsor
					{
						LogoUrl = "http://cdn.club.example/frontend/img/tmp/partners/rostelecom_logotype_rus.png"
					}
				}
			},
			new Sponsors
			{
				Items = new List<Sponsor>
				{
					new Sponsor
					{
						LogoUrl = "http://cdn.club.example/frontend/img/tmp/partners/sogaz_logotype_rus.png"
					},
					new Sponsor
					{
						LogoUrl = "http://cdn.club.example/frontend/img/tmp/partners/mastercard_logotype_rus.png"
					},
					new Sponsor
					{
						LogoUrl = "http://cdn.club.example/frontend/img/tmp/partners/rostelecom_logotype_rus.png"
					}
				}
			}
		};

		/// <summary>
		/// Returns the same list instance on every call, so a caller that changes it also changes
		/// what later calls see.
		/// </summary>
		public async Task<List<Sponsors>> GetMainSponsors(CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return _sponsors;
		}
	}
}
