// Stands in for Prism's MVVM types (Prism.Mvvm), which no registry here serves: only what the app calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Prism.Navigation;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://prismlibrary.com", "Prism.Mvvm")]

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }

    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty = BindableProperty.CreateAttached(
            "AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null, propertyChanged: OnAutowireViewModelChanged);

        public static bool? GetAutowireViewModel(BindableObject bindable) => (bool?)bindable.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject bindable, bool? value) => bindable.SetValue(AutowireViewModelProperty, value);

        // EVRERO.Core.Views.XPage gets EVRERO.Core.ViewModels.XPageViewModel, given a navigation service for
        // that page where its constructor takes one.
        static void OnAutowireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bool?)newValue != true)
                return;
            var viewType = bindable.GetType();
            // Always appends ViewModel, where Prism appends only Model to a view name that ends in
            // View.
            var viewModelType = viewType.Assembly.GetType(viewType.FullName.Replace(".Views.", ".ViewModels.") + "ViewModel");
            if (viewModelType == null)
                return;
            // Only a parameterless constructor or one taking just INavigationService works here;
            // Prism builds the view model through its container, so other registered dependencies
            // can be injected.
            var takesNavigation = viewModelType.GetConstructors()
                .Any(c => c.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(INavigationService) }));
            bindable.BindingContext = takesNavigation
                ? Activator.CreateInstance(viewModelType, new PageNavigationService((Page)bindable))
                : Activator.CreateInstance(viewModelType);
        }
    }
}
