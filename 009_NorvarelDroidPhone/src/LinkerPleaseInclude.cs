/*
 * Keeps members from being removed by the Xamarin linker. Each method subscribes to events, reads
 * or writes properties, or calls constructors that MvvmCross data binding and library setup reach
 * only through reflection, so static analysis sees them as used. If run, several bodies would act,
 * for example flipping a checkbox inside its own CheckedChange handler or executing a command when
 * CanExecute changes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Android.App;
using Android.Graphics.Drawables;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Droid.Support.V7.RecyclerView;
using YandexMetricaPCL;
using YandexMetricaAndroid;

namespace Norvarel.Droid.Phone
{
    public class LinkerPleaseInclude
    {
        public void YandexMetrica()
        {
            // Calling this would activate metrics with a null context and the configured API key;
            // the call keeps Activate and the YandexMetricaConfig constructor.
            YandexMetricaImplementation.Activate(null, new YandexMetricaConfig(Core.AppSettings.YandexMetricaApiKey), null);
        }

        public void Include(Button button)
        {
            // Reads and writes Text inside Click, keeping the event and both Text accessors.
            button.Click += (s, e) => button.Text = "" + button.Text;
        }

        public void Include(CheckBox checkBox)
        {
            // Inverting Checked inside CheckedChange would raise the event again if it ever ran;
            // what counts is that the event and both accessors are referenced.
            checkBox.CheckedChange += (sender, args) => checkBox.Checked = !checkBox.Checked;
        }

        public void Include(Switch @switch)
        {
            @switch.CheckedChange += (sender, args) => @switch.Checked = !@switch.Checked;
        }

        public void Include(Android.Views.View view)
        {
            view.Click += (s, e) => view.ContentDescription = "" + view.ContentDescription;
        }

        public void Include(TextInputLayout layout)
        {
            layout.Hint = "" + layout.Hint;
        }

        public void Include(TextView text)
        {
            text.TextChanged += (sender, args) => text.Text = "" + text.Text;
            text.Hint = "" + text.Hint;
        }

        public void Include(CheckedTextView text)
        {
            text.TextChanged += (sender, args) => text.Text = "" + text.Text;
            text.Hint = "" + text.Hint;
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) => cb.Checked = !cb.Checked;
        }

        public void Include(SeekBar sb)
        {
            // Touches the ProgressChanged event and both Progress accessors.
            sb.ProgressChanged += (sender, args) => sb.Progress = sb.Progress + (1);
        }

        public void Include(Activity act)
        {
            act.Title = "" + act.Title;
        }

        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += (s, e) =>
            {
                // Reads every NotifyCollectionChangedEventArgs property that collection binding
                // uses.
                var v = "" + e.Action + e.NewItems + e.NewStartingIndex + e.OldItems + e.OldStartingIndex;
            };
        }

        public void Include(ICommand command)
        {
            command.CanExecuteChanged += (s, e) =>
            {
                // Keeps CanExecuteChanged, CanExecute and Execute.
                if (command.CanExecute(null))
                    command.Execute(null);
            };
        }
        public void Include(MvxPropertyInjector injector)
        {
            // References the parameterless constructor; the caller's variable is unchanged because
            // the parameter is passed by value.
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += (sender, e) =>
            {
                var prop = e.PropertyName;
            };
        }

        public void Include(MvxTaskBasedBindingContext context)
        {
            context.Dispose();
            // Disposes both the passed context and a new one, keeping the constructor and Dispose.
            new MvxTaskBasedBindingContext().Dispose();
        }

        public void Include(MvxNavigationService service, MvvmCross.ViewModels.IMvxViewModelLoader loader)
        {
            // References the two-argument MvxNavigationService constructor.
            service = new MvxNavigationService(null, loader);
        }

        public void Include(RecyclerView.ViewHolder vh, MvxRecyclerView list)
        {
            // Keeps the item view's Click and LongClick events, and the ItemsSource setter and
            // Click event of MvxRecyclerView.
            vh.ItemView.Click +=
                (sender, args) =>
                {
                };

            vh.ItemView.LongClick +=
                (sender, args) =>
                {
                };

            list.ItemsSource = null;
            list.Click +=
                (sender, args) =>
                {
                };
        }

        public void Include(System.ConsoleColor color)
        {
            // Keeps Console.Write, Console.WriteLine and both ForegroundColor accessors.
            Console.Write("");
            Console.WriteLine("");
            color = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.DarkGray;
        }
    }
}
