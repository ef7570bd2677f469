/*
 * A help question row built from an API Question. It copies the question's Id, Title and Type,
 * which decide whether a tap opens a nested group or an answer page. ItemType is always Content,
 * which sets it apart from banner entries in IAdFoxViewModel lists.
 */
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;

namespace Norvarel.Core.ViewModels.Help.Items
{
    public class QuestionItemVM : MvxViewModel, IAdFoxViewModel
    {
        #region Bindable properties

        private bool _isSelected;

        #endregion

        /// <summary>
        /// Used as the parent id when the row is a group and as the content id when it is an
        /// answer.
        /// </summary>
        public string Id { get; set; }

        public string Title { get; set; }

        public QuestionType Type { get; set; }

        public AFItemType ItemType => AFItemType.Content;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// Copies the values once; later changes to the model are not reflected.
        /// </summary>
        public QuestionItemVM(Question model)
        {
            Id = model.Id;
            Title = model.Title;
            Type = model.Type;
        }
    }
}
