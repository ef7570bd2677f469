/*
 * Turns a title and an asynchronous callback into a bindable action row; ActionCommand runs the
 * callback through MvxAsyncCommand.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

using System;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoActionItemVM : MvxViewModel
    {
        public string Title { get; }
        public IMvxCommand ActionCommand { get; }

        public MatchInfoActionItemVM(string title, Func<Task> action)
        {
            Title = title;
            ActionCommand = new MvxAsyncCommand(action);
        }
    }
}
