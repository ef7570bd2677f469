/*
 * Lists the question topics, grouped into categories, that a user can pick before writing to
 * support. Initialize sets an empty Topics collection and then replaces it with TopicGroupItemVMs
 * built from IHelpService.GetTopics. Picking a topic reports an analytics event with the topic's
 * position and title, then opens HelpFeedbackFormViewModel with that TopicItemVM as its parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Help.Items;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Help
{
    public class HelpTopicsViewModel : BaseViewModel
    {
        #region Fields

        private IHelpService _helpApiService;

        private IMvxCommand _selectionChangedCommand;

        private MvxObservableCollection<TopicGroupItemVM> _topics;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved from the MvvmCross IoC container on first access.
        /// </summary>
        protected IHelpService HelpApiService => _helpApiService ?? (_helpApiService = Mvx.IoCProvider.Resolve<IHelpService>());

        #endregion

        #region Commands

        /// <summary>
        /// Typed to TopicItemVM, so the view must pass the inner topic item, not the
        /// TopicGroupItemVM group.
        /// </summary>
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<TopicItemVM>(OnItemSelected));

        #endregion

        #region Bindable properties

        public MvxObservableCollection<TopicGroupItemVM> Topics
        {
            get => _topics;
            set => SetProperty(ref _topics, value);
        }

        #endregion

        public HelpTopicsViewModel()
        {
            Title = Resources.Help.HelpResources.AskQuestionTitle;
        }

        #region Methods

        public override Task Initialize()
        {
            // Gives bindings an empty collection to show while the request is in progress.
            Topics = new MvxObservableCollection<TopicGroupItemVM>();
            return LoadContent();
        }

        private async Task LoadContent()
        {
            Loading = true;

            await LoadTopics();

            Loading = false;
        }

        private async Task LoadTopics()
        {
            try
            {
                var topics = await HelpApiService.GetTopics(OnUnbindCTS.Token);

                if (!topics.IsNullOrEmpty())
                {
                    InvokeOnMainThread(() =>
                    {
                        // Each TopicGroup becomes a TopicGroupItemVM, which also converts the
                        // group's own topics.
                        Topics = new MvxObservableCollection<TopicGroupItemVM>(topics.Select(SetupItem));
                    }, true);
                }
                else
                {
                    InvokeOnMainThread(() =>
                    {
                        // An empty or null response sets Topics to null rather than leaving it
                        // empty.
                        Topics = null;
                    }, true);
                }
            }
            catch (ConnectionException connectionEx)
            {
                OnConnectionException(connectionEx);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
        }

        private TopicGroupItemVM SetupItem(TopicGroup item)
        {
            return new TopicGroupItemVM(item);
        }

        /// <summary>
        /// Finds the selected topic by Id to report its position, then navigates.
        /// </summary>
        private async Task OnItemSelected(TopicItemVM item)
        {
            #region Yandex Metrica

            // Stays "-1" when no topic with a matching Id is found.
            var categoryIndex = "-1";
            for (int i = 0; i < Topics.Count; i++)
            {
                for (int j = 0; j < Topics[i].Items.Count; j++)
                {
                    if (Topics[i].Items[j].Id == item.Id)
                    {
                        // Records the group index and the item index. For example, the third topic
                        // in the second group gives "1,2".
                        categoryIndex = $"{i},{j}";
                        // This break leaves only the inner loop; the check below then stops the
                        // outer loop at the first match.
                        break;
                    }
                }

                if (categoryIndex != "-1")
                    break;
            }

            YandexMetrica.ReportEvent("send-question.question.selected", new Dictionary<string, string>() { { "index", categoryIndex }, { "title", item?.Title ?? string.Empty } });
            #endregion

            // The selected topic is passed on as the feedback form's navigation parameter.
            await Navigate<HelpFeedbackFormViewModel, TopicItemVM>(item);
        }

        #endregion
    }
}
