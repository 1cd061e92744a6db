/*
 * Gives every view model a busy flag, a title, a data store resolved on demand and a
 * change-notifying setter for their properties. A property routes its setter through SetProperty
 * so that bound views update only on real changes.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Rg.Plugins.Popup.Extensions;
using SignPad.Configuration;
using SignPad.Helpers;
using SignPad.Interfaces;
using SignPad.Models;
using Xamarin.Forms;

namespace SignPad.ViewModels
{
    public class BaseViewModel : ObservableObject
    {
        bool isBusy = false;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        string title = string.Empty;
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }

        /// <summary>
        /// Resolved through DependencyService on each access; it is not cached.
        /// </summary>
        public IDataStore<Item> DataStore => DependencyService.Get<IDataStore<Item>>();

        public BaseViewModel()
        {
        }

        /// <summary>
        /// Stores the value and notifies bound views; an unchanged value raises nothing.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            // Uses the default equality for T. Setting Title to the same text twice therefore
            // raises PropertyChanged only once, and the second call returns false.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            backingStore = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Asks the platform to end the app.
        /// </summary>
        protected void CloseApp()
        {
            Application.Current?.Quit();
        }

    }
}
