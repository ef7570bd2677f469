/*
 * Describes a date-range filter row. MinDate and MaxDate are bounds set once by the constructor.
 * DateFrom and DateTo start unset and notify bindings when they change.
 */
using System;
using Norvarel.Core.ViewModels.News.Filters.Models;

namespace Norvarel.Core.ViewModels.News.Filters.Items
{
    public class NewsFiltersDateItemVM : NewsFiltersItemVM
    {
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }

        private DateTime? _dateFrom;
        public DateTime? DateFrom
        {
            get => _dateFrom;
            set => SetProperty(ref _dateFrom, value);
        }

        private DateTime? _dateTo;
        public DateTime? DateTo
        {
            get => _dateTo;
            set => SetProperty(ref _dateTo, value);
        }

        /// <summary>
        /// Nothing here clamps DateFrom or DateTo to these bounds; the parent view model assigns
        /// both separately.
        /// </summary>
        public NewsFiltersDateItemVM(DateTime minDate, DateTime maxDate) : base(NewsFiltersItemType.Date)
        {
            MinDate = minDate;
            MaxDate = maxDate;
        }
    }
}
