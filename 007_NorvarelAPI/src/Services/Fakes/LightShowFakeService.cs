/*
 * Generates three light-show events at call time, after a 700 ms delay, spaced a day and a half
 * apart starting from the current UTC time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Norvarel.API.Models;


namespace Norvarel.API.Services.Fakes
{
    public class LightShowFakeService : ILightShowService
    {
        public async Task<List<LightShowEvent>> GetEvents()
        {
            await Task.Delay(700);
            var data = new List<LightShowEvent>();

            for (var i = 0; i < 3; i++)
            {
                // For i of 0, 1 and 2 the offsets are 0, 36 and 72 hours. Each event's window runs
                // from two hours before its date to two hours after; for example, i=1 spans hours
                // 34 to 38 from now.
                var date = DateTime.UtcNow.AddDays(i * 1.5);

                data.Add(
                    new LightShowEvent
                    {
                        Id = i,
                        Name = $"Матч {i}",
                        Date = date,
                        TimeStart = date.AddHours(-2),
                        TimeEnd = date.AddHours(2)
                    });
            }

            return data;
        }
    }
}
