/*
 * Wraps a prediction player model for display. It copies the model's fields into bindable
 * properties and turns up to three of its statistic entries into statistic item view models.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Prediction.Items
{
    [Preserve(AllMembers = true)]
    public class PredictionPlayerItemVM : MvxNotifyPropertyChanged
    {
        internal PredictionPlayer Model { get; private set; }
        internal string Id { get; private set; }
        
        public string Name { get; set; }
        public int Number { get; set; }
        public List<PredictionPlayerStatisticItemVM> Statistics { get; set; }
        public bool Valid { get; set; }
        public string PhotoUrl { get; set; }
        public PlayerRole Role { get; set; }
        public string Points { get; set; }
        public bool HasPoints { get; set; }
        public bool Voted { get; set; }

        /// <summary>
        /// Leaves every property at its default, so Valid stays false. Only the model constructor
        /// sets Valid to true.
        /// </summary>
        internal PredictionPlayerItemVM()
        {
        }

        internal PredictionPlayerItemVM(PredictionPlayer model, bool hasPoints)
        {
            Model = model;
            Id = model.Id;
            Name = model.Name;
            // A missing number shows as 0.
            Number = model.Number.GetValueOrDefault();
            // A null Stat list leaves Statistics null. Otherwise only the first three entries are
            // kept, in their original order.
            Statistics = model.Stat?
                .Take(3)
                .Select(SetupItem)
                .ToList();
            PhotoUrl = model.PhotoUrl;
            Role = model.Role;
            // Signed format: 5 becomes "+5", -3 becomes "-3" and 0 becomes "0".
            Points = string.Format("{0:+#;-#;0}", model.FantasyPoints);
            HasPoints = hasPoints;
            Voted = model.Voted;

            Valid = true;
        }

        private PredictionPlayerStatisticItemVM SetupItem(PredictionPlayerStatistic statistic)
        {
            // Each statistic is told whether the player is a goalkeeper, and that flag decides
            // what its Extra column shows.
            return new PredictionPlayerStatisticItemVM(statistic, Model.Role == PlayerRole.Goalkeeper);
        }
    }
}
